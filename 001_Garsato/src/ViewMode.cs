/*
 * Names view modes. CODE is 3, and the default is UNKNOWN (0).
 */
namespace Garsato
{
    public enum ViewMode
    {
        UNKNOWN = 0,
        DEFAULT,
        CUSTOM,
        CODE
    }
}
