/*
 * Names time ruler scales. An uninitialized value reads as UNKNOWN (0).
 */
namespace Garsato
{
    public enum TimeRullerScaleType
    {
        UNKNOWN = 0,
        FULL,
        HALF,
        QUARTA,
        DAY,
        WEEK,
        MONTH,
        YEAR,
        SAME_AS_GANT,
        CUSTOM
    }
}
