/*
 * The delegate types of the functions that DLL imports. The first letter after "Delegate" is the
 * result, the others the arguments: I int, D double, W a UTF-16 string (a result comes as a
 * pointer to it), B bytes (a result comes as a pointer, its length from AnsiStringResultLength),
 * C and S pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFlibDLL {
    /// <summary>
    /// Result letter B means the IntPtr points at bytes, not text, so the caller copies a counted
    /// run instead of reading to a terminator, because byte data can hold zeros. StdCall, set on
    /// every delegate here, makes the callee remove its own arguments from the stack. The declared
    /// convention and argument list must match the native export exactly, or the stack is left
    /// unbalanced after the call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBI(int p1);

    /// <summary>
    /// A native function pointer carries no signature, so nothing checks that the export really
    /// takes int, double, int, int in this order; a mismatch shows up only at run time, as wrong
    /// values or a corrupted stack.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIDII(int p1, double p2, int p3, int p4);

    /// <summary>
    /// Two ints in, byte pointer out; the ints stay 32-bit on both 32-bit and 64-bit processes,
    /// while the IntPtr result follows the pointer width of the process.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBII(int p1, int p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIII(int p1, int p2, int p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIIII(int p1, int p2, int p3, int p4);

    /// <summary>
    /// PDFlibrary.DARenderPageToString makes a call of exactly this shape: instance, file handle,
    /// page reference and options as ints, then dpi as a double. It asks for the byte length only
    /// after this call returns.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIIIID(int p1, int p2, int p3, int p4, double p5);

    /// <summary>
    /// S in the second slot is a raw IntPtr: the marshaller passes the address as it is and neither
    /// copies nor pins what it points at, so the caller must keep that memory valid until the call
    /// returns.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBISI(int p1, IntPtr p2, int p3);

    /// <summary>
    /// The W argument reaches the native side as a pointer to null-terminated UTF-16 text that is
    /// valid only for the duration of the call; a null string goes over as a null pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2);

    /// <summary>
    /// LPWStr applies only to the parameter it is written on, so the four ints after the string
    /// keep the default 32-bit by-value marshalling.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIWIIII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3, int p4, int p5, int p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateBIWWI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4);

    /// <summary>
    /// Result letter C is a plain pointer returned as IntPtr; it is neither read as text nor copied
    /// as counted bytes here, so the code that calls it decides how to read it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateCIII(int p1, int p2, int p3);

    /// <summary>
    /// A double result comes back in a floating-point register rather than the integer one, so it
    /// must stay declared double; declaring it int would read the wrong register.
    /// PDFlibrary.PageHeight makes a call of this shape with only the instance ID.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDI(int p1);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIDW(int p1, double p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    /// <summary>
    /// Decoded from the name: result D is double, then int, double, string, int, which matches p1
    /// to p4 in that order.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIDWI(int p1, double p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDII(int p1, int p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIIDDDII(int p1, int p2, double p3, double p4, double p5, int p6, int p7);

    /// <summary>
    /// PDFlibrary.DAGetPageHeight and DAGetPageWidth both pass instance, file handle and page
    /// reference and get a double back, which is this shape.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIII(int p1, int p2, int p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIIII(int p1, int p2, int p3, int p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIIIII(int p1, int p2, int p3, int p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate double DelegateDIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2);

    /// <summary>
    /// The only delegate here with no arguments. PDFlibrary's constructor calls PDFlibCreateLibrary
    /// this way and keeps the int it returns as the instance ID that its other calls pass first.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateI();

    /// <summary>
    /// Instance ID in, int out: the shape of NewDocument, NewPage, PageCount,
    /// OptionalContentGroupCount, NewContentStream, SelectedDocument, OutlineCount and FindImages
    /// as PDFlibrary calls them.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateII(int p1);

    /// <summary>
    /// A byte[] argument is passed as a pointer to its first element; byte is blittable, so the
    /// array can be pinned for the call instead of copied. The native side gets no length with it
    /// unless another argument carries one.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIB(int p1, byte[] p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIBBI(int p1, byte[] p2, byte[] p3, int p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIBI(int p1, byte[] p2, int p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIBW(int p1, byte[] p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    /// <summary>
    /// Shape of SetTextSize: the instance ID and one double, passed by value as eight bytes.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIID(int p1, double p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDD(int p1, double p2, double p3);

    /// <summary>
    /// Decoded: int result, then the instance int and three doubles; every letter after the first
    /// maps to one parameter, so DDD is p2 to p4.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDD(int p1, double p2, double p3, double p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDD(int p1, double p2, double p3, double p4, double p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDD(int p1, double p2, double p3, double p4, double p5, double p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDD(int p1, double p2, double p3, double p4, double p5, double p6, double p7);

    /// <summary>
    /// Eight doubles after the instance ID; in a 32-bit StdCall the callee clears 4 + 8 × 8 = 68
    /// bytes of arguments, so any change in the count or type of the native parameters breaks that
    /// balance.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDDDD(int p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDDI(int p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDDII(int p1, double p2, double p3, double p4, double p5, double p6, double p7, int p8, int p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDDWI(int p1, double p2, double p3, double p4, double p5, double p6, double p7, [MarshalAs(UnmanagedType.LPWStr)] string p8, int p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDI(int p1, double p2, double p3, double p4, double p5, double p6, int p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDII(int p1, double p2, double p3, double p4, double p5, double p6, int p7, int p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDWI(int p1, double p2, double p3, double p4, double p5, double p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, int p8);

    /// <summary>
    /// Stack traced for 32-bit: 4 for the int, 5 × 8 for the doubles, 4 for the string pointer, 4 ×
    /// 4 for the trailing ints, 64 bytes in all.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDDWIIII(int p1, double p2, double p3, double p4, double p5, double p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, int p8, int p9, int p10, int p11);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDI(int p1, double p2, double p3, double p4, double p5, int p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDIDI(int p1, double p2, double p3, double p4, double p5, int p6, double p7, int p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDII(int p1, double p2, double p3, double p4, double p5, int p6, int p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDIII(int p1, double p2, double p3, double p4, double p5, int p6, int p7, int p8);

    /// <summary>
    /// Two strings sit mid-list as p7 and p8; each is marshalled on its own, and a null for either
    /// one reaches the native side as a null pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDIWWDDDI(int p1, double p2, double p3, double p4, double p5, int p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, [MarshalAs(UnmanagedType.LPWStr)] string p8, double p9, double p10, double p11, int p12);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDIWWII(int p1, double p2, double p3, double p4, double p5, int p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, [MarshalAs(UnmanagedType.LPWStr)] string p8, int p9, int p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWI(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, int p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWIDII(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, int p7, double p8, int p9, int p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWII(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, int p7, int p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWIII(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, int p7, int p8, int p9);

    /// <summary>
    /// Fifteen parameters decoded as int, four doubles, string, five ints, four doubles; on 32-bit
    /// that is 4 + 32 + 4 + 20 + 32 = 92 bytes for the callee to clear.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWIIIIIDDDD(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, int p7, int p8, int p9, int p10, int p11, double p12, double p13, double p14, double p15);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWWDII(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, double p8, int p9, int p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWWI(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, int p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDDWWWDDDI(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, [MarshalAs(UnmanagedType.LPWStr)] string p8, double p9, double p10, double p11, int p12);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDI(int p1, double p2, double p3, double p4, int p5);

    /// <summary>
    /// PDFlibrary.DrawHTMLText passes instance, left, top, width and the HTML text, which is this
    /// shape.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDW(int p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDWII(int p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.LPWStr)] string p5, int p6, int p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDWIII(int p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.LPWStr)] string p5, int p6, int p7, int p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDDWW(int p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.LPWStr)] string p5, [MarshalAs(UnmanagedType.LPWStr)] string p6);

    /// <summary>
    /// Decoded left to right after the result I: int, double, double, int, four doubles, two
    /// strings, three doubles, int, fourteen parameters matching p1 to p14.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDIDDDDWWDDDI(int p1, double p2, double p3, int p4, double p5, double p6, double p7, double p8, [MarshalAs(UnmanagedType.LPWStr)] string p9, [MarshalAs(UnmanagedType.LPWStr)] string p10, double p11, double p12, double p13, int p14);

    /// <summary>
    /// PDFlibrary.DrawText passes instance, left, top and the text, which is this shape.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDW(int p1, double p2, double p3, [MarshalAs(UnmanagedType.LPWStr)] string p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDWI(int p1, double p2, double p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDWIDDDDDD(int p1, double p2, double p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, int p5, double p6, double p7, double p8, double p9, double p10, double p11);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDWIIIIDD(int p1, double p2, double p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, int p5, int p6, int p7, int p8, double p9, double p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDDWW(int p1, double p2, double p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDI(int p1, double p2, int p3);

    /// <summary>
    /// C as an argument is a raw IntPtr passed through unchanged; what it must point at is fixed by
    /// the native function, not by this declaration.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDIC(int p1, double p2, int p3, IntPtr p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDIIIW(int p1, double p2, int p3, int p4, int p5, [MarshalAs(UnmanagedType.LPWStr)] string p6);

    /// <summary>
    /// S in last place is likewise passed as a bare address, with no copying or pinning by the
    /// marshaller.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDIIS(int p1, double p2, int p3, int p4, IntPtr p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDIIW(int p1, double p2, int p3, int p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDW(int p1, double p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    /// <summary>
    /// A string between one double and six more: the name's order D, W, DDDDDD is the only record
    /// of where the string belongs among the doubles.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDWDDDDDD(int p1, double p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, double p4, double p5, double p6, double p7, double p8, double p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIDWIIW(int p1, double p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4, int p5, [MarshalAs(UnmanagedType.LPWStr)] string p6);

    /// <summary>
    /// Instance plus one int, as in AddStandardFont, SelectFont, SetOrigin, SelectPage,
    /// RemoveDocument, SelectDocument, DACloseFile, SelectContentStream, SetContentStreamOptional
    /// and MergeDocument.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIII(int p1, int p2);

    /// <summary>
    /// The byte array comes after two ints here, unlike IIB where it follows the instance ID
    /// directly; the two are not interchangeable.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIB(int p1, int p2, byte[] p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIID(int p1, int p2, double p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIDD(int p1, int p2, double p3, double p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIDDD(int p1, int p2, double p3, double p4, double p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIDDDD(int p1, int p2, double p3, double p4, double p5, double p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIDDDDD(int p1, int p2, double p3, double p4, double p5, double p6, double p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIDDDDDD(int p1, int p2, double p3, double p4, double p5, double p6, double p7, double p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIDIDD(int p1, int p2, double p3, int p4, double p5, double p6);

    /// <summary>
    /// Instance plus two ints, as in ExtractPages, DAFindPage and SetOptionalContentGroupVisible.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIII(int p1, int p2, int p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIID(int p1, int p2, int p3, double p4);

    /// <summary>
    /// Three ints, a double, then a raw pointer; the pointer is passed as it is, and the memory it
    /// names must stay valid until the call returns.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIDC(int p1, int p2, int p3, double p4, IntPtr p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIDD(int p1, int p2, int p3, double p4, double p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIDDD(int p1, int p2, int p3, double p4, double p5, double p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIDDDD(int p1, int p2, int p3, double p4, double p5, double p6, double p7);

    /// <summary>
    /// Three ints and eight doubles: 12 + 64 = 76 bytes of arguments on 32-bit.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIDDDDDDDD(int p1, int p2, int p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIDI(int p1, int p2, int p3, double p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIII(int p1, int p2, int p3, int p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIID(int p1, int p2, int p3, int p4, double p5);

    /// <summary>
    /// Four ints and then four doubles; swapping this with IIIIIDDDDD would pass one double too
    /// many, which the native side cannot detect.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIDDDD(int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIDDDDD(int p1, int p2, int p3, int p4, double p5, double p6, double p7, double p8, double p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIDW(int p1, int p2, int p3, int p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIII(int p1, int p2, int p3, int p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIDDDD(int p1, int p2, int p3, int p4, int p5, double p6, double p7, double p8, double p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIII(int p1, int p2, int p3, int p4, int p5, int p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIID(int p1, int p2, int p3, int p4, int p5, int p6, double p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIIDDD(int p1, int p2, int p3, int p4, int p5, int p6, double p7, double p8, double p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIIDDDD(int p1, int p2, int p3, int p4, int p5, int p6, double p7, double p8, double p9, double p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIII(int p1, int p2, int p3, int p4, int p5, int p6, int p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIIID(int p1, int p2, int p3, int p4, int p5, int p6, int p7, double p8);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIIIDDD(int p1, int p2, int p3, int p4, int p5, int p6, int p7, double p8, double p9, double p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIIIDDDD(int p1, int p2, int p3, int p4, int p5, int p6, int p7, double p8, double p9, double p10, double p11);

    /// <summary>
    /// Nine ints, 36 bytes of arguments on 32-bit, all passed by value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIIIIII(int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIIW(int p1, int p2, int p3, int p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    /// <summary>
    /// PDFlibrary.PrintOptions passes instance, pageScaling, autoRotateCenter and a title string,
    /// which is this shape.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIW(int p1, int p2, int p3, [MarshalAs(UnmanagedType.LPWStr)] string p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIIWW(int p1, int p2, int p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIW(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWD(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, double p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWI(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4);

    /// <summary>
    /// PDFlibrary.NewOutline passes instance, parent, title, destPage and destPosition, which is
    /// int, int, string, int, double as named here.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWID(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4, double p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWIIIDDDDI(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4, int p5, int p6, double p7, double p8, double p9, double p10, int p11);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWW(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWWI(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIIWWW(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    /// <summary>
    /// Mixes a raw pointer with a byte array: the marshaller handles the array, while the IntPtr
    /// before it is passed through untouched.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIISBII(int p1, IntPtr p2, byte[] p3, int p4, int p5);

    /// <summary>
    /// Instance and one string, as in SaveToFile and NewOptionalContentGroup.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWD(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, double p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWDDD(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, double p3, double p4, double p5);

    /// <summary>
    /// Ten doubles between the string and the last int: on 32-bit, 4 + 4 + 80 + 4 = 92 bytes.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWDDDDDDDDDDI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, double p12, int p13);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWDDDDI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, double p3, double p4, double p5, double p6, int p7);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3, int p4);

    /// <summary>
    /// PDFlibrary.PrintDocument passes instance, printerName, startPage, endPage and options, which
    /// is this shape.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWIII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3, int p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWIIIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3, int p4, int p5, [MarshalAs(UnmanagedType.LPWStr)] string p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3, [MarshalAs(UnmanagedType.LPWStr)] string p4);

    /// <summary>
    /// Instance and two strings, as in LoadFromFile, DAOpenFile, AddToFileList and MergeFileList;
    /// the order of the two strings follows the native function alone.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWWI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWWII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, int p5, int p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWWW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWWWI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5, int p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWWWII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5, int p6, int p7);

    /// <summary>
    /// Nine strings after the instance, each marshalled separately as its own UTF-16 pointer for
    /// the call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DelegateIIWWWWWWWWW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, [MarshalAs(UnmanagedType.LPWStr)] string p5, [MarshalAs(UnmanagedType.LPWStr)] string p6, [MarshalAs(UnmanagedType.LPWStr)] string p7, [MarshalAs(UnmanagedType.LPWStr)] string p8, [MarshalAs(UnmanagedType.LPWStr)] string p9, [MarshalAs(UnmanagedType.LPWStr)] string p10);

    /// <summary>
    /// Declared IntPtr rather than string: a string return would make the marshaller free the
    /// native buffer with CoTaskMemFree after reading it. As an IntPtr the buffer is left alone,
    /// and PDFlibrary.FontName reads it with Marshal.PtrToStringUni.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWI(int p1);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIDDDDW(int p1, double p2, double p3, double p4, double p5, [MarshalAs(UnmanagedType.LPWStr)] string p6);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIDDWDDDDDD(int p1, double p2, double p3, [MarshalAs(UnmanagedType.LPWStr)] string p4, double p5, double p6, double p7, double p8, double p9, double p10);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIDWW(int p1, double p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, [MarshalAs(UnmanagedType.LPWStr)] string p4);

    /// <summary>
    /// Instance and one int in, text pointer out: the shape of GetPageText and GetInformation.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWII(int p1, int p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIII(int p1, int p2, int p3);

    /// <summary>
    /// Same W result as WI with three more ints; reading the text is still left to the caller.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIIII(int p1, int p2, int p3, int p4);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIIIII(int p1, int p2, int p3, int p4, int p5);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIIW(int p1, int p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIWI(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, int p3);

    /// <summary>
    /// Two strings in and a text pointer out; the argument strings and the result text are
    /// separate, and the result is read by the caller through the pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIWW(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3);

    /// <summary>
    /// Instance, two strings and two ints in, text pointer out; like the other W results, the
    /// caller reads it up to its null character.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate IntPtr DelegateWIWWII(int p1, [MarshalAs(UnmanagedType.LPWStr)] string p2, [MarshalAs(UnmanagedType.LPWStr)] string p3, int p4, int p5);
}
