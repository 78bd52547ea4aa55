/*
 * Names transparency sorting methods. OFF is 4, not 0, so the default value is UNKNOWN.
 */
namespace Garsato
{
    public enum TransparencySorting
    {
        UNKNOWN = 0,
        ZSORT_ONLY,
        DEPTH_PEELING,
        PAINTERS,
        OFF,
        PSEUDO
    }
}
