/*
 * Names user field value operations: any, min, max, sum, concatenate, and, or. The default is
 * UFCOT_UNKNOWN (0).
 */
namespace Garsato
{
    public enum UserFieldValueOperationType
    {
        UFCOT_UNKNOWN = 0,
        UFCOT_ANY,
        UFCOT_MIN,
        UFCOT_MAX,
        UFCOT_SUM,
        UFCOT_CONCATENATE,
        UFCOT_AND,
        UFCOT_OR
    }
}
