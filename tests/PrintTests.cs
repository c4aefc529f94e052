/*
 * Prints a label through DocumentClass and receives its print events on the stand-in
 * printers of the tests' settings (P1 online, P2 offline).
 */
namespace bpac.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Xunit;

    [Collection(nameof(Host))]
    public class PrintTests
    {
        /// <summary>
        /// Reads what a printer has spooled so far from spool/&lt;name&gt;.spool in the shared test
        /// folder, or nothing if the file does not exist.
        /// </summary>
        private static string[] Spool(string printer)
        {
            string path = Path.Combine(Host.Folder, "spool", printer + ".spool");
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        [Fact]
        public void PrintsCopiesWithTheirTextsToThePrintersSpool()
        {
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(Host.Template("bobText\tName\tx")));
            Assert.True(doc.SetText(0, "PrintsCopies"));
            Assert.True(doc.SetPrinter("P1", true));
            Assert.Equal("P1", doc.GetPrinterName());
            Assert.True(doc.SetMediaByName("Narrow", true));
            // Media names and ids come from P1's media lines in the settings: Narrow is id 2, and
            // id 1 is Wide.
            Assert.Equal(2, doc.GetMediaId());
            Assert.True(doc.SetMediaById(1, true));
            Assert.Equal("Wide", doc.GetMediaName());
            Assert.True(doc.SetMarginLeftRight(2, 3));

            // StartPrint opens a job, each PrintOut inside it adds copies, and EndPrint closes it.
            // Here the two copies become two spooled lines.
            Assert.True(doc.StartPrint("two copies", PrintOptionConstants.bpoAutoCut));
            Assert.True(doc.PrintOut(2, PrintOptionConstants.bpoDefault));
            Assert.True(doc.EndPrint());
            // Counting only lines with this test's own text keeps the check exact, because P1's
            // spool can also hold what other tests printed.
            Assert.Equal(2, Spool("P1").Count(line => line == "bobText\tName\tPrintsCopies"));
        }

        [Fact]
        public void UnknownPrinterOrMediumAndPrintingOutsideAJobFail()
        {
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(Host.Template("bobText\tName\tx")));
            Assert.False(doc.SetPrinter("nowhere", false));
            Assert.True(doc.SetPrinter("P1", false));
            // Tape is listed only for P2, so while P1 is chosen it is unknown both by name and by
            // id.
            Assert.False(doc.SetMediaByName("Tape", false));
            Assert.False(doc.SetMediaById(3, false));
            // Without StartPrint no job is open, so PrintOut and EndPrint both fail.
            Assert.False(doc.PrintOut(1, PrintOptionConstants.bpoDefault));
            Assert.False(doc.EndPrint());
        }

        [Fact]
        public void PrintedReachesEveryHandlerAttachedAndNoneRemoved()
        {
            string path = Host.Template("bobText\tName\tx");
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(path));
            Assert.True(doc.SetPrinter("P1", false));
            List<string> first = new List<string>(), second = new List<string>();
            IPrintEvents_PrintedEventHandler one = (status, value) => first.Add((PrintEvent)status + " " + value);
            IPrintEvents_PrintedEventHandler two = (status, value) => second.Add((PrintEvent)status + " " + value);
            using (IPrintEvents_EventProvider events = new IPrintEvents_EventProvider(doc))
            {
                events.Printed += one;
                events.Printed += two;
                // A StartPrint, PrintOut, EndPrint job raises Printed once with the job name as
                // its value, and both attached handlers receive it.
                Assert.True(doc.StartPrint("job A", PrintOptionConstants.bpoDefault) && doc.PrintOut(1, PrintOptionConstants.bpoDefault) && doc.EndPrint());
                events.Printed -= one;
                // DoPrint takes no job name, and its Printed value is the opened file's name. Only
                // the handler that is still attached receives it.
                Assert.True(doc.DoPrint(PrintOptionConstants.bpoDefault, string.Empty));
            }

            Assert.Equal(new[] { "bpePrinted job A" }, first);
            Assert.Equal(new[] { "bpePrinted job A", "bpePrinted " + Path.GetFileName(path) }, second);
        }

        [Fact]
        public void OfflinePrinterSpoolsNothingAndReportsOffline()
        {
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(Host.Template("bobText\tName\tOffline")));
            Assert.True(doc.SetPrinter("P2", false));
            List<PrintEvent> statuses = new List<PrintEvent>();
            using (IPrintEvents_EventProvider events = new IPrintEvents_EventProvider(doc))
            {
                events.Printed += (status, value) => statuses.Add((PrintEvent)status);
                // On the offline P2, DoPrint returns false and raises Printed exactly once, with
                // the status bpeOffline.
                Assert.False(doc.DoPrint(PrintOptionConstants.bpoDefault, string.Empty));
            }

            Assert.Equal(PrintEvent.bpeOffline, Assert.Single(statuses));
            // Nothing reaches P2's spool, so Spool finds either no file or an empty one.
            Assert.Empty(Spool("P2"));
        }
    }
}
