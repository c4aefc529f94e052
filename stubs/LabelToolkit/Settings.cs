/*
 * Part of the label toolkit stand-in: its devices, read from its settings file: printers with
 * their media, RFID readers with the tags in their field, and the folder that printers spool to.
 * The file holds one entry a line, tab-separated, and # starts a comment line;
 * labeltoolkit.settings shows each entry. The same instance also keeps what documents share: the
 * printer and medium chosen last, and the object list of the document opened last.
 */
namespace LabelToolkit
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using bpac;

    internal sealed class Settings
    {
        public readonly List<PrinterDevice> Printers = new List<PrinterDevice>();

        public readonly List<ReaderDevice> Readers = new List<ReaderDevice>();

        public string SpoolFolder;

        public PrinterDevice CurrentPrinter;

        public Medium CurrentMedium;

        public ObjectList LastOpened;

        public static Settings Load(string path)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Settings settings = new Settings { SpoolFolder = folder };
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }

                string[] field = line.Split('\t');
                switch (field[0])
                {
                    case "spool":
                        settings.SpoolFolder = Path.Combine(folder, field[1]);
                        break;
                    case "printer":
                        settings.Printers.Add(new PrinterDevice { Name = field[1], Online = field[2] == "online" });
                        break;
                    case "media":
                        settings.FindPrinter(field[1]).Media.Add(new Medium { Id = int.Parse(field[2]), Name = field[3] });
                        break;
                    case "reader":
                        settings.Readers.Add(new ReaderDevice { Name = field[1], Antennas = field[2].Split(','), Protocols = field[3].Split(','), Actions = field[4].Split(',') });
                        break;
                    case "tag":
                        settings.FindReader(field[1]).Tags.Add(new Tag(field[2], field[3], field[4], field[5], field[6]));
                        break;
                    default:
                        throw new FormatException(path + ": unknown entry " + field[0]);
                }
            }

            settings.CurrentPrinter = settings.Printers.FirstOrDefault();
            settings.CurrentMedium = settings.CurrentPrinter?.Media.FirstOrDefault();
            return settings;
        }

        public PrinterDevice FindPrinter(string name)
        {
            return this.Printers.Find(p => p.Name == name);
        }

        public ReaderDevice FindReader(string name)
        {
            return this.Readers.Find(r => r.Name == name);
        }
    }

    internal sealed class PrinterDevice
    {
        public readonly List<Medium> Media = new List<Medium>();

        public string Name;

        public bool Online;

        /// <summary>
        /// The copies this printer has printed, which GetPrintedTapeLength reports.
        /// </summary>
        public int Printed;
    }

    internal sealed class Medium
    {
        public int Id;

        public string Name;
    }

    internal sealed class ReaderDevice
    {
        public readonly List<Tag> Tags = new List<Tag>();

        public string Name;

        public string[] Antennas;

        public string[] Protocols;

        public string[] Actions;
    }

    /// <summary>
    /// One RFID tag: every memory bank holds BlockCount blocks of BlockSize bytes, and the
    /// passwords lie in the first block of their banks.
    /// </summary>
    internal sealed class Tag
    {
        public const int BlockSize = 4;

        public const int BlockCount = 16;

        public readonly string AirProtocol;

        public readonly string TagProtocol;

        public readonly HashSet<MemoryBank> Permanent = new HashSet<MemoryBank>();

        /// <summary>
        /// Writes made with auto-flush off, waiting for FlushTagData.
        /// </summary>
        public readonly List<Action> Pending = new List<Action>();

        public string Id;

        private readonly Dictionary<MemoryBank, byte[]> banks = new Dictionary<MemoryBank, byte[]>();

        private readonly Dictionary<MemoryBank, bool[]> locked = new Dictionary<MemoryBank, bool[]>();

        public Tag(string id, string airProtocol, string tagProtocol, string accessPassword, string killPassword)
        {
            this.Id = id;
            this.AirProtocol = airProtocol;
            this.TagProtocol = tagProtocol;
            Hex.ToBytes(accessPassword).CopyTo(this.Bank(MemoryBank.bmbAccessPassword), 0);
            Hex.ToBytes(killPassword).CopyTo(this.Bank(MemoryBank.bmbKillPassword), 0);
        }

        public byte[] Bank(MemoryBank bank)
        {
            if (!this.banks.TryGetValue(bank, out byte[] bytes))
            {
                this.banks[bank] = bytes = new byte[BlockSize * BlockCount];
            }

            return bytes;
        }

        public bool[] Locked(MemoryBank bank)
        {
            if (!this.locked.TryGetValue(bank, out bool[] blocks))
            {
                this.locked[bank] = blocks = new bool[BlockCount];
            }

            return blocks;
        }

        public bool IsPassword(MemoryBank bank, string password)
        {
            return string.Equals(Hex.FromBytes(this.Bank(bank), 0, BlockSize), password, StringComparison.OrdinalIgnoreCase);
        }
    }

    internal static class Hex
    {
        public static byte[] ToBytes(string hex)
        {
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("Odd number of hex digits: " + hex);
            }

            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }

            return bytes;
        }

        public static string FromBytes(byte[] bytes, int start, int length)
        {
            return BitConverter.ToString(bytes, start, length).Replace("-", string.Empty);
        }
    }
}
