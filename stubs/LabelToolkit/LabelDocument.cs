/*
 * Stand-in for the toolkit's document object (IDocument). It opens and saves templates in the
 * stand-in's own format (see ObjectList), whatever the ExportType, since the renderer isn't
 * rebuilt. Printing goes to the stand-in printers of the settings: EndPrint appends each copy to
 * the printer's spool file and calls Printed on every IPrintEvents sink advised on the document,
 * through the connection point the document offers.
 */
namespace LabelToolkit
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using bpac;

    internal sealed class LabelDocument : IDocument, IConnectionPointContainer, IConnectionPoint
    {
        private const int ConnectENoConnection = unchecked((int)0x80040200);

        private readonly Settings settings = Toolkit.Settings;

        private readonly Dictionary<int, IPrintEvents> sinks = new Dictionary<int, IPrintEvents>();

        private int lastCookie;

        private string path;

        private ObjectList objects;

        private PrinterDevice printer;

        private Medium medium;

        private int[] margins = new int[2];

        private string jobName;

        private List<string> job;

        public LabelDocument()
        {
            this.printer = this.settings.Printers.FirstOrDefault();
            this.medium = this.printer?.Media.FirstOrDefault();
        }

        public bool Open(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return false;
            }

            this.objects = this.settings.LastOpened = ObjectList.Read(filePath);
            this.path = filePath;
            return true;
        }

        public bool Close()
        {
            bool open = this.objects != null;
            this.objects = null;
            this.path = null;
            return open;
        }

        public object GetObject(string objName) => this.objects?.Find(objName);

        public bool Export(ExportType Type, string filePath, int dpi) => this.SaveAs(Type, filePath);

        public bool Save() => this.path != null && this.SaveAs(ExportType.bexOpened, this.path);

        public bool SaveAs(ExportType Type, string filePath)
        {
            if (this.objects == null)
            {
                return false;
            }

            File.WriteAllText(filePath, this.objects.Format());
            return true;
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            if (this.objects == null)
            {
                return false;
            }

            this.jobName = docName;
            this.job = new List<string>();
            return true;
        }

        public bool PrintOut(int copyCount, PrintOptionConstants option)
        {
            if (this.job == null || this.objects == null)
            {
                return false;
            }

            this.job.AddRange(Enumerable.Repeat(this.objects.Format(), copyCount));
            return true;
        }

        /// <summary>
        /// Spools the job's copies, each followed by an empty line, unless the printer is offline.
        /// </summary>
        public bool EndPrint()
        {
            if (this.job == null)
            {
                return false;
            }

            PrintEvent status = this.printer.Online ? PrintEvent.bpePrinted : PrintEvent.bpeOffline;
            if (this.printer.Online)
            {
                Directory.CreateDirectory(this.settings.SpoolFolder);
                File.AppendAllText(Path.Combine(this.settings.SpoolFolder, this.printer.Name + ".spool"), string.Concat(this.job.Select(copy => copy + "\n")));
                this.printer.Printed += this.job.Count;
            }

            this.job = null;
            foreach (IPrintEvents sink in this.sinks.Values.ToList())
            {
                sink.Printed((int)status, this.jobName);
            }

            return status == PrintEvent.bpePrinted;
        }

        public bool SetPrinter(string printerName, bool fitPage)
        {
            PrinterDevice chosen = this.settings.FindPrinter(printerName);
            if (chosen == null)
            {
                return false;
            }

            this.printer = this.settings.CurrentPrinter = chosen;
            this.medium = this.settings.CurrentMedium = chosen.Media.FirstOrDefault();
            return true;
        }

        public string GetPrinterName() => this.printer?.Name;

        public bool SetMediaByName(string Name, bool fitPage) => this.Choose(this.printer?.Media.Find(m => m.Name == Name));

        public bool SetMediaById(int id, bool fitPage) => this.Choose(this.printer?.Media.Find(m => m.Id == id));

        public int GetMediaId() => this.medium?.Id ?? 0;

        public string GetMediaName() => this.medium?.Name;

        /// <summary>
        /// Width and Height are ignored in this stub and the bytes are the UTF-8 text of the object
        /// list, whereas the toolkit's GetImageData returns an image of the label in the requested
        /// ExportType.
        /// </summary>
        public object GetImageData(ExportType Type, int Width, int Height)
        {
            return this.objects == null ? null : Encoding.UTF8.GetBytes(this.objects.Format());
        }

        public bool SetMarginLeftRight(int left, int right)
        {
            // The margins are only stored in this stub and never affect what is saved or spooled,
            // whereas the toolkit applies them to the label.
            this.margins = new[] { left, right };
            return true;
        }

        public bool DoPrint(PrintOptionConstants dwOption, string szOption)
        {
            return this.StartPrint(Path.GetFileName(this.path), dwOption) && this.PrintOut(1, dwOption) && this.EndPrint();
        }

        public int GetTextCount() => this.objects?.OfKind(ObjectType.bobText).Count ?? 0;

        public int GetTextIndex(string szFieldName) => this.IndexOf(ObjectType.bobText, szFieldName);

        public bool GetText(int nIndex, ref string lpszText)
        {
            LabelObject text = this.At(ObjectType.bobText, nIndex);
            if (text == null)
            {
                return false;
            }

            lpszText = text.Text;
            return true;
        }

        public bool SetText(int nIndex, string szText) => this.Set(ObjectType.bobText, nIndex, szText);

        public int GetBarcodeIndex(string szObjectName) => this.IndexOf(ObjectType.bobBarcode, szObjectName);

        public bool SetBarcodeData(int nIndex, string szData) => this.Set(ObjectType.bobBarcode, nIndex, szData);

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IPrintEvents).GUID)
            {
                throw new COMException("No such connection point", ConnectENoConnection);
            }

            ppCP = this;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IPrintEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks[pdwCookie] = (IPrintEvents)pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No such connection", ConnectENoConnection);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Makes the medium the document's and the one chosen last; false for none.
        /// </summary>
        private bool Choose(Medium chosen)
        {
            if (chosen == null)
            {
                return false;
            }

            this.medium = this.settings.CurrentMedium = chosen;
            this.settings.CurrentPrinter = this.printer;
            return true;
        }

        private LabelObject At(ObjectType kind, int index)
        {
            List<LabelObject> found = this.objects?.OfKind(kind);
            return found != null && index >= 0 && index < found.Count ? found[index] : null;
        }

        private int IndexOf(ObjectType kind, string name)
        {
            return this.objects?.OfKind(kind).FindIndex(o => o.Name == name) ?? -1;
        }

        private bool Set(ObjectType kind, int index, string value)
        {
            LabelObject found = this.At(kind, index);
            if (found == null)
            {
                return false;
            }

            found.Text = value;
            return true;
        }
    }
}
