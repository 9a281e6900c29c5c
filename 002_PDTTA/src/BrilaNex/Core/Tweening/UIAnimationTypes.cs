/*
 * Names four UI animation kinds, valued zero to three in declaration order.
 */
namespace BrilaNex.Core.Tweening {
    public enum UIAnimationTypes {
        Move,
        LocalMove,
        Scale,
        Fade
    }
}
