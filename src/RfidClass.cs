/*
 * Binds RfidClass to a COM class by its Guid, so constructing it creates that COM object, and each
 * extern method, having no managed body, is carried out by the server. The members cover opening
 * and closing a device, reading, writing, locking and killing tags by tag id, and setting
 * protocols, antennas, timeouts and data formats. Tag ids, passwords, protocol and antenna names
 * travel as BSTRs; variable-shaped results come back as VARIANTs marshalled to object, and write
 * payloads go out the same way. Enum arguments cross as their integer values, so TagIdFormat,
 * UserDataFormat, TagDataMode and TimeoutType must keep their numbering.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bpac
{
	/// <summary>
	/// With no class interface generated, callers use IRfid or Rfid; FCanCreate marks the coclass
	/// as creatable from its type library.
	/// </summary>
	[ComImport, Guid("8C3D352C-80A2-44C0-AEDD-3A42401AD353"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RfidClass : IRfid, Rfid
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern bool Open([In, MarshalAs(UnmanagedType.BStr)] string deviceName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool Close();
		/// <summary>
		/// The VARIANT result is converted to a managed object by the marshaller, so callers must
		/// cast it; a SAFEARRAY arrives as a managed array.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ReadTagId();
		/// <summary>
		/// startPos and dataLength are plain ints handed straight to the server; nothing on the
		/// managed side checks their range against the chosen bank.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ReadTagData([In, MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int startPos, int dataLength);
		/// <summary>
		/// writeData is marshalled as a VARIANT, so a string, a byte array or another
		/// automation-compatible value can be passed; which of these the server accepts is decided
		/// on its side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern bool WriteTagData([In, MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int startPos, [In, MarshalAs(UnmanagedType.Struct)] object writeData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern bool FlushTagData([In, MarshalAs(UnmanagedType.BStr)] string tagId);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern bool LockTagData([In, MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank, int blockPos, int blockLength);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetTagDataLocked([In, MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSupportedDeviceActions();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool DoAction([In, MarshalAs(UnmanagedType.BStr)] string action, [In, MarshalAs(UnmanagedType.BStr)] string value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAirProtocol([In, MarshalAs(UnmanagedType.BStr)] string tagId);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTagProtocol([In, MarshalAs(UnmanagedType.BStr)] string tagId);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int GetBlockSize([In, MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int GetNumberOfBlocks([In, MarshalAs(UnmanagedType.BStr)] string tagId, MemoryBank bank);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern bool EnableProtocol([In, MarshalAs(UnmanagedType.BStr)] string protocol, bool enable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern bool IsProtocolEnabled([In, MarshalAs(UnmanagedType.BStr)] string protocol);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAntennas();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool SetActiveAntenna([In, MarshalAs(UnmanagedType.BStr)] string antennaName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetActiveAntenna();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetInstalledDevices();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSupportedProtocols();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern int GetStatus();
		/// <summary>
		/// DispId 23 does not appear between GetStatus and GetAutoFlush; DispIds need not be
		/// contiguous, but each must match the numbering the server uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern bool GetAutoFlush();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern bool SetAutoFlush(bool enable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDeviceName();
		/// <summary>
		/// This enum result, like the other enum arguments and results below, is marshalled as an
		/// integer, so the server can return a value that matches no declared member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern TagIdFormat GetTagIdFormat();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern bool SetTagIdFormat(TagIdFormat format);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern UserDataFormat GetUserDataFormat();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern bool SetUserDataFormat(UserDataFormat format);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern TagDataMode GetTagDataMode();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern bool SetTagDataMode(TagDataMode mode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern bool CheckTagId([In, MarshalAs(UnmanagedType.BStr)] string tagId);
		/// <summary>
		/// All three arguments are strings, so swapping the current id, the access password and the
		/// new id still compiles; only the position tells them apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern bool WriteTagId([In, MarshalAs(UnmanagedType.BStr)] string tagId, [In, MarshalAs(UnmanagedType.BStr)] string accessPassword, [In, MarshalAs(UnmanagedType.BStr)] string newTagId);
		/// <summary>
		/// Here the password comes second, ahead of the bank, unlike WriteTagData; both leading
		/// arguments are strings, so mixing them up is not caught at compile time.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern bool WriteTagDataWithPassword([In, MarshalAs(UnmanagedType.BStr)] string tagId, [In, MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank, int startPos, [In, MarshalAs(UnmanagedType.Struct)] object writeData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern bool LockTagDataWithPassword([In, MarshalAs(UnmanagedType.BStr)] string tagId, [In, MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank, bool isPermanent);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern bool KillTag([In, MarshalAs(UnmanagedType.BStr)] string tagId, [In, MarshalAs(UnmanagedType.BStr)] string killPassword);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern bool UnlockTagDataWithPassword([In, MarshalAs(UnmanagedType.BStr)] string tagId, [In, MarshalAs(UnmanagedType.BStr)] string accessPassword, MemoryBank bank);
		/// <summary>
		/// Each TimeoutType value is read and set separately, with one call per kind of timeout.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern int GetTimeout(TimeoutType TimeoutType);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern bool SetTimeout(TimeoutType TimeoutType, int timeout);
		/// <summary>
		/// The command and the reply both travel as VARIANTs, so the caller builds the payload and
		/// interprets the result; nothing on the managed side checks either one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object SendRecvCommand([In, MarshalAs(UnmanagedType.Struct)] object command);
	}
}
