/*
 * Fills and saves a label through DocumentClass, on the label toolkit stand-in.
 */
namespace bpac.Tests
{
    using System.IO;
    using Xunit;

    [Collection(nameof(Host))]
    public class DocumentTests
    {
        [Fact]
        public void FillsSavesAndReadsBackALabel()
        {
            // An empty template here only supplies a fresh path for SaveAs to overwrite.
            string copy = Host.Template();
            DocumentClass doc = new DocumentClass();
            // Two of the three objects are bobText lines, so GetTextCount skips the barcode and
            // gives 2.
            Assert.True(doc.Open(Host.Template("bobText\tTitle\tHello", "bobBarcode\tCode\t000", "bobText\tName\tnobody")));
            Assert.Equal(2, doc.GetTextCount());
            // The newline in the value checks that a multi-line text survives saving, closing and
            // reopening.
            Assert.True(doc.SetText(doc.GetTextIndex("Name"), "Alice\nSmith"));
            Assert.True(doc.SetBarcodeData(doc.GetBarcodeIndex("Code"), "4711"));
            Assert.True(doc.SaveAs(ExportType.bexLbx, copy));
            Assert.True(doc.Close());

            Assert.True(doc.Open(copy));
            string text = null;
            Assert.True(doc.GetText(doc.GetTextIndex("Name"), ref text));
            Assert.Equal("Alice\nSmith", text);
            // Saved objects are plain tab-separated lines of type, name and value, so the
            // barcode's new data can be found in the file as text.
            Assert.Contains("bobBarcode\tCode\t4711", File.ReadAllLines(copy));
        }

        [Fact]
        public void SaveWritesTheOpenedFileAndExportThePathGiven()
        {
            string path = Host.Template("bobText\tName\tnobody");
            string exported = Host.Template();
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(path));
            Assert.True(doc.SetText(0, "Bob"));
            Assert.True(doc.Save());
            // Export with the bitmap type at 300 is expected to write the same lines as the saved
            // file, as the last assertion checks.
            Assert.True(doc.Export(ExportType.bexBmp, exported, 300));

            // Save without a path wrote back to the file that Open was given.
            Assert.Equal(new[] { "bobText\tName\tBob" }, File.ReadAllLines(path));
            Assert.Equal(File.ReadAllLines(path), File.ReadAllLines(exported));
        }

        [Fact]
        public void MissingFileUnknownNameAndIndexOutOfRangeFail()
        {
            DocumentClass doc = new DocumentClass();
            Assert.False(doc.Open(Path.Combine(Host.Folder, "missing.txt")));
            Assert.True(doc.Open(Host.Template("bobText\tName\tx", "bobBarcode\tCode\t1")));
            // Name lookups are per type, so GetTextIndex does not know a barcode's name and
            // GetBarcodeIndex does not know a text's name.
            Assert.Equal(-1, doc.GetTextIndex("Code"));
            Assert.Equal(-1, doc.GetBarcodeIndex("Name"));
            string text = "unchanged";
            // When GetText fails here, it must leave the ref argument as it was.
            Assert.False(doc.GetText(1, ref text));
            Assert.Equal("unchanged", text);
            Assert.False(doc.SetText(-1, "y"));
            Assert.False(doc.SetBarcodeData(1, "2"));
        }

        [Fact]
        public void ClosedDocumentAnswersNothing()
        {
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(Host.Template("bobText\tName\tx")));
            Assert.True(doc.Close());
            // A second Close fails. After Close, every call below answers as if no document were
            // open.
            Assert.False(doc.Close());
            Assert.Equal(-1, doc.GetTextIndex("Name"));
            Assert.False(doc.SetText(0, "y"));
            Assert.False(doc.Save());
            Assert.False(doc.SaveAs(ExportType.bexLbx, Host.Template()));
        }
    }
}
