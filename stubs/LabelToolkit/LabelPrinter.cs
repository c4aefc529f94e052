/*
 * Stand-in for the toolkit's printer object (IPrinter): it answers from the printers and media of
 * the settings. The current printer and medium are the ones a document chose last, else the first
 * listed, and the printed tape length counts one unit for each copy that printer printed.
 */
namespace LabelToolkit
{
    using System.Collections.Generic;
    using System.Linq;
    using bpac;

    internal sealed class LabelPrinter : IPrinter
    {
        private readonly Settings settings = Toolkit.Settings;

        private IEnumerable<Medium> Media => this.settings.CurrentPrinter?.Media ?? Enumerable.Empty<Medium>();

        public object GetSupportedMediaNames() => this.Media.Select(m => m.Name).ToArray();

        public object GetSupportedMediaIds() => this.Media.Select(m => m.Id).ToArray();

        public object GetInstalledPrinters() => this.settings.Printers.Select(p => p.Name).ToArray();

        public bool IsMediaIdSupported(int id) => this.Media.Any(m => m.Id == id);

        public int GetPrintedTapeLength() => this.settings.CurrentPrinter?.Printed ?? 0;

        public bool IsMediaNameSupported(string Name) => this.Media.Any(m => m.Name == Name);

        public bool IsPrinterSupported(string printerName) => this.settings.FindPrinter(printerName) != null;

        public int GetMediaId() => this.settings.CurrentMedium?.Id ?? 0;

        public string GetMediaName() => this.settings.CurrentMedium?.Name;

        public bool IsPrinterOnline(string Name) => this.settings.FindPrinter(Name)?.Online == true;
    }
}
