namespace PDFlibDLL {
	internal partial class DLL {
		/// <summary>
		/// Avoid application crash in shutdown.
		/// </summary>
		/// <param name="instanceID">the instance to shut down</param>
		public void RegisterForShutdown(int instanceID) {
			shutDownList.Add(instanceID);
		}
	}
}
