/*
 * The library's example: fills a label template and saves it, prints it when a printer is named,
 * and then shows that printer's medium and printed length.
 * Usage: LabelExample <template> <output> [printer] [name=value ...]
 */
namespace bpac.Example
{
    using System;
    using System.Linq;
    using LabelToolkit;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Any argument holding '=' is a field assignment wherever it stands, and the rest are
            // positional: for "a.lbx out.lbx Name=Bob P1" paths is [a.lbx, out.lbx, P1], so the
            // printer name may come after the assignments.
            string[] paths = args.Where(a => !a.Contains("=")).ToArray();
            if (paths.Length < 2)
            {
                Console.Error.WriteLine("Usage: LabelExample <template> <output> [printer] [name=value ...]");
                return 2;
            }

            // The host's part: on Windows the installed label toolkit registers its COM server.
            Toolkit.Register();

            DocumentClass doc = new DocumentClass();
            if (!doc.Open(paths[0]))
            {
                Console.Error.WriteLine("Cannot open " + paths[0]);
                return 1;
            }

            foreach (string pair in args.Where(a => a.Contains("=")))
            {
                // Splitting at the first '=' lets the value itself contain '=': "Code=A=B" gives
                // name "Code" and value "A=B".
                string name = pair.Substring(0, pair.IndexOf('='));
                string value = pair.Substring(name.Length + 1);
                int index = doc.GetTextIndex(name);
                // Text objects are tried first, so a name used by both a text and a barcode object
                // sets only the text; a name that fails is reported but does not stop the run.
                if (!(index >= 0 ? doc.SetText(index, value) : doc.SetBarcodeData(doc.GetBarcodeIndex(name), value)))
                {
                    Console.Error.WriteLine("No text or barcode object named " + name);
                }
            }

            for (int i = 0; i < doc.GetTextCount(); i++)
            {
                string text = null;
                // The bool result is ignored, so an index that cannot be read leaves text null and
                // prints an empty line.
                doc.GetText(i, ref text);
                Console.WriteLine(text);
            }

            // Saving comes before printing, so the output file exists even when printing fails.
            if (!doc.SaveAs(ExportType.bexLbx, paths[1]))
            {
                Console.Error.WriteLine("Cannot save " + paths[1]);
                return 1;
            }

            if (paths.Length > 2)
            {
                // The || short-circuits, so DoPrint runs only after SetPrinter has succeeded.
                if (!doc.SetPrinter(paths[2], true) || !doc.DoPrint(PrintOptionConstants.bpoDefault, string.Empty))
                {
                    Console.Error.WriteLine("Cannot print on " + paths[2]);
                    return 1;
                }

                Console.WriteLine("Printed one copy on " + paths[2]);
                PrinterClass printer = new PrinterClass();
                Console.WriteLine("Medium " + printer.GetMediaName() + " (id " + printer.GetMediaId() + "), printed length " + printer.GetPrintedTapeLength());
            }

            // The error returns above end the program without reaching Close.
            doc.Close();
            return 0;
        }
    }
}
