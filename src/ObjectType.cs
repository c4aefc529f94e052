/*
 * ObjectList.Read parses these member names from template files and Format writes them back, so
 * renaming one breaks existing templates.
 */
namespace bpac
{
    public enum ObjectType
    {
        bobText = 0,
        bobBarcode = 1,
        bobImage = 2,
        bobDateTime = 3,
        bobClipArt = 4
    }
}
