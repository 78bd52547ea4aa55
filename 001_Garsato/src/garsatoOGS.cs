/*
 * Declares enumerations whose members take implicit sequential integer values, so each member's
 * number comes only from its place in the list. Most of them start with UNKNOWN, which makes it
 * the zero value and so the default of any unset field or new array element.
 * AnimationGanttFocusTimePositionType, CapStyle and CSynTranslatorReturnCodes start instead with
 * AUTO, NONE and RESULT_SUCCEEDED. Inserting or reordering members shifts every later number,
 * which changes the meaning of any value stored or cast as an integer.
 */
namespace Garsato 
{

	/** @ingroup GENERATED_TYPES
	 */
	public enum AVIRenderSpeed 
	{
		/// <summary>
		/// Same layout as AnimationPlaySpeed, so a value cast by its integer between the two keeps
		/// its name; for example, NORMAL is 3 in both.
		/// </summary>
		UNKNOWN,
		QUARTER,
		HALF,
		NORMAL,
		DOUBLE,
		QUADRUPLE
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AlertFilterMode 
	{
		/// <summary>
		/// Same member order as ClashTestFilterMode, so COMPANY is 3 in both.
		/// </summary>
		UNKNOWN,
		ALL,
		MYCOMPANY,
		COMPANY,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AlignmentTextBlockMode 
	{
		UNKNOWN,
		INHERIT,
		/// <summary>
		/// The underscore prefix makes these names differ from the unprefixed forms used in
		/// AnnotationPosition, such as TOP_LEFT.
		/// </summary>
		_TOP_LEFT,		// C++ Macro Conflict : TOP_LEFT
		_TOP_CENTER,		// C++ Macro Conflict : TOP_CENTER
		_TOP_RIGHT,		// C++ Macro Conflict : TOP_RIGHT
		_MIDDLE_LEFT,		// C++ Macro Conflict : MIDDLE_LEFT
		_MIDDLE_CENTER,		// C++ Macro Conflict : MIDDLE_CENTER
		_MIDDLE_RIGHT,		// C++ Macro Conflict : MIDDLE_RIGHT
		_BOTTOM_LEFT,		// C++ Macro Conflict : BOTTOM_LEFT
		_BOTTOM_CENTER,		// C++ Macro Conflict : BOTTOM_CENTER
		_BOTTOM_RIGHT,		// C++ Macro Conflict : BOTTOM_RIGHT
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AlignmentTextMode 
	{
		UNKNOWN,
		INHERIT,
		/// <summary>
		/// INHERIT is 1, so _LEFT, _CENTER and _RIGHT are 2, 3 and 4.
		/// </summary>
		_LEFT,		// C++ Macro Conflict : LEFT
		_CENTER,		// C++ Macro Conflict : CENTER
		_RIGHT,		// C++ Macro Conflict : RIGHT
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AnimationGanttFocusTimePositionType 
	{
		/// <summary>
		/// With no UNKNOWN member, an uninitialised field of this type reads as AUTO.
		/// </summary>
		AUTO,
		LEFT,
		RIGHT,
		CENTER,
		CURRENT,
		CUSTOM
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AnimationPlaySpeed 
	{
		UNKNOWN,
		QUARTER,
		HALF,
		NORMAL,
		DOUBLE,
		QUADRUPLE
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AnimationRecordingDestinationMode 
	{
		UNKNOWN,
		NEW_ANIMATION,
		START_OF_SELECTED,
		CURRENT_POSITION_IN_SELECTED,
		END_OF_SELECTED
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AnnotationPosition 
	{
		UNKNOWN,
		ANY,
		ANY_WITH_ATTACH,
		TOP_LEFT,
		TOP_RIGHT,
		BOTTOM_LEFT,
		BOTTOM_RIGHT,
		FLOATING
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AntiAliasingLevel 
	{
		UNKNOWN,
		/// <summary>
		/// The integer values are positions, not sample counts: TWO is 1, FOUR is 2, EIGHT is 3 and
		/// SIXTEEN is 4.
		/// </summary>
		TWO,
		FOUR,
		EIGHT,
		SIXTEEN
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AnyValueType 
	{
		UNKNOWN,
		/// <summary>
		/// UNSET (1) is a separate value from UNKNOWN (0), so code testing for an empty value must
		/// check the one it means.
		/// </summary>
		UNSET,
		BOOLEAN,
		INTEGER,
		DOUBLE,
		DATETIME,
		STRING
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ApplicationLookMode 
	{
		UNKNOWN,
		/// <summary>
		/// The values follow list order, not release order. For example, APPLOOK_VS2012_LIGHTBLUE
		/// comes after the 2013 entries and is 24. New looks therefore have to be appended to keep
		/// existing numbers.
		/// </summary>
		APPLOOK_2000,
		APPLOOK_2003,
		APPLOOK_XP,
		APPLOOK_WIN_XP,
		APPLOOK_VS2005,
		APPLOOK_2007_LUNABLUE,
		APPLOOK_2007_OBSIDIANBLACK,
		APPLOOK_2007_AQUA,
		APPLOOK_2007_SILVER,
		APPLOOK_EXOTIC,
		APPLOOK_MAC,
		APPLOOK_VS2008,
		APPLOOK_CARBON,
		APPLOOK_SCENIC,
		APPLOOK_VS2010,
		APPLOOK_2010_BLUE,
		APPLOOK_2010_BLACK,
		APPLOOK_2010_SILVER,
		APPLOOK_VS2012_LIGHT,
		APPLOOK_VS2012_DARK,
		APPLOOK_2013_WHITE,
		APPLOOK_2013_GRAY,
		APPLOOK_2013_DARKGRAY,
		APPLOOK_VS2012_LIGHTBLUE,
		APPLOOK_2016_COLORFUL,
		APPLOOK_2016_DARKGRAY,
		APPLOOK_2016_WHITE,
		APPLOOK_2016_BLACK,
		APPLOOK_VS2013_LIGHT,
		APPLOOK_VS2013_DARK,
		APPLOOK_VS2013_LIGHTBLUE
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum AttributeTextMode 
	{
		UNKNOWN,
		INHERIT,
		/// <summary>
		/// _ON is 2 and _OFF is 3, so these values cannot be treated as a zero or one flag.
		/// </summary>
		_ON,		// C++ Macro Conflict : ON
		_OFF,		// C++ Macro Conflict : OFF
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum BloomShapeType 
	{
		UNKNOWN,
		RADIAL,
		STAR
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum BoundingVolumeType 
	{
		UNKNOWN,
		AABB,
		OBB,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum CSynTranslatorReturnCodes 
	{
		/// <summary>
		/// Only the first member is assigned. The rest count up from it: RESULT_FAILED is 1,
		/// ERROR_UNKNOWN is 3 and ERROR_FUNCTION_ADDRESS_NOT_FOUND is 8.
		/// </summary>
		RESULT_SUCCEEDED				= 0,
		RESULT_FAILED,				
		RESULT_FAILED_LOG_WRITTEN,	
		ERROR_UNKNOWN,				
		ERROR_COULD_NOT_RUN_PROCESS,
		ERROR_INVALID_CMD_ARGUMENTS,
		ERROR_LOAD_PLUGIN_DLL_FAILED,	
		ERROR_PLUGIN_INCONSISTENCE_VERSION,	
		ERROR_FUNCTION_ADDRESS_NOT_FOUND,	
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum CameraMode 
	{
		UNKNOWN,
		ROTATE,
		EXAMINE,
		ORBIT,
		PAN,
		ZOOM,
		WALK,
		HOVER,
		EXAMINESELECTED,
		BIRDSEYE
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum CameraProjectionMode 
	{
		UNKNOWN,
		PERSPECTIVE,
		ISOMETRIC,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum CapStyle 
	{
		/// <summary>
		/// NONE is 0 and BOTH is 3. Those numbers match a two-bit reading in which FIRST is 1 and
		/// SECOND is 2, although the type is not marked as flags.
		/// </summary>
		NONE,
		FIRST,
		SECOND,
		BOTH
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ChartType 
	{
		UNKNOWN,
		PIE_CHART,
		BAR_GRAPH
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ClashStatus 
	{
		/// <summary>
		/// DATE_CHANGE is 4.
		/// </summary>
		UNKNOWN,
		CLASH,
		RESOLVED,
		INVALID,
		DATE_CHANGE,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ClashTestFilterMode 
	{
		UNKNOWN,
		ALL,
		MYCOMPANY,
		COMPANY,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ClashTestMode 
	{
		UNKNOWN,
		/// <summary>
		/// FOCUSEDTIME_SNAPSHOT is 1, FULL_4D is 2 and TIME_RANGE is 3.
		/// </summary>
		FOCUSEDTIME_SNAPSHOT,
		FULL_4D,
		TIME_RANGE,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ClashTestType 
	{
		UNKNOWN,
		SOFT,
		HARD,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum CodeCategory
	{
		UNKNOWN,
		ACTIVITY,
		RESOURCE,
		RESOURCE_GROUP,
		COST,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum CodeType
	{
		UNKNOWN,
		NORMAL,
		GLOBAL,
		EPS
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum Coloring3DMode 
	{
		UNKNOWN,
		/// <summary>
		/// TABLE_COLUMN (9) and the task and resource table-column modes (10 and 11) are separate
		/// values.
		/// </summary>
		USE_PROFILE,
		RESOURCE_STATUS,
		FILTER,
		TASK_SUPPLIER,
		RESOURCE_SUPPLIER,
		ORIGINAL_COLORS,
		RESOURCE_CODE,
		ACTIVITY_CODE,
		TABLE_COLUMN,
		TASK_TABLE_COLUMN,
		RESOURCE_TABLE_COLUMN
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ColoringGanttMethod 
	{
		UNKNOWN,
		BY_COMPANY,
		BY_STATUS,
		BY_CODE,
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ColumnAlignment
	{
		UNKNOWN,
		LEFT,
		CENTER,
		RIGHT
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ColumnGroup
	{
		UNKNOWN,
		/// <summary>
		/// The groups are not in blocks by object kind. For example, RA_PATH_ALIGN_CENTER is 57,
		/// placed long after RA_PATH at 3, and RESOURCE_COSTS at 49 sits apart from the other
		/// resource groups.
		/// </summary>
		RESOURCE_ASSIGNMENT_PARAMETERS,
		RA_GENERAL,
		RA_PATH,
		RA_PLANNED_UTILIZATION,
		RA_REMAINING_UTILIZATION,
		RA_ACTUAL_UTILIZATION,
		RESOURCE_PARAMETERS,
		RESOURCE_GENERAL,
		RESOURCE_QUANTITIES,
		RESOURCE_PRESENTATION,
		RESOURCE_STATUSES,
		RESOURCE_ASSIGNMENTS,
		RESOURCE_USER_FIELDS,
		LINK_PARAMETERS,
		TASK_PARAMETERS,
		TASK_GENERAL,
		TASK_PERCENTAGE,
		TASK_DURATIONS,
		TASK_TIMES,
		TASK_START_TIMES,
		TASK_FINISH_TIMES,
		TASK_CONSTRAINTS,
		TASK_SCHEDULING,
		TASK_VARIANCES,
		TASK_SCENARIOS,
		TASK_PHYSICAL_VOLUMES,
		TASK_RISK_ANALYSIS,
		TASK_COSTS,
		TASK_EVA,
		TASK_RELATIONSHIPS,
		TASK_ASSIGNMENTS,
		TASK_ACTIVITY_CODES,
		TASK_USER_FIELDS,
		TASK_SUPPLY_CHAIN,
		TASK_LOB,
		TASK_TPI,
		TASK_BASELINING,
		TASK_ANALYSIS,
		ENTITY3D_PARAMETERS,
		ENTITY3D_USER_FIELDS,
		RULE_PARAMETERS,
		CLASHTEST_PARAMETERS,
		CLASHTEST_ENTITY1_USER_FIELD,
		CLASHTEST_ENTITY2_USER_FIELD,
		CLASHTEST_TASK1_USER_FIELD,
		CLASHTEST_TASK2_USER_FIELD,
		CLASHTEST_TASK1_ACTIVITY_CODE,
		CLASHTEST_TASK2_ACTIVITY_CODE,
		RESOURCE_COSTS,
		RESOURCE_GROUP_ASSIGNMENT_PARAMETERS,
		RGA_GENERAL,
		RGA_PATH,
		RGA_PLANNED_UTILIZATION,
		RGA_REMAINING_UTILIZATION,
		RGA_ACTUAL_UTILIZATION,
		ISSUE_PARAMETERS,
		RA_PATH_ALIGN_CENTER,
		RGA_PATH_ALIGN_CENTER,
		DOCUMENT_NOTES_PARAMETERS,
		RESOURCE_CODES,
		RESOURCE_GROUP_PARAMETERS,
		RESOURCE_GROUP_USER_FIELDS,
		RESOURCE_GROUP_CODES,
		RESOURCE_GROUP_GENERAL,
		RESOURCE_GROUP_WORKPACKAGE,
		RESOURCE_GROUP_PERSONNEL,
		RESOURCE_GROUP_ASSIGNMENTS
	}


	/** @ingroup GENERATED_TYPES
	 */
	public enum ColumnObjectType
	{
		/// <summary>
		/// DOCUMENT_NOTES, the last member, is 12, so the defined range is 0 to 12.
		/// </summary>
		UNKNOWN,
		TASK,
		RESOURCE,
		ENTITY,
		CLASH,
		RULE,
		LINK,
		ASSIGNMENT,
		GROUP,
		GROUP_ASSIGNMENT,
		GROUP_ASSIGNMENT_RESOURCE,
		ISSUE,
		DOCUMENT_NOTES
	}
}
