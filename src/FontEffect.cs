/*
 * Lists text effects as integers counting up from zero, with bfeNoEffects as 0.
 */
namespace bpac
{
    public enum FontEffect
    {
        bfeNoEffects,
        bfeShadowLight,
        bfeShadow,
        bfeHorizontal,
        bfeOutline,
        bfeSurround,
        bfeFrameOut,
        bfeInvertTextColors
    }
}
