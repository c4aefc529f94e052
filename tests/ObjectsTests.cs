/*
 * Lays out objects through ObjectsClass, ObjectClass and DocumentClass.GetObject. Mono can't
 * carry GetObject of a name that exists, GetEnumerator or the VARIANT returns (GetAttribute,
 * GetData).
 */
namespace bpac.Tests
{
    using Xunit;

    [Collection(nameof(Host))]
    public class ObjectsTests
    {
        [Fact]
        public void InsertedTextObjectKeepsItsFontAndCountsAsText()
        {
            DocumentClass doc = new DocumentClass();
            // Register makes a new ObjectsClass return Settings.LastOpened, so objects works on
            // the document that was just opened.
            Assert.True(doc.Open(Host.Template("bobText\tName\tx", "bobBarcode\tCode\t1")));
            ObjectsClass objects = new ObjectsClass();
            Object inserted = objects.Insert(1, ObjectType.bobText, 10, 20, 300, 40, null);
            Assert.Equal(1, objects.GetIndex(inserted));
            // The document counts the inserted text, so its text count goes from 1 to 2.
            Assert.Equal(2, doc.GetTextCount());

            Assert.True(inserted.SetFontName("Serif"));
            Assert.True(inserted.SetFontEffect(FontEffect.bfeShadow));
            Assert.True(inserted.SetFontMaxPoint(24));
            Assert.True(inserted.SetFontItalics(true));
            Assert.True(inserted.SetPosition(1, 2, 3, 4));
            // Bold is set through SetAttribute but read through GetFontBold, so the attribute and
            // the font getter share state.
            Assert.True(inserted.SetAttribute(ObjectAttribute.boaFontBold, true));
            Assert.Equal("Serif", inserted.GetFontName());
            Assert.Equal(FontEffect.bfeShadow, inserted.GetFontEffect());
            Assert.Equal(24, inserted.GetFontMaxPoint());
            Assert.True(inserted.GetFontItalics());
            Assert.True(inserted.GetFontBold());
            Assert.False(inserted.GetFontUnderline());
            // Three objects exist at this point, so index 5 is past the end and Insert returns
            // null instead of throwing.
            Assert.Null(objects.Insert(5, ObjectType.bobText, 0, 0, 1, 1, null));
        }

        [Fact]
        public void FindsByNameFromAnIndexAndRemoves()
        {
            DocumentClass doc = new DocumentClass();
            Assert.True(doc.Open(Host.Template("bobText\tName\ta", "bobBarcode\tCode\t1", "bobText\tName\tb")));
            ObjectsClass objects = new ObjectsClass();
            // The second argument is where the search starts. From 0 it finds the first Name at 0,
            // from 1 it skips that one and finds the Name at 2, and from 3 nothing is left.
            Assert.Equal(0, objects.GetIndexByName("Name", 0));
            Assert.Equal(2, objects.GetIndexByName("Name", 1));
            Assert.Equal(-1, objects.GetIndexByName("Name", 3));
            Assert.True(objects.Remove(1));
            // After Code is removed only two objects remain, so index 2 no longer exists.
            Assert.False(objects.Remove(2));
            Assert.Equal(-1, objects.GetIndexByName("Code", 0));
            Assert.Equal(-1, doc.GetBarcodeIndex("Code"));
            Assert.Null(doc.GetObject("nothing"));
        }

        [Fact]
        public void FreeObjectSharesItsFontSettersWithItsAttributes()
        {
            // An ObjectClass made directly, with no document, starts as the empty bobText object
            // that Toolkit.Register creates.
            ObjectClass free = new ObjectClass();
            Assert.True(free.SetFontStrikeout(true));
            Assert.True(free.SetFontBold(true));
            // This later SetAttribute clears the bold set just before it, while strikeout, which
            // was set separately, stays on.
            Assert.True(free.SetAttribute(ObjectAttribute.boaFontBold, false));
            Assert.True(free.GetFontStrikeout());
            Assert.False(free.GetFontBold());
        }
    }
}
