/*
 * Names the text, font, date-time and clip-art settings of a layout object, numbered 0 to 9 in
 * declaration order.
 */
namespace bpac
{
    public enum ObjectAttribute
    {
        boaTextOption = 0,
        boaFontBold = 1,
        boaFontEffect = 2,
        boaFontItalics = 3,
        boaFontMaxPoint = 4,
        boaFontName = 5,
        boaFontStrikeout = 6,
        boaFontUnderline = 7,
        boaDateTimeAddSubtract = 8,
        boaClipArtGallery = 9
    }
}
