/*
 * Maps the methods of one layout object onto COM calls: every member is an extern with no managed
 * body, which the runtime forwards to the COM object by its DispId. Font properties come as setter
 * and getter pairs with adjacent DispIds, setter first (0x13 and 20 for bold, 0x15 and 0x16 for
 * effect), while the attribute and data calls carry VARIANTs whose type is chosen by a kind
 * argument.
 */
namespace bpac
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper for one layout object. The setters report success as a bool return instead of
    /// throwing, because PreserveSig keeps the raw return value, so callers must check each result.
    /// </summary>
    [GuidAttribute("B2396087-BF11-4DF8-B9F5-657499DA5C7F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ObjectClass : IObject, Object
    {
        /// <summary>
        /// Both arguments are plain ints, so no enum limits which alignment values reach the COM
        /// side.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetAlign(int horizontal, int vertical);
        /// <summary>
        /// The VARIANT result type depends on kind. The caller must cast according to the
        /// ObjectAttribute it asked for.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute(ObjectAttribute kind);
        /// <summary>
        /// The attribute object is marshaled as a VARIANT of its runtime type, so a boxed int and a
        /// string arrive as different VARIANT types, and the one passed must suit kind.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetAttribute(ObjectAttribute kind, [MarshalAs(UnmanagedType.Struct)] object attribute);
        /// <summary>
        /// start and end are passed unchecked; nothing here requires start not to exceed end.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetSelection(int start, int end);
        /// <summary>
        /// A null fontname is marshaled as a null BSTR.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFontName([MarshalAs(UnmanagedType.BStr)] string fontname);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFontName();
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFontBold(bool fontbold);
        /// <summary>
        /// The result is the only output, so a false here cannot tell a failed call from a font
        /// that is not bold; the same holds for the other getters.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFontBold();
        /// <summary>
        /// The FontEffect value crosses as its underlying integer.
        /// </summary>
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFontEffect(FontEffect FontEffect);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern FontEffect GetFontEffect();
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFontItalics(bool FontItalics);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern bool GetFontItalics();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern bool SetFontMaxPoint(int FontMaxPoint);
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetFontMaxPoint();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFontStrikeout(bool FontStrikeout);
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFontStrikeout();
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFontUnderline(bool FontUnderline);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFontUnderline();
        /// <summary>
        /// Moves and resizes in one call, taking the same four values that ObjectsClass.Insert
        /// takes for a new object.
        /// </summary>
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetPosition(int X, int Y, int Width, int Height);
        /// <summary>
        /// The data and param arguments are both VARIANTs, and kind is a plain int here rather than
        /// an enum, so nothing checks its range on the managed side.
        /// </summary>
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetData(int kind, [MarshalAs(UnmanagedType.Struct)] object data, [MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// Counterpart of SetData with the same plain-int kind and no param; the VARIANT returned
        /// has whatever type the COM side gives for that kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData(int kind);
    }
}
