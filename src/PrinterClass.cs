/*
 * Binds the managed type PrinterClass to a COM class identified by its Guid, so constructing it
 * asks the runtime to create that COM object. Every method is extern with no managed body, so each
 * call, from GetInstalledPrinters to IsPrinterOnline, is carried out by the COM server. Strings
 * cross as BSTRs, and list-like results come back as VARIANTs marshalled to object, which callers
 * must cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bpac
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through IPrinter or Printer; FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport, Guid("E0645940-2297-474A-8BEC-D48A407B7431"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PrinterClass : IPrinter, Printer
	{
		/// <summary>
		/// Members are not declared in DispId order; IDispatch callers find each one by its DispId,
		/// so editing a DispId retargets the call to a different server method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSupportedMediaNames();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSupportedMediaIds();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetInstalledPrinters();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern bool IsMediaIdSupported([In] int id);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int GetPrintedTapeLength();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern bool IsMediaNameSupported([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool IsPrinterSupported([In, MarshalAs(UnmanagedType.BStr)] string printerName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern int GetMediaId();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMediaName();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern bool IsPrinterOnline([In, MarshalAs(UnmanagedType.BStr)] string Name);
	}

}
