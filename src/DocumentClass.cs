/*
 * Wraps the label toolkit's COM document object so managed code can call it directly. Each extern
 * method has no body: the runtime forwards the call to the COM object under the dispatch ID the
 * method carries. The class names IPrintEvents as its event source, so Printed callbacks reach
 * managed handlers through the IPrintEvents_Event interface it implements. Text and barcode
 * setters take an integer index, which GetTextIndex and GetBarcodeIndex look up from a name. Most
 * calls report success only through a bool result, so callers must check it.
 */
namespace bpac
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new DocumentClass() create the registered COM object with
    /// that class ID. The source-interface string is a null-separated list that ends in a double
    /// null.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B940C105-7F01-46FE-BF41-E040B9BDA83D"), ComSourceInterfaces("bpac.IPrintEvents\0\0")]
    public class DocumentClass : IDocument, Document, IPrintEvents_Event
    {
        /// <summary>
        /// Each DispId repeats the one on the matching IDocument member, so the two are changed
        /// together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool Open([MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool Close();
        /// <summary>
        /// Returns the named object as an untyped COM interface reference, which must be cast
        /// before its members can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        public virtual extern object GetObject([MarshalAs(UnmanagedType.BStr)] string objName);
        /// <summary>
        /// Export passes dpi through with the format and path, while SaveAs takes only a format and
        /// a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Export(ExportType Type, [MarshalAs(UnmanagedType.BStr)] string filePath, int dpi);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool Save();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool SaveAs(ExportType Type, [MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// StartPrint, PrintOut and EndPrint are separate calls that each take
        /// PrintOptionConstants. PrintOut also takes copyCount as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool StartPrint([MarshalAs(UnmanagedType.BStr)] string docName, PrintOptionConstants option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool PrintOut(int copyCount, PrintOptionConstants option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern bool EndPrint();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern bool SetPrinter([MarshalAs(UnmanagedType.BStr)] string printerName, bool fitPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x12)]
        public virtual extern string GetPrinterName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern bool SetMediaByName([MarshalAs(UnmanagedType.BStr)] string Name, bool fitPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern bool SetMediaById(int id, bool fitPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern int GetMediaId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x18)]
        public virtual extern string GetMediaName();
        /// <summary>
        /// The result is marshalled as a VARIANT, so the returned object holds whatever value the
        /// COM side places in it, and the caller must test its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(30)]
        public virtual extern object GetImageData(ExportType Type, int Width, int Height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        public virtual extern bool SetMarginLeftRight(int left, int right);
        /// <summary>
        /// DoPrint takes the option flags together with a string option in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        public virtual extern bool DoPrint(PrintOptionConstants dwOption, [MarshalAs(UnmanagedType.BStr)] string szOption);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        public virtual extern int GetTextCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        public virtual extern int GetTextIndex([MarshalAs(UnmanagedType.BStr)] string szFieldName);
        /// <summary>
        /// The text comes back in the ref string, not in the return value, which only flags
        /// success. nIndex is the value GetTextIndex returns for a field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        public virtual extern bool GetText(int nIndex, [MarshalAs(UnmanagedType.BStr)] ref string lpszText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        public virtual extern bool SetText(int nIndex, [MarshalAs(UnmanagedType.BStr)] string szText);
        /// <summary>
        /// GetBarcodeIndex maps an object name to the nIndex that SetBarcodeData expects. Barcode
        /// and text indexes come from separate lookups and are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        public virtual extern int GetBarcodeIndex([MarshalAs(UnmanagedType.BStr)] string szObjectName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        public virtual extern bool SetBarcodeData(int nIndex, [MarshalAs(UnmanagedType.BStr)] string szData);
        public virtual extern event IPrintEvents_PrintedEventHandler Printed;
    }
}
