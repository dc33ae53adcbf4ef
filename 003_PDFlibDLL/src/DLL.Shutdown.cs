using System;

namespace PDFlibDLL {
	internal partial class DLL {
		/// <summary>
		/// Avoid application crash in shutdown.
		/// </summary>
		/// <param name="instanceID">the instance to shut down</param>
		public void RegisterForShutdown(int instanceID) {
			if (shutDownList.Count == 0)
				AppDomain.CurrentDomain.ProcessExit += ShutDown;
			shutDownList.Add(instanceID);
		}

		/// <summary>
		/// At process exit, releases each registered instance before the library goes.
		/// </summary>
		void ShutDown(object sender, EventArgs e) {
			foreach (int instanceID in shutDownList)
				PDFlibReleaseLibrary(instanceID);
			shutDownList.Clear();
		}
	}
}
