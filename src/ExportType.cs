/*
 * Selects the output format for Export, SaveAs and GetImageData, counting from bexOpened as 0.
 */
namespace bpac
{
    public enum ExportType
    {
        bexOpened,
        bexLbx,
        bexLbl,
        bexLbi,
        bexBmp,
        bexPAF
    }
}
