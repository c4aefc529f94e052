/*
 * The coclass interface of the RFID reader object: code that names Rfid gets RfidClass.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares IRfid's Guid, and CoClass makes new Rfid() create an RfidClass.
    /// </summary>
    [ComImport, Guid("2BCD7D0F-11C0-4000-ADD1-0DB5E207A871"), CoClass(typeof(RfidClass))]
    public interface Rfid : IRfid
    {
    }
}
