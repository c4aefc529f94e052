/*
 * Declares the document object's dispatch interface. Because it is IDispatch-only, each call goes
 * through Invoke by its DispId, so the DispId values, not the order of declarations, pick the COM
 * method. DocumentClass implements these same members with the same IDs. Parameters marked BStr
 * travel as COM strings, while bool, int and enum parameters pass as plain values.
 */
namespace bpac
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID, and FDispatchable marks the interface as callable through
    /// IDispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("6C3849F8-7608-4804-A9BB-241F954A3AA4")]
    public interface IDocument
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool Open([MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool Close();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        object GetObject([MarshalAs(UnmanagedType.BStr)] string objName);
        /// <summary>
        /// dpi is passed straight to the COM method alongside the format and path. Save has no
        /// parameters, and SaveAs takes only a format and a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool Export(ExportType Type, [MarshalAs(UnmanagedType.BStr)] string filePath, int dpi);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool Save();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool SaveAs(ExportType Type, [MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool StartPrint([MarshalAs(UnmanagedType.BStr)] string docName, PrintOptionConstants option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool PrintOut(int copyCount, PrintOptionConstants option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        bool EndPrint();
        /// <summary>
        /// SetPrinter and both SetMedia calls share a fitPage flag. GetPrinterName, GetMediaId and
        /// GetMediaName read back the current choices.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        bool SetPrinter([MarshalAs(UnmanagedType.BStr)] string printerName, bool fitPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x12)]
        string GetPrinterName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        bool SetMediaByName([MarshalAs(UnmanagedType.BStr)] string Name, bool fitPage);
        /// <summary>
        /// Media can be chosen by a name string or by an integer id. GetMediaId returns an int of
        /// the same kind that SetMediaById takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        bool SetMediaById(int id, bool fitPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        int GetMediaId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x18)]
        string GetMediaName();
        /// <summary>
        /// The ExportType picks the image format, and Width and Height are passed on as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(30)]
        object GetImageData(ExportType Type, int Width, int Height);
        /// <summary>
        /// Only the left and right margins are set here, as two ints in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        bool SetMarginLeftRight(int left, int right);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        bool DoPrint(PrintOptionConstants dwOption, [MarshalAs(UnmanagedType.BStr)] string szOption);
        /// <summary>
        /// GetTextCount and GetTextIndex both return int. The index is the handle that GetText and
        /// SetText take in place of a field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        int GetTextCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        int GetTextIndex([MarshalAs(UnmanagedType.BStr)] string szFieldName);
        /// <summary>
        /// lpszText is ref, so the caller's string variable is overwritten with the field's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        bool GetText(int nIndex, [MarshalAs(UnmanagedType.BStr)] ref string lpszText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        bool SetText(int nIndex, [MarshalAs(UnmanagedType.BStr)] string szText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        int GetBarcodeIndex([MarshalAs(UnmanagedType.BStr)] string szObjectName);
        /// <summary>
        /// SetBarcodeData takes an index from GetBarcodeIndex, not a name, so the object name must
        /// be looked up first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        bool SetBarcodeData(int nIndex, [MarshalAs(UnmanagedType.BStr)] string szData);
    }
}
