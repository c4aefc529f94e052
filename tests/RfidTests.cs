/*
 * Reads and writes RFID tags through RfidClass, on the stand-in reader R1 of the tests'
 * settings. ReadTagId, ReadTagData, GetTagDataLocked and the other VARIANT returns can't be called
 * under Mono.
 */
namespace bpac.Tests
{
    using Xunit;

    [Collection(nameof(Host))]
    public class RfidTests
    {
        [Fact]
        public void WritesLocksAndKillsATag()
        {
            RfidClass rfid = new RfidClass();
            // R1 sees the tags that the settings file lists for it.
            Assert.True(rfid.Open("R1"));
            Assert.Equal("R1", rfid.GetDeviceName());
            Assert.True(rfid.CheckTagId("E200AA01"));
            Assert.True(rfid.WriteTagData("E200AA01", MemoryBank.bmbUser, 0, "label"));
            Assert.True(rfid.LockTagData("E200AA01", MemoryBank.bmbUser, 1, 1));
            Assert.False(rfid.WriteTagData("E200AA01", MemoryBank.bmbUser, 4, "x"));
            // After the lock, the write at offset 4 is refused and GetStatus reports 1 for that
            // failure.
            Assert.Equal(1, rfid.GetStatus());
            Assert.False(rfid.WriteTagDataWithPassword("E200AA01", "00000000", MemoryBank.bmbUser, 4, "x"));
            // The tag's settings line lists 11223344 before AABBCCDD. The first password opens
            // locked blocks for writing while another password does not, and a success sets
            // GetStatus back to 0.
            Assert.True(rfid.WriteTagDataWithPassword("E200AA01", "11223344", MemoryBank.bmbUser, 4, "x"));
            Assert.Equal(0, rfid.GetStatus());

            Assert.False(rfid.KillTag("E200AA01", "11223344"));
            // Only the second listed password, AABBCCDD, kills the tag, and after that CheckTagId
            // no longer finds it.
            Assert.True(rfid.KillTag("E200AA01", "AABBCCDD"));
            Assert.False(rfid.CheckTagId("E200AA01"));
            Assert.True(rfid.Close());
        }

        [Fact]
        public void UnknownReaderDoesNotOpenAndWritesPastTheBankFail()
        {
            RfidClass rfid = new RfidClass();
            Assert.False(rfid.Open("nowhere"));
            // While no reader is open, even a tag that the settings list is not found.
            Assert.False(rfid.CheckTagId("E200AA03"));
            Assert.True(rfid.Open("R1"));
            Assert.Equal(4, rfid.GetBlockSize("E200AA03", MemoryBank.bmbUser));
            Assert.Equal(16, rfid.GetNumberOfBlocks("E200AA03", MemoryBank.bmbUser));
            Assert.True(rfid.SetUserDataFormat(UserDataFormat.bufHexString));
            // In hex string format 01020304 is four bytes. Written at offset 60 it fits, but at
            // offset 61 it runs past the bank and fails.
            Assert.True(rfid.WriteTagData("E200AA03", MemoryBank.bmbTid, 60, "01020304"));
            Assert.False(rfid.WriteTagData("E200AA03", MemoryBank.bmbTid, 61, "01020304"));
            // An odd number of hex digits does not make whole bytes and is refused.
            Assert.False(rfid.WriteTagData("E200AA03", MemoryBank.bmbTid, 0, "010"));
            Assert.False(rfid.LockTagData("E200AA03", MemoryBank.bmbTid, 15, 2));
        }

        [Fact]
        public void PermanentLockStaysAndNewIdReplacesTheOld()
        {
            RfidClass rfid = new RfidClass();
            Assert.True(rfid.Open("R1"));
            // Locking EPC with false is not permanent, so the same password unlocks it and a plain
            // write then succeeds.
            Assert.True(rfid.LockTagDataWithPassword("E200AA02", "55667788", MemoryBank.bmbEpc, false));
            Assert.True(rfid.UnlockTagDataWithPassword("E200AA02", "55667788", MemoryBank.bmbEpc));
            Assert.True(rfid.WriteTagData("E200AA02", MemoryBank.bmbEpc, 0, "epc"));
            Assert.True(rfid.LockTagDataWithPassword("E200AA02", "55667788", MemoryBank.bmbUser, true));
            // Locking the user bank with true is permanent, so neither unlocking nor writing with
            // the password gets past it.
            Assert.False(rfid.UnlockTagDataWithPassword("E200AA02", "55667788", MemoryBank.bmbUser));
            Assert.False(rfid.WriteTagDataWithPassword("E200AA02", "55667788", MemoryBank.bmbUser, 0, "x"));

            Assert.False(rfid.WriteTagId("E200AA02", "00000000", "E200AA09"));
            // WriteTagId needs the tag's first listed password. It replaces the ID, and the tag
            // keeps its air and tag protocols under the new ID.
            Assert.True(rfid.WriteTagId("E200AA02", "55667788", "E200AA09"));
            Assert.True(rfid.CheckTagId("E200AA09"));
            Assert.False(rfid.CheckTagId("E200AA02"));
            Assert.Equal("ISO15693", rfid.GetAirProtocol("E200AA09"));
            Assert.Equal("Type5", rfid.GetTagProtocol("E200AA09"));
        }

        [Fact]
        public void KeepsTheReaderSettingsAsSet()
        {
            RfidClass rfid = new RfidClass();
            Assert.True(rfid.Open("R1"));
            Assert.True(rfid.SetTimeout(TimeoutType.btoCommonTimeout, 1500));
            Assert.Equal(1500, rfid.GetTimeout(TimeoutType.btoCommonTimeout));
            // Timeouts are kept per type, and the read-tag-ID timeout, which was never set, reads
            // 0.
            Assert.Equal(0, rfid.GetTimeout(TimeoutType.btoReadTagIdTimeout));
            Assert.True(rfid.SetTagIdFormat(TagIdFormat.btfHexArray));
            Assert.Equal(TagIdFormat.btfHexArray, rfid.GetTagIdFormat());
            Assert.True(rfid.SetUserDataFormat(UserDataFormat.bufByteArray));
            Assert.Equal(UserDataFormat.bufByteArray, rfid.GetUserDataFormat());

            // R1's settings line lists the antennas A1 and A2. The first is active at the start,
            // and only listed antennas can be chosen.
            Assert.Equal("A1", rfid.GetActiveAntenna());
            Assert.True(rfid.SetActiveAntenna("A2"));
            Assert.False(rfid.SetActiveAntenna("A3"));
            Assert.Equal("A2", rfid.GetActiveAntenna());
            // Protocols and actions are limited to those on R1's line: ISO15693 can be turned off,
            // NFC is unknown, Beep runs and Buzz does not.
            Assert.True(rfid.EnableProtocol("ISO15693", false));
            Assert.False(rfid.IsProtocolEnabled("ISO15693"));
            Assert.True(rfid.IsProtocolEnabled("ISO18000-6C"));
            Assert.False(rfid.EnableProtocol("NFC", true));
            Assert.True(rfid.DoAction("Beep", "1"));
            Assert.False(rfid.DoAction("Buzz", "1"));
        }
    }
}
