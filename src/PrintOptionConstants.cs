/*
 * Every value but bpoDefault is a single bit, so options combine with bitwise OR.
 */
namespace bpac
{
    public enum PrintOptionConstants
    {
        bpoDefault = 0,
        bpoAutoCut = 1,
        bpoCutPause = 2,
        /// <summary>
        /// bpoCutMark shares bit value 2 with bpoCutPause, so the two cannot be told apart in a
        /// combined value.
        /// </summary>
        bpoCutMark = 2,
        bpoMirroring = 4,
        bpoColor = 8,
        bpoStamp = 128,
        bpoHalfCut = 512,
        bpoChainPrint = 1024,
        bpoTailCut = 2048,
        bpoQuality = 65536,
        bpoSpecialTape = 524288,
        bpoCutAtEnd = 67108864,
        /// <summary>
        /// bpoMono, bpoNoCut and bpoIdLabel share one bit, 2 to the 28th, and likewise cannot be
        /// told apart.
        /// </summary>
        bpoMono = 268435456,
        bpoNoCut = 268435456,
        bpoIdLabel = 268435456,
        bpoRfid = 536870912,
        bpoContinue = 1073741824
    }
}
