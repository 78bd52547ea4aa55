/*
 * Names the ways to calculate total float. Members after UNKNOWN count up from 1.
 */
namespace Garsato
{
    public enum TotalFloatCalculation
    {
        UNKNOWN = 0,
        START_FLOAT,
        FINISH_FLOAT,
        SMALLEST_FLOAT
    }
}
