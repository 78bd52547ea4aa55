/*
 * Names 3D transform modes in simple, complex and by-snapping forms. The default value is UNKNOWN
 * (0).
 */
namespace Garsato
{
    public enum Transform3DMode
    {
        UNKNOWN = 0,
        NONE,
        ASSIGNED_RESOURCE_SIMPLE,
        SELECTED_ENTITY_SIMPLE,
        ASSIGNED_GROUP_SIMPLE,
        ASSIGNED_RESOURCE_COMPLEX,
        SELECTED_ENTITY_COMPLEX,
        ASSIGNED_GROUP_COMPLEX,
        /// <summary>
        /// Implicit values follow declaration order, so this member is 8, and inserting a member
        /// above it shifts every later value.
        /// </summary>
        ASSIGNED_RESOURCE_BY_SNAPPING,
        SELECTED_ENTITY_BY_SNAPPING,
        EXPRESS_BY_SNAPPING
    }
}
