/*
 * Names user field discipline types, including child-to-parent and parent-to-child. The default is
 * UFD_UNKNOWN (0).
 */
namespace Garsato
{
    public enum UserFieldDisciplineType
    {
        UFD_UNKNOWN = 0,
        UFD_DONT_CALCULATE,
        UFD_COMMON,
        UFD_FROM_CHILD_TO_PARENT,
        UFD_FROM_PARENT_TO_CHILD
    }
}
