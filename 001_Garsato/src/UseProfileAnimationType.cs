/*
 * Names profile animation directions in opposite pairs, plus NONE and CUSTOM. The default is
 * UNKNOWN.
 */
namespace Garsato
{
    public enum UseProfileAnimationType
    {
        UNKNOWN = 0,
        NONE,
        BOTTOM_TOP,
        TOP_BOTTOM,
        LEFT_RIGHT,
        RIGHT_LEFT,
        FRONT_BACK,
        BACK_FRONT,
        CUSTOM
    }
}
