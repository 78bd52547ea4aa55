/*
 * Names the categories of user fields. UFC_UNKNOWN (0) is the default value.
 */
namespace Garsato
{
    public enum UserFieldCategory
    {
        UFC_UNKNOWN = 0,
        UFC_TASK,
        UFC_RESOURCE,
        UFC_3D,
        UFC_RESOURCE_GROUP
    }
}
