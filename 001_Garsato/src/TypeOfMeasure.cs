/*
 * Names kinds of measure. UNSET (1) is a separate value from the default UNKNOWN (0).
 */
namespace Garsato
{
    public enum TypeOfMeasure
    {
        UNKNOWN = 0,
        UNSET,
        ANGLE,
        LENGTH,
        AREA,
        VOLUME
    }
}
