/*
 * Names 3D viewpoints: an initial one and six sides. The default is UNKNOWN (0).
 */
namespace Garsato
{
    public enum Viewpoint3D
    {
        UNKNOWN = 0,
        INITIAL,
        FRONT,
        BACK,
        TOP,
        BOTTOM,
        LEFT,
        RIGHT
    }
}
