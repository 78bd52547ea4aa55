/*
 * Names user field data types. UF_FINISH_DATE is 6, placed after UF_BOOL rather than next to
 * UF_START_DATE.
 */
namespace Garsato
{
    public enum UserFieldType
    {
        UF_UNKNOWN = 0,
        UF_INTEGER,
        UF_FLOAT,
        UF_STRING,
        UF_START_DATE,
        UF_BOOL,
        UF_FINISH_DATE
    }
}
