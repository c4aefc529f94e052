/*
 * Declares the RFID reader calls as managed code sees them, all sent through IDispatch. They cover
 * opening and closing a device, reading, writing, locking and killing tags, and getting or setting
 * reader options such as protocols, antennas, formats, auto-flush and timeouts. Tags are named by
 * a tag id string, and their memory by a MemoryBank. Parameters and results marked Struct travel
 * as VARIANTs and arrive as plain objects, so callers have to test or cast their runtime type.
 * Strings travel as BSTRs.
 */
namespace bpac
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only interface. Calls are matched by DispId rather than by vtable
    /// slot, so the DispIds must stay as declared even where methods appear out of order or a
    /// number is skipped, as 0x17 is.
    /// </summary>
    [ComImport, Guid("2BCD7D0F-11C0-4000-ADD1-0DB5E207A871"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRfid
    {
        /// <summary>
        /// deviceName travels as a BSTR, and a null string goes across as a null BSTR rather than
        /// an empty one.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Open([MarshalAs(UnmanagedType.BStr)] string deviceName);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Close();
        /// <summary>
        /// The tag id comes back inside a VARIANT, so the managed result is whatever type the
        /// variant held, and a caller has to test or cast it before use.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object ReadTagId();
        /// <summary>
        /// bank crosses as the integer value of its MemoryBank member and picks which memory area
        /// of the tag is read; the data returns as a VARIANT, like ReadTagId's result.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadTagData([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int startPos, int dataLength);
        /// <summary>
        /// writeData is converted to a VARIANT on the way out, so an object of a type with no
        /// VARIANT form makes the call fail before it reaches the reader.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteTagData([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int startPos, [MarshalAs(UnmanagedType.Struct)] object writeData);
        /// <summary>
        /// With auto-flush off, LabelToolkit's Tag keeps writes in its Pending list to wait for
        /// this call, so GetAutoFlush and SetAutoFlush decide whether writes need it.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FlushTagData([MarshalAs(UnmanagedType.BStr)] string tagId);
        /// <summary>
        /// blockPos and blockLength are named in blocks, unlike the startPos of the read and write
        /// calls; LabelToolkit's Tag keeps one lock flag for each of the 16 blocks of a bank.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool LockTagData([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int blockPos, int blockLength);
        /// <summary>
        /// The lock state comes back as a VARIANT, so its shape is known only at run time.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object GetTagDataLocked([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        object GetSupportedDeviceActions();
        /// <summary>
        /// Both the action and its value are BSTRs, so any setting an action takes crosses as text.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DoAction([MarshalAs(UnmanagedType.BStr)] string action, [MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// The air protocol and the tag protocol are asked for separately; LabelToolkit's Tag holds
        /// them as two separate strings.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAirProtocol([MarshalAs(UnmanagedType.BStr)] string tagId);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetTagProtocol([MarshalAs(UnmanagedType.BStr)] string tagId);
        /// <summary>
        /// In LabelToolkit's Tag every bank has BlockCount 16 blocks of BlockSize 4 bytes, so a
        /// bank there holds 4 × 16 = 64 bytes.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetBlockSize([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int GetNumberOfBlocks([MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
        /// <summary>
        /// enable crosses as a VARIANT_BOOL, the default for bool in a dispatch interface, where
        /// true is -1 rather than 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool EnableProtocol([MarshalAs(UnmanagedType.BStr)] string protocol, bool enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        bool IsProtocolEnabled([MarshalAs(UnmanagedType.BStr)] string protocol);
        /// <summary>
        /// The antenna list comes back as a VARIANT; SetActiveAntenna and GetActiveAntenna then
        /// pick and report one antenna by its name string.
        /// </summary>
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
        /// <summary>
        /// DispId 20 is 0x14 written in decimal, so the run from 0x13 to 0x15 has no gap; 30 and 40
        /// below are likewise 0x1e and 0x28.
        /// </summary>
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
        /// LabelToolkit's Tag checks a password by turning the first 4 bytes of its password bank
        /// into hex and comparing without regard to case: bytes 00 00 12 AB give 000012AB, which
        /// 000012ab also matches.
        /// </summary>
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteTagId([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, [MarshalAs(UnmanagedType.BStr)] string newTagId);
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteTagDataWithPassword([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank, int startPos, [MarshalAs(UnmanagedType.Struct)] object writeData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        bool LockTagDataWithPassword([MarshalAs(UnmanagedType.BStr)] string tagId, [MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank, bool isPermanent);
        /// <summary>
        /// LabelToolkit's Tag keeps the kill password in the first block of its bmbKillPassword
        /// bank, as it keeps the access password in bmbAccessPassword.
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
        /// Both the command and the reply are VARIANTs, so the managed side neither checks nor
        /// shapes either of them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        object SendRecvCommand([MarshalAs(UnmanagedType.Struct)] object command);
    }
}
