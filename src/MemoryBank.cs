/*
 * Names the tag memory areas that IRfid's read, write and lock calls take.
 */
namespace bpac
{
    public enum MemoryBank
    {
        bmbEas = 0,
        bmbAfi = 1,
        bmbDsfid = 2,
        bmbUser = 3,
        bmbTid = 4,
        bmbReserved = 5,
        bmbEpc = 6,
        /// <summary>
        /// LabelToolkit's Tag gives each bank a 64-byte array on first use and puts this password
        /// in its first 4-byte block.
        /// </summary>
        bmbAccessPassword = 7,
        bmbKillPassword = 8
    }
}
