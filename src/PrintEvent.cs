/*
 * Print outcomes numbered 0 to 5, with bpePrinted as zero.
 */
namespace bpac
{
    public enum PrintEvent
    {
        bpePrinted = 0,
        bpeOffline = 1,
        bpePaused = 2,
        bpeDeleted = 3,
        bpeError = 4,
        bpeNotFound = 5
    }
}
