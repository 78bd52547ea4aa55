/*
 * Names modes for transforming text. INHERIT is 1, and _ON through _CHARACTER_POSITION_ADJUSTED
 * take 2 to 5.
 */
namespace Garsato
{
    public enum TransformsTextMode
    {
        UNKNOWN = 0,
        INHERIT,
        _ON,
        _OFF,
        _CHARACTER_POSITION_ONLY,
        _CHARACTER_POSITION_ADJUSTED
    }
}
