namespace bpac
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for a COM collection of layout objects. It has no managed body:
    /// every extern member is dispatched to the COM object by the runtime, and the member order and
    /// DispIds must match the type library.
    /// </summary>
    [GuidAttribute("8DB888A4-E582-4C13-8B81-E704F81F1086")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ObjectsClass : IObjects, Objects, IEnumerable
    {
        /// <summary>
        /// DISPID -4 is the standard COM enumerator slot; the custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, so foreach over this collection goes through this
        /// member.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetIndex([MarshalAs(UnmanagedType.Interface)] Object obj);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Remove(int index);
        /// <summary>
        /// indexBgn gives the index at which to start searching, which lets repeated calls walk
        /// past earlier matches of the same name.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetIndexByName([MarshalAs(UnmanagedType.BStr)] string Name, int indexBgn);
        /// <summary>
        /// The option parameter is marshaled as a VARIANT, so any object the marshaler can turn
        /// into a VARIANT may be passed. The returned object wraps the newly inserted element.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Object Insert(int index, ObjectType Type, int X, int Y, int Width, int Height, [MarshalAs(UnmanagedType.Struct)] object option);
    }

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
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetAttribute(ObjectAttribute kind, [MarshalAs(UnmanagedType.Struct)] object attribute);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetSelection(int start, int end);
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
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFontBold();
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
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData(int kind);
    }

    /// <summary>
    /// Dispatch-only interface. Calls are matched by DispId rather than by vtable
    /// slot, so the DispIds must stay as declared even where methods appear out of order or a
    /// number is skipped, as 0x17 is.
    /// </summary>
    [ComImport, Guid("2BCD7D0F-11C0-4000-ADD1-0DB5E207A871"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRfid
    {
        /// <summary>
        /// The bool result is the only failure signal here. With PreserveSig no HRESULT is turned
        /// into an exception, so a false return must be checked before any later tag call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Open([MarshalAs(UnmanagedType.BStr)] string deviceName);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Close();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object ReadTagId();
        /// <summary>
        /// startPos and dataLength are counted within the chosen memory bank. The returned VARIANT
        /// holds the data in whatever form the user data format currently selects.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadTagData([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int startPos, int dataLength);
        /// <summary>
        /// writeData is a VARIANT and its expected shape follows the current user data format.
        /// FlushTagData exists separately, so writes may be held until flushed unless auto-flush is
        /// on.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteTagData([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int startPos, [MarshalAs(UnmanagedType.Struct)] object writeData);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FlushTagData([MarshalAs(UnmanagedType.BStr)] string tagId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool LockTagData([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int blockPos, int blockLength);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetTagDataLocked([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        object GetSupportedDeviceActions();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DoAction([MarshalAs(UnmanagedType.BStr)] string action, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAirProtocol([MarshalAs(UnmanagedType.BStr)] string tagId);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetTagProtocol([MarshalAs(UnmanagedType.BStr)] string tagId);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetBlockSize([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int GetNumberOfBlocks([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool EnableProtocol([MarshalAs(UnmanagedType.BStr)] string protocol, bool enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        bool IsProtocolEnabled([MarshalAs(UnmanagedType.BStr)] string protocol);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAntennas();
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetActiveAntenna([MarshalAs(UnmanagedType.BStr)] string antennaName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x13)]
        string GetActiveAntenna();
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetInstalledDevices();
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSupportedProtocols();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        int GetStatus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        bool GetAutoFlush();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        bool SetAutoFlush(bool enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TagIdFormat GetTagIdFormat();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        bool SetTagIdFormat(TagIdFormat format);
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        UserDataFormat GetUserDataFormat();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        bool SetUserDataFormat(UserDataFormat format);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        TagDataMode GetTagDataMode();
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetTagDataMode(TagDataMode mode);
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CheckTagId([MarshalAs(UnmanagedType.BStr)] string tagId);
        /// <summary>
        /// newTagId replaces the identifier, so tagId values held from earlier reads will no longer
        /// match this tag afterwards.
        /// </summary>
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteTagId([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, [MarshalAs(UnmanagedType.BStr)] string newTagId);
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteTagDataWithPassword([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank, int startPos, [MarshalAs(UnmanagedType.Struct)] object writeData);
        /// <summary>
        /// isPermanent chooses a lock that the caller should treat as irreversible. Pass the access
        /// password as a BSTR exactly as the tag expects it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        bool LockTagDataWithPassword([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank, bool isPermanent);
        /// <summary>
        /// KillTag takes the kill password, and a tag that has been killed should be treated as no
        /// longer usable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        bool KillTag([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string killPassword);
        [DispId(0x26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UnlockTagDataWithPassword([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetTimeout(TimeoutType TimeoutType);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetTimeout(TimeoutType TimeoutType, int timeout);
        /// <summary>
        /// Raw command passthrough. Both the command and the reply are VARIANTs that the managed
        /// side does not interpret.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        object SendRecvCommand([MarshalAs(UnmanagedType.Struct)] object command);
    }

    /// <summary>
    /// The numeric values are what crosses the COM boundary, so they must not be renumbered.
    /// </summary>
    public enum MemoryBank
    {
        bmbEas = 0,
        bmbAfi = 1,
        bmbDsfid = 2,
        bmbUser = 3,
        bmbTid = 4,
        bmbReserved = 5,
        bmbEpc = 6,
        bmbAccessPassword = 7,
        bmbKillPassword = 8
    }

    /// <summary>
    /// Each attribute kind decides the VARIANT type that GetAttribute returns and SetAttribute
    /// expects.
    /// </summary>
    public enum ObjectAttribute
    {
        boaTextOption = 0,
        boaFontBold = 1,
        boaFontEffect = 2,
        boaFontItalics = 3,
        boaFontMaxPoint = 4,
        boaFontName = 5,
        boaFontStrikeout = 6,
        boaFontUnderline = 7,
        boaDateTimeAddSubtract = 8,
        boaClipArtGallery = 9
    }

    /// <summary>
    /// Passed as the Type argument of Insert; the values must match what the COM side expects.
    /// </summary>
    public enum ObjectType
    {
        bobText = 0,
        bobBarcode = 1,
        bobImage = 2,
        bobDateTime = 3,
        bobClipArt = 4
    }

    /// <summary>
    /// These are status codes for a print job, running from successful printing through to
    /// failures.
    /// </summary>
    public enum PrintEvent
    {
        bpePrinted = 0,
        bpeOffline = 1,
        bpePaused = 2,
        bpeDeleted = 3,
        bpeError = 4,
        bpeNotFound = 5
    }

    /// <summary>
    /// Flag values meant to be OR-ed into one option mask. Several names share a bit: bpoCutPause
    /// and bpoCutMark are both 2, and bpoMono, bpoNoCut and bpoIdLabel are all 268435456, so a mask
    /// holding that bit cannot tell which of the three names was meant.
    /// </summary>
    public enum PrintOptionConstants
    {
        /// <summary>
        /// Zero means no option bits are set, so testing a mask against bpoDefault with a bitwise
        /// AND always yields zero.
        /// </summary>
        bpoDefault = 0,
        bpoAutoCut = 1,
        bpoCutPause = 2,
        /// <summary>
        /// Same value as bpoCutPause; combining the two with OR sets only bit 2 once.
        /// </summary>
        bpoCutMark = 2,
        bpoMirroring = 4,
        bpoColor = 8,
        bpoStamp = 128,
        bpoHalfCut = 512,
        bpoChainPrint = 1024,
        bpoTailCut = 2048,
        bpoQuality = 65536,
        bpoSpecialTape = 524288,
        bpoCutAtEnd = 67108864,
        /// <summary>
        /// These three names are the same value, so parsing or printing this enum by name returns
        /// whichever name the runtime picks for 268435456, not necessarily the one the caller set.
        /// </summary>
        bpoMono = 268435456,
        bpoNoCut = 268435456,
        bpoIdLabel = 268435456,
        bpoRfid = 536870912,
        bpoContinue = 1073741824
    }
}
