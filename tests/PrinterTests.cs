/*
 * Looks up printers and media through PrinterClass. Its VARIANT returns
 * (GetInstalledPrinters, GetSupportedMediaNames, GetSupportedMediaIds) can't be called under Mono.
 */
namespace bpac.Tests
{
    using Xunit;

    [Collection(nameof(Host))]
    public class PrinterTests
    {
        [Fact]
        public void ChecksPrintersAndTheMediaOfThePrinterChosenLast()
        {
            DocumentClass doc = new DocumentClass();
            // PrinterClass answers for the printer and medium last chosen through a DocumentClass,
            // here P1 with Narrow, even though this document opened no file.
            Assert.True(doc.SetPrinter("P1", false));
            Assert.True(doc.SetMediaByName("Narrow", false));

            PrinterClass printer = new PrinterClass();
            Assert.True(printer.IsPrinterSupported("P1"));
            Assert.True(printer.IsPrinterOnline("P1"));
            // A printer is supported if the settings list it, and it is online according to its
            // status there, so P2 is supported but offline.
            Assert.True(printer.IsPrinterSupported("P2"));
            Assert.False(printer.IsPrinterOnline("P2"));
            Assert.False(printer.IsPrinterSupported("nowhere"));
            Assert.False(printer.IsPrinterOnline("nowhere"));

            Assert.Equal(2, printer.GetMediaId());
            Assert.Equal("Narrow", printer.GetMediaName());
            // Media are checked against P1's media, so Tape, which only P2 has, fails both by id
            // and by name.
            Assert.True(printer.IsMediaIdSupported(1));
            Assert.False(printer.IsMediaIdSupported(3));
            Assert.True(printer.IsMediaNameSupported("Wide"));
            Assert.False(printer.IsMediaNameSupported("Tape"));
        }

        [Fact]
        public void PrintedTapeLengthGrowsByTheCopiesPrinted()
        {
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(Host.Template("bobText\tName\tx")));
            Assert.True(doc.SetPrinter("P1", false));
            PrinterClass printer = new PrinterClass();
            // Reading the length before printing keeps the check independent of anything other
            // tests have already printed on P1.
            int before = printer.GetPrintedTapeLength();

            Assert.True(doc.StartPrint("three", PrintOptionConstants.bpoDefault));
            Assert.True(doc.PrintOut(3, PrintOptionConstants.bpoDefault));
            Assert.True(doc.EndPrint());
            // Each copy adds one to the length, so three copies give before + 3.
            Assert.Equal(before + 3, printer.GetPrintedTapeLength());
        }
    }
}
