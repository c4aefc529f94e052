/*
 * Stand-in for the toolkit's RFID reader object (IRfid): it opens a reader of the settings and
 * works on the tags in its field. Every bank of a tag is Tag.BlockCount blocks of Tag.BlockSize
 * bytes; startPos and dataLength count bytes. A write to a locked block needs the access
 * password, and a bank locked for good takes no write at all. GetStatus is 0 when the last call
 * that can fail succeeded, else 1.
 */
namespace LabelToolkit
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using bpac;

    internal sealed class RfidReader : IRfid
    {
        private readonly Settings settings = Toolkit.Settings;

        private readonly Dictionary<TimeoutType, int> timeouts = new Dictionary<TimeoutType, int>();

        private readonly HashSet<string> disabled = new HashSet<string>();

        private ReaderDevice device;

        private string antenna;

        private bool autoFlush = true;

        private TagIdFormat tagIdFormat;

        private UserDataFormat userDataFormat;

        private TagDataMode tagDataMode;

        private int status;

        /// <summary>
        /// Only looks the name up among the readers of the settings and makes its first antenna
        /// active; no hardware is opened.
        /// </summary>
        public bool Open(string deviceName)
        {
            this.device = this.settings.FindReader(deviceName);
            this.antenna = this.device?.Antennas.FirstOrDefault();
            return this.Done(this.device != null);
        }

        public bool Close()
        {
            bool open = this.device != null;
            this.device = null;
            return this.Done(open);
        }

        /// <summary>
        /// The ids of the tags in the field: hex strings, or byte arrays for btfHexArray.
        /// </summary>
        public object ReadTagId()
        {
            if (!this.Done(this.device != null))
            {
                return null;
            }

            // The ids come from the tags listed in the settings, not from a radio read, so they
            // stay the same between calls unless KillTag removed a tag or WriteTagId changed an
            // id.
            IEnumerable<string> ids = this.device.Tags.Select(t => t.Id);
            return this.tagIdFormat == TagIdFormat.btfHexArray ? ids.Select(Hex.ToBytes).ToArray<object>() : (object)ids.ToArray();
        }

        public object ReadTagData(string tagId, MemoryBank bank, int startPos, int dataLength)
        {
            Tag tag = this.Find(tagId);
            if (!this.Done(tag != null && InBank(startPos, dataLength)))
            {
                return null;
            }

            byte[] bytes = new byte[dataLength];
            Array.Copy(tag.Bank(bank), startPos, bytes, 0, dataLength);
            switch (this.userDataFormat)
            {
                case UserDataFormat.bufTextString:
                    return Encoding.UTF8.GetString(bytes);
                case UserDataFormat.bufHexString:
                    return Hex.FromBytes(bytes, 0, bytes.Length);
                default:
                    return bytes;
            }
        }

        public bool WriteTagData(string tagId, MemoryBank bank, int startPos, object writeData)
        {
            return this.Done(this.Write(this.Find(tagId), bank, startPos, writeData, false));
        }

        public bool FlushTagData(string tagId)
        {
            Tag tag = this.Find(tagId);
            if (tag != null)
            {
                tag.Pending.ForEach(write => write());
                tag.Pending.Clear();
            }

            return this.Done(tag != null);
        }

        public bool LockTagData(string tagId, MemoryBank bank, int blockPos, int blockLength)
        {
            Tag tag = this.Find(tagId);
            if (!this.Done(tag != null && blockPos >= 0 && blockLength >= 0 && blockPos + blockLength <= Tag.BlockCount))
            {
                return false;
            }

            for (int block = blockPos; block < blockPos + blockLength; block++)
            {
                tag.Locked(bank)[block] = true;
            }

            return true;
        }

        /// <summary>
        /// One bool a block, true where the block is locked.
        /// </summary>
        public object GetTagDataLocked(string tagId, MemoryBank bank)
        {
            Tag tag = this.Find(tagId);
            return this.Done(tag != null) ? tag.Locked(bank).Clone() : null;
        }

        public object GetSupportedDeviceActions() => this.device?.Actions;

        /// <summary>
        /// Only checks that the device lists the action; the value is ignored and nothing is
        /// carried out, unlike a real reader.
        /// </summary>
        public bool DoAction(string action, string value) => this.Done(this.device != null && this.device.Actions.Contains(action));

        public string GetAirProtocol(string tagId) => this.Find(tagId)?.AirProtocol;

        public string GetTagProtocol(string tagId) => this.Find(tagId)?.TagProtocol;

        public int GetBlockSize(string tagId, MemoryBank bank) => this.Find(tagId) != null ? Tag.BlockSize : 0;

        public int GetNumberOfBlocks(string tagId, MemoryBank bank) => this.Find(tagId) != null ? Tag.BlockCount : 0;

        public bool EnableProtocol(string protocol, bool enable)
        {
            if (!this.Done(this.device != null && this.device.Protocols.Contains(protocol)))
            {
                return false;
            }

            if (enable)
            {
                this.disabled.Remove(protocol);
            }
            else
            {
                this.disabled.Add(protocol);
            }

            return true;
        }

        public bool IsProtocolEnabled(string protocol) => this.device != null && this.device.Protocols.Contains(protocol) && !this.disabled.Contains(protocol);

        public object GetAntennas() => this.device?.Antennas;

        public bool SetActiveAntenna(string antennaName)
        {
            bool known = this.device != null && this.device.Antennas.Contains(antennaName);
            if (known)
            {
                this.antenna = antennaName;
            }

            return this.Done(known);
        }

        public string GetActiveAntenna() => this.antenna;

        public object GetInstalledDevices() => this.settings.Readers.Select(r => r.Name).ToArray();

        public object GetSupportedProtocols() => this.device?.Protocols;

        public int GetStatus() => this.status;

        public bool GetAutoFlush() => this.autoFlush;

        public bool SetAutoFlush(bool enable)
        {
            this.autoFlush = enable;
            return true;
        }

        public string GetDeviceName() => this.device?.Name;

        public TagIdFormat GetTagIdFormat() => this.tagIdFormat;

        public bool SetTagIdFormat(TagIdFormat format)
        {
            this.tagIdFormat = format;
            return true;
        }

        public UserDataFormat GetUserDataFormat() => this.userDataFormat;

        public bool SetUserDataFormat(UserDataFormat format)
        {
            this.userDataFormat = format;
            return true;
        }

        public TagDataMode GetTagDataMode() => this.tagDataMode;

        public bool SetTagDataMode(TagDataMode mode)
        {
            this.tagDataMode = mode;
            return true;
        }

        public bool CheckTagId(string tagId) => this.Done(this.Find(tagId) != null);

        public bool WriteTagId(string tagId, string accessPassword, string newTagId)
        {
            Tag tag = this.Find(tagId);
            if (!this.Done(tag != null && tag.IsPassword(MemoryBank.bmbAccessPassword, accessPassword)))
            {
                return false;
            }

            tag.Id = newTagId;
            return true;
        }

        public bool WriteTagDataWithPassword(string tagId, string accessPassword, MemoryBank bank, int startPos, object writeData)
        {
            Tag tag = this.Find(tagId);
            return this.Done(tag != null && tag.IsPassword(MemoryBank.bmbAccessPassword, accessPassword) && this.Write(tag, bank, startPos, writeData, true));
        }

        /// <summary>
        /// Locks every block of the bank; isPermanent locks it for good.
        /// </summary>
        public bool LockTagDataWithPassword(string tagId, string accessPassword, MemoryBank bank, bool isPermanent)
        {
            Tag tag = this.Find(tagId);
            if (!this.Done(tag != null && tag.IsPassword(MemoryBank.bmbAccessPassword, accessPassword)) || !this.LockTagData(tagId, bank, 0, Tag.BlockCount))
            {
                return false;
            }

            if (isPermanent)
            {
                tag.Permanent.Add(bank);
            }

            return true;
        }

        /// <summary>
        /// Takes the tag out of the field when the kill password is right.
        /// </summary>
        public bool KillTag(string tagId, string killPassword)
        {
            Tag tag = this.Find(tagId);
            // Killing here only takes the tag out of this reader's list in memory; nothing on the
            // Tag object marks it as killed.
            return this.Done(tag != null && tag.IsPassword(MemoryBank.bmbKillPassword, killPassword) && this.device.Tags.Remove(tag));
        }

        public bool UnlockTagDataWithPassword(string tagId, string accessPassword, MemoryBank bank)
        {
            Tag tag = this.Find(tagId);
            if (!this.Done(tag != null && tag.IsPassword(MemoryBank.bmbAccessPassword, accessPassword) && !tag.Permanent.Contains(bank)))
            {
                return false;
            }

            Array.Clear(tag.Locked(bank), 0, Tag.BlockCount);
            return true;
        }

        public int GetTimeout(TimeoutType TimeoutType) => this.timeouts.TryGetValue(TimeoutType, out int timeout) ? timeout : 0;

        /// <summary>
        /// The timeout is only kept for GetTimeout; no call in this stub waits on a device, so it
        /// limits nothing.
        /// </summary>
        public bool SetTimeout(TimeoutType TimeoutType, int timeout)
        {
            this.timeouts[TimeoutType] = timeout;
            return true;
        }

        /// <summary>
        /// The stand-in reader echoes the command it is sent.
        /// </summary>
        public object SendRecvCommand(object command) => command;

        private static bool InBank(int startPos, int length) => startPos >= 0 && length >= 0 && startPos + length <= Tag.BlockSize * Tag.BlockCount;

        private bool Done(bool succeeded)
        {
            this.status = succeeded ? 0 : 1;
            return succeeded;
        }

        private Tag Find(string tagId)
        {
            return this.device?.Tags.Find(t => string.Equals(t.Id, tagId, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Writes the data, in the user data format set, unless it reaches past the bank, into a
        /// bank locked for good, or, without the access password, into a locked block.
        /// </summary>
        private bool Write(Tag tag, MemoryBank bank, int startPos, object writeData, bool withPassword)
        {
            byte[] bytes = this.userDataFormat == UserDataFormat.bufTextString ? Encoding.UTF8.GetBytes((string)writeData)
                : this.userDataFormat == UserDataFormat.bufHexString ? Hex.ToBytes((string)writeData) : (byte[])writeData;
            if (tag == null || !InBank(startPos, bytes.Length) || tag.Permanent.Contains(bank))
            {
                return false;
            }

            bool[] locked = tag.Locked(bank);
            for (int block = startPos / Tag.BlockSize; block * Tag.BlockSize < startPos + bytes.Length; block++)
            {
                if (locked[block] && !withPassword)
                {
                    return false;
                }
            }

            Action write = () => bytes.CopyTo(tag.Bank(bank), startPos);
            if (this.autoFlush)
            {
                write();
            }
            else
            {
                tag.Pending.Add(write);
            }

            return true;
        }
    }
}
