/*
 * Declares the option enumerations of the Garsato namespace as plain int-backed enums, with no
 * methods or shared state. Each member without an explicit value takes the previous value plus
 * one, so the integer of a member depends only on where it is declared. Most enums reserve 0 for
 * an UNKNOWN-style member, so default(T), a new array element or a field never assigned reads as
 * that member rather than as a real option. PrintPaperType, PrintPropertyType and the three
 * StatusToProgress enums have a real option at 0 instead. Adding, removing or reordering members
 * changes later values, so any integer already stored or compared would take a different meaning.
 */
using System;

namespace Garsato
{
    /// <summary>
    /// UNKNOWN = 0, EARTH = 1, MOON = 2, so a field of this type that is never set holds UNKNOWN
    /// and readers must handle it besides the two named strengths.
    /// </summary>
    public enum GravityStrengthMode
    {
        UNKNOWN = 0,
        EARTH,
        MOON
    }
    /// <summary>
    /// Members after UNKNOWN count up from 1, so GT_TASK is 1 and GT_CONTROL_ISSUES is 14;
    /// inserting a member in the middle moves every later value.
    /// </summary>
    public enum GridViewType
    {
        UNKNOWN = 0,
        GT_TASK,
        GT_RESOURCE,
        GT_3D,
        GT_CLASH,
        GT_RULE,
        GT_PREDECESSORS,
        GT_SUCCESSORS,
        GT_RESASSIGNMENTS,
        GT_RESOURCE_USAGE,
        GT_TASK_USAGE,
        GT_ISSUES,
        GT_DOCUMENT_NOTES,
        GT_RESOURCE_GROUP,
        GT_CONTROL_ISSUES
    }
    public enum GroupColumnsRange
    {
        UNKNOWN = 0,
        ALL,
        PROPERTIES,
        VISIBLE_COLUMNS
    }
    public enum HeightOfMainGridMode
    {
        UNKNOWN = 0,
        ZERO,
        HEIGHT_OF_GROUND,
        OTHER
    }
    /// <summary>
    /// NARROWEST = 1 up to WIDEST = 5, so the integer rises in the same order as the widths the
    /// names give, and ordered comparisons such as margin &gt;= NORMAL depend on that declaration
    /// order.
    /// </summary>
    public enum IndentationMargin
    {
        UNKNOWN = 0,
        NARROWEST,
        NARROW,
        NORMAL,
        WIDE,
        WIDEST
    }

    /// <summary>
    /// The trailing comma after CLASH_VIEWER is legal C# and adds no member; CLASH_VIEWER is 3.
    /// </summary>
    public enum IndividualViewPresentationType
    {
        UNKNOWN = 0,
        BUILD_MODE,
        SUBDIVISION_PREVIEW,
        CLASH_VIEWER,
    }
    public enum InertiaHalflifeUnitType
    {
        UNKNOWN = 0,
        SECONDS,
        MILLISECONDS
    }
    public enum InsertType
    {
        UNKNOWN = 0,
        ABOVE,
        BELOW,
        CHILD
    }
    public enum InterpolationType
    {
        UNKNOWN = 0,
        DISCRETE,
        LINEAR,
        BEZIER,
        TURNABLE,
    }
    /// <summary>
    /// HIGHEST = 1 through LOWEST = 5, so a larger integer means a lower priority by name;
    /// LAST_ITEM is 6, the count of members before it, and keeps that value only while it is
    /// declared last.
    /// </summary>
    public enum IssuePriority
    {
        UNKNOWN = 0,
        HIGHEST,
        HIGH,
        MEDIUM,
        LOW,
        LOWEST,
        LAST_ITEM
    }
    /// <summary>
    /// SUBMITTED = 1 through APPROVED = 5, with LAST_ITEM = 6 placed after the real statuses in the
    /// same way as in IssuePriority.
    /// </summary>
    public enum IssueStatus
    {
        UNKNOWN = 0,
        SUBMITTED,
        RESOLVED,
        REJECTED,
        RESUBMITTED,
        APPROVED,
        LAST_ITEM
    }
    /// <summary>
    /// BASIC = 1 through USER_DEFINED = 5.
    /// </summary>
    public enum JoinTestProfileType
    {
        UNKNOWN = 0,
        BASIC,
        TOP_DOWN,
        BOTTOM_UP,
        ALL_DIRECTIONS,
        USER_DEFINED,
    }
    /// <summary>
    /// DEFAULT is the value 2, not 0; the zero value of this enum is UNKNOWN, so a new variable
    /// reads as UNKNOWN rather than DEFAULT.
    /// </summary>
    public enum LegendSortingMode
    {
        UNKNOWN = 0,
        DONT_SORT,
        DEFAULT,
        MANUAL,
    }
    /// <summary>
    /// ELAPSED = 1 through OWN = 8, one value for each calendar source named.
    /// </summary>
    public enum LinkDelayCalendarMode
    {
        UNKNOWN = 0,
        ELAPSED,
        PROJECT,
        UPSTREAMTASK,
        DOWNSTREAMTASK,
        SUPPLIEROFUPSTREAMTASK,
        SUPPLIEROFDOWNSTREAMTASK,
        RESOURCE,
        OWN
    }
    /// <summary>
    /// UNKNOWN = 0, POSITIVE = 1, NEGATIVE = 2; the integers are never negative, so the value
    /// cannot serve directly as a sign factor.
    /// </summary>
    public enum LinkDelayType
    {
        UNKNOWN = 0,
        POSITIVE,   // positive
        NEGATIVE    // negative
    }
    /// <summary>
    /// SHOW_NONE is 4, not 0; a zeroed value is UNKNOWN, which is a different member from
    /// SHOW_NONE.
    /// </summary>
    public enum LinkDisplayMode
    {
        UNKNOWN = 0,
        SHOW_ALL,
        SHOW_ONSCREEN,
        SHOW_SELECTEDTASKS,
        SHOW_NONE,
    }
    public enum LinkMethod
    {
        UNKNOWN = 0,
        ONE_TO_MANY,
        MANY_TO_ONE,
        AS_CHAIN,
    }
    public enum LinkStatus
    {
        UNKNOWN = 0,
        PROPOSED,
        ACCEPTED
    }
    public enum LinkStyle
    {
        UNKNOWN = 0,
        DIAGONAL,
        PERPENDICULAR,
        CURVE
    }
    /// <summary>
    /// FINISH_TO_START = 1, START_TO_FINISH = 2, START_TO_START = 3, FINISH_TO_FINISH = 4.
    /// </summary>
    public enum LinkType
    {
        UNKNOWN = 0,
        FINISH_TO_START,
        START_TO_FINISH,
        START_TO_START,
        FINISH_TO_FINISH
    }
    /// <summary>
    /// NO_OBJECTS = 1 is a chosen option and differs from the unset UNKNOWN = 0.
    /// </summary>
    public enum Load3DMode
    {
        UNKNOWN = 0,
        NO_OBJECTS,
        LAST_SESSION,
        ALL_OBJECTS
    }
    public enum LookAheadFilterMode
    {
        UNKNOWN = 0,
        CURRENTTIME,
        FOCUSEDTIME
    }
    /// <summary>
    /// MarkerType and OpMarkerType order their members differently: ARROW is 1 here while
    /// CREATE_MARKER_ARROW is 8, so casting one to the other through int does not pair matching
    /// names.
    /// </summary>
    public enum MarkerType
    {
        UNKNOWN = 0,
        ARROW,
        CIRCLE,
        CLOUD,
        DOUBLE_ARROW,
        FREEHAND,
        LINE,
        NOTE,
        POLYLINE,
        RECTANGLE
    }
    /// <summary>
    /// ALWAYS_ON_USER = 1 through AUTOMATIC = 4.
    /// </summary>
    public enum MeasureDistanceProjection
    {
        UNKNOWN = 0,
        ALWAYS_ON_USER,
        VERTICAL,
        HORIZONTAL,
        AUTOMATIC
    }

    public enum MeasureDistanceSizeTextMode
    {
        UNKNOWN = 0,
        PROPORTIONAL,
        DISCRETE_PROPORTIONAL,
        FIXED,
        FIXED_RELATIVELY_SCREEN,
    }
    /// <summary>
    /// MUCH_FREE_MEMORY = 1, LOW_FREE_MEMORY = 2, NO_FREE_MEMORY = 3, so the integer grows as the
    /// free memory named shrinks.
    /// </summary>
    public enum MemoryStatus
    {
        UNKNOWN = 0,
        MUCH_FREE_MEMORY,
        LOW_FREE_MEMORY,
        NO_FREE_MEMORY
    }
    public enum Notation3DType
    {
        UNKNOWN = 0,
        FOOTNOTE,
        COMMENT,
        MAP_POSITION_ICON
    }
    public enum NotificationType
    {
        UNKNOWN = 0,
        NOTIFY,
        FULL
    }
    /// <summary>
    /// The zero member is OBJECT_PROPERTY_TYPE_UNKNOWN rather than UNKNOWN; values run from BOOL =
    /// 1 to ENUMERATION = 9.
    /// </summary>
    public enum ObjectPropertyType
    {
        OBJECT_PROPERTY_TYPE_UNKNOWN = 0,  // unknown  property, don't use it
        OBJECT_PROPERTY_TYPE_BOOL,  // bool     property
        OBJECT_PROPERTY_TYPE_INTEGER,  // integer  property
        OBJECT_PROPERTY_TYPE_DOUBLE,  // double   property
        OBJECT_PROPERTY_TYPE_STRING,  // string   property
        OBJECT_PROPERTY_TYPE_DATE_TIME,  // datetime property
        OBJECT_PROPERTY_TYPE_DURATION,  // duration property
        OBJECT_PROPERTY_TYPE_COLOR,  // color    property
        OBJECT_PROPERTY_TYPE_VARIANT,  // variant  property
        OBJECT_PROPERTY_TYPE_ENUMERATION,  // enumeration property
    }
    /// <summary>
    /// UNKNOWN = 0 and NONE = 1 are separate values; CREATE_MARKER_CLOUD is 13, declared after
    /// CLEAR_MARKERS rather than next to the other create members.
    /// </summary>
    public enum OpMarkerType
    {
        UNKNOWN = 0,
        NONE,
        CREATE_MARKER_FREEHAND,
        CREATE_MARKER_CIRCLE,
        CREATE_MARKER_RECTANGLE,
        CREATE_MARKER_NOTE,
        CREATE_MARKER_LINE,
        CREATE_MARKER_POLYLINE,
        CREATE_MARKER_ARROW,
        CREATE_MARKER_DOUBLEARROW,
        SELECT_MARKERS,
        ERASE_MARKERS,
        CLEAR_MARKERS,
        CREATE_MARKER_CLOUD
    }
    /// <summary>
    /// PLANNED = 1 through COMPLETED = 5.
    /// </summary>
    public enum PackageStatus
    {
        UNKNOWN = 0,
        PLANNED,
        NOTSTARTED,
        READY,
        INFIELD,
        COMPLETED
    }
    public enum PackageType
    {
        UNKNOWN = 0,
        WORKAREA,
        PROCUREMENT,
        ENGINEERING,
        CONSTRUCTION,
        FABRICATION,
        INSTALLATION,
        MODULE,
        TEST,
        TURNOVER_SYSTEM,
        TURNOVER_SUBSYSTEM
    }
    /// <summary>
    /// TRUESIZE = 1, ATMOST = 2, EXACT = 3.
    /// </summary>
    public enum PaginationMode
    {
        UNKNOWN = 0,
        TRUESIZE,    // Over the screen size
        ATMOST,      // It will be less or equals to the screen size
        EXACT        // It will be exactly as the screen size
    }
    /// <summary>
    /// CENTER = 1, then the six axis bounds 2 to 7, CUSTOM = 8 and ORIGINAL = 9.
    /// </summary>
    public enum PathAlignment
    {
        UNKNOWN = 0,
        CENTER,
        MIN_Z,
        MAX_Z,
        MIN_X,
        MAX_X,
        MIN_Y,
        MAX_Y,
        CUSTOM,
        ORIGINAL
    }
    public enum PathDurationType
    {
        UNKNOWN = 0,
        FLOATING_DURATION,
        FIXED_DURATION,
    }
    /// <summary>
    /// The zero member carries the PMT_ prefix; PMT_CONCURENT = 1 and PMT_SEQUENTIAL = 2.
    /// </summary>
    public enum PathMoveType
    {
        PMT_UNKNOWN = 0,
        PMT_CONCURENT,
        PMT_SEQUENTIAL
    }
    public enum PercentCompleteMode
    {
        UNKNOWN = 0,
        MSPCOMPATIBLE,
        P6COMPATIBLE,
    }
    public enum PlaythroughType
    {
        UNKNOWN = 0,
        FOCUSEDTIME,
        ANIMATION,
    }
    public enum PlayMode
    {
        UNKNOWN = 0,
        STOP,
        PLAY,
        REVERSEPLAY
    }
    /// <summary>
    /// EPT_AND = 1, EPT_OR = 2, EPT_SUB_FILTER = 3, with EPT_UNKNOWN as the zero value.
    /// </summary>
    public enum PredicateType
    {
        EPT_UNKNOWN = 0,
        EPT_AND,
        EPT_OR,
        EPT_SUB_FILTER
    }
    public enum PresentationMeasurementsMode
    {
        UNKNOWN = 0,
        AUTO,
        F_FORMAT,
        E_FORMAT,
        IMPERIAL
    }
    public enum PrintLegendDateMode
    {
        UNKNOWN = 0,
        FOCUSED,
        CURRENT,
        PICK,
        DATADATE
    }
    /// <summary>
    /// There is no unknown member: EPPAT_PRINTER is 0, so default(PrintPaperType) and any unset
    /// field select it; values run to EPPAT_B5 = 9.
    /// </summary>
    public enum PrintPaperType
    {
        EPPAT_PRINTER = 0,
        EPPAT_LETTER,
        EPPAT_LETTERSMALL,
        EPPAT_LEGAL,
        EPPAT_A3,
        EPPAT_A4,
        EPPAT_A4SMALL,
        EPPAT_A5,
        EPPAT_B4,
        EPPAT_B5,
    }
    /// <summary>
    /// EPPT_PROJECT_START is 0, so a zeroed value names a real property; the 27 members take 0 to
    /// 26, ending at EPPT_LAYOUT_NAME.
    /// </summary>
    public enum PrintPropertyType
    {
        EPPT_PROJECT_START = 0,
        EPPT_PROJECT_FINISH,
        EPPT_PROJECT_DATE_ZERO,
        EPPT_DATA_DATE,
        EPPT_CURRENT_DATE,
        EPPT_CURRENT_DATE_TIME,
        EPPT_CURRENT_PROJECT_WEEK,
        EPPT_FOCUS_DATE,
        EPPT_FILENAME,
        EPPT_FILEPATH,
        EPPT_CURRENT_USER,
        EPPT_NUMBER_OF_TASK,
        EPPT_PROJECT_DURATION,
        EPPT_PROJECT_TOTAL_COST,
        EPPT_PROJECT_EARNED_VALUE,
        EPPT_PROJECT_PLANNED_VALUE,
        EPPT_PROJECT_ACTUAL_COST,
        EPPT_PROJECT_SPI,
        EPPT_PROJECT_TPI,
        EPPT_ACTIVE_TASK_FILTERS,
        EPPT_ACTIVE_3D_FILTERS,
        EPPT_3D_WINDOW_CAPTION,
        EPPT_LAST_SAVED_DATE,
        EPPT_PAGE_NUMBER,
        EPPT_TOTAL_PAGES,
        EPPT_BASELINE_NAME,
        EPPT_LAYOUT_NAME,
    }
    /// <summary>
    /// SFGT_TASK_COLORS = 1 through SFGT_CONSTRANT = 6.
    /// </summary>
    public enum PrintSubFooterGroupType
    {
        SFGT_UNKNOWN = 0,
        SFGT_TASK_COLORS,
        SFGT_TASK_TYPES,
        SFGT_TASK_PARAMETERS,
        SFGT_TASK_MARKERS,
        SFGT_LINK,
        SFGT_CONSTRANT,
    }
    /// <summary>
    /// The 36 members take 0 to 35: SFT_LINK is 17, the two hammock members are 33 and 34, and
    /// SFT_CONSTRANT_EXPECTED_FINISH is 35, declared after them rather than among the other
    /// constraint members.
    /// </summary>
    public enum PrintSubFooterType
    {
        SFT_UNKNOWN = 0,
        SFT_TASK_TASK,
        SFT_TASK_PLANNED,
        SFT_TASK_REMAINING,
        SFT_TASK_STARTED,
        SFT_TASK_FINISHED,
        SFT_TASK_BASELINE,
        SFT_TASK_SUMMARY_OPEN,
        SFT_TASK_SUMMARY_CLOSED,
        SFT_TASK_MILESTONE,
        SFT_TASK_CRITICAL,
        SFT_TASK_SUBCRITICAL,
        SFT_TASK_UPSTREAM_FLOAT,
        SFT_TASK_DOWNSTREAM_FLOAT,
        SFT_TASK_MARKER_URL,
        SFT_TASK_MARKER_3D,
        SFT_TASK_MARKER_RESOURCE,
        SFT_LINK,
        SFT_CONSTRANT_CANNOT,
        SFT_CONSTRANT_ASAP,
        SFT_CONSTRANT_ALAP,
        SFT_CONSTRANT_START_ON,
        SFT_CONSTRANT_START_ON_AFTER,
        SFT_CONSTRANT_START_ON_BEFORE,
        SFT_CONSTRANT_START_BETWEEN,
        SFT_CONSTRANT_START_MANDATORY,
        SFT_CONSTRANT_FINISH_ON,
        SFT_CONSTRANT_FINISH_ON_AFTER,
        SFT_CONSTRANT_FINISH_ON_BEFORE,
        SFT_CONSTRANT_FINISH_BETWEEN,
        SFT_CONSTRANT_FINISH_MANDATORY,
        SFT_CONSTRANT_WORK_BETWEEN,
        SFT_CONSTRANT_WORK_OUT,
        SFT_TASK_SHORT_HAMMOCK,
        SFT_TASK_LONG_HAMMOCK,
        SFT_CONSTRANT_EXPECTED_FINISH,
    }
    /// <summary>
    /// POT_ROOT = 1, POT_SELECTED = 2.
    /// </summary>
    public enum ProcessedObjectType
    {
        POT_UNKNOWN = 0,
        POT_ROOT,
        POT_SELECTED
    }
    /// <summary>
    /// RETAINED_LOGIC = 1 through OWN = 4.
    /// </summary>
    public enum ProgressSchedulingMode
    {
        UNKNOWN = 0,
        RETAINED_LOGIC,
        PROGRESS_OVERRIDE,
        ACTUAL_DATES,
        OWN,
    }
    public enum ProgressType
    {
        UNKNOWN = 0,
        AUTOMATIC,
        MANUAL,
        DURATION,
        PHYSICAL,
        UNIT
    }
    public enum ProjectBaselineFilterMode
    {
        UNKNOWN = 0,
        ALL,
        MYCOMPANY,
        COMPANY,
    }
    /// <summary>
    /// RESOURCE_STATUS = 1 through INTERRUPTION_STATUS = 4.
    /// </summary>
    public enum RSType
    {
        UNKNOWN = 0,
        RESOURCE_STATUS,
        RESOURCE_STATUS_GROUP,
        RESOURCE_STATUS_DOMAIN,
        INTERRUPTION_STATUS
    }
    /// <summary>
    /// WIRE_FRAME = 1 through WIREFRAME_SILHOUETTE = 13.
    /// </summary>
    public enum Render3DMode
    {
        UNKNOWN = 0,
        WIRE_FRAME,
        HIDDEN_LINE,
        FLAT_SHADED,
        GOURAD_SHADED,
        PHONG_SHADED,
        IRAY,
        VULKAN,
        BREP_HIDDEN_LINE,
        BREP_WIREFRAME,
        FAKE_HIDDEN_LINE,
        SHADED_WIREFRAME,
        SILHOUETTE,
        WIREFRAME_SILHOUETTE,
    }
    /// <summary>
    /// ROOT = 1 through RESOURCE_ASSIGNMENT = 8.
    /// </summary>
    public enum ReportObjectType
    {
        UNKNOWN = 0,
        ROOT,
        TASK,
        RESOURCE,
        RESOURCE_TYPE,
        ENTITY_3D,
        VIEW_3D,
        ASSIGNED_RESOURCE,
        RESOURCE_ASSIGNMENT
    }
    public enum ResourceProfileType
    {
        UNKNOWN = 0,
        INSTALL,
        TEMPORARY,
        REMOVE,
        MAINTAIN,
        NEUTRAL,
    }
    /// <summary>
    /// ACTIVE = 1 through VISUAL = 5.
    /// </summary>
    public enum ResourceStatus
    {
        UNKNOWN = 0,      // To know is not set
        ACTIVE,
        INACTIVE,
        DELAYED,
        CONSTRAINED,
        VISUAL
    }
    public enum ResourceType
    {
        UNKNOWN = 0,      // To know is not set
        EQUIPMENT,
        HUMAN,
        LOCATION,
        MATERIAL
    }
    /// <summary>
    /// The 39 units take 1 to 39 and are not grouped by dimension: CUBIC_METER is 2, METER is 5,
    /// SQ_METER is 13 and LINEAR_METER is 39, so the integer carries no scale or conversion factor.
    /// </summary>
    public enum ResourceUnitType
    {
        UNKNOWN = 0,
        CUBIC_FEET,
        CUBIC_METER,
        LITER,
        MILIMETER,
        METER,
        FEET,
        EACH,
        PAIR,
        DOZEN,
        GROSS,
        SQ_FOOT,
        SQ_YARD,
        SQ_METER,
        POUND,
        GRAM,
        KILO,
        BAG,
        BOX,
        BUCKET,
        BUNDLE,
        CARD,
        CARTON,
        COIL,
        PACK,
        PEGS,
        LENGTH,
        OUTER,
        PALLET,
        ROLL,
        SACHET,
        SET,
        SHEET,
        TON,
        PERSON,
        ITEM,
        CUBIC_YARD,
        METRIC_TON,
        HOUR,
        LINEAR_METER
    }
    public enum ResourceUtilisationPresentationMode
    {
        UNKNOWN = 0,
        COMPARE_RESOURCES,
        STACK_RESOURCES,
        SUM_RESOURCES,
    }
    public enum ResourceUtilisationResourceSelector
    {
        UNKNOWN = 0,
        ALL_RESOURCES_BY_TYPE,
        SELECTED_RESOURCE_BY_TYPE,
        FILTERED_RESOURCES_BY_TYPE,
    }
    public enum ResourceUtilisationTaskSelector
    {
        UNKNOWN = 0,
        ALL_TASKS,
        SELECTED_TASKS,
        FILTERED_TASKS,
    }
    public enum ResourceUtilisationValueType
    {
        UNKNOWN = 0,
        NOTHING,
        PERCENT_OF_AVAILABLE,
        COUNT,
        UNITS,
        UNITS_PER_TIME,
        UNITS_PER_PERIOD,
    }
    /// <summary>
    /// The nine members fall in three runs of three, with per-minute, per-hour and per-day in each
    /// run, so (v - 1) / 3 gives the run and (v - 1) % 3 the time base; for example UNITS_PER_HOUR
    /// = 8 gives 2 and 1.
    /// </summary>
    public enum ResourceUtilizationMeasurementUnit
    {
        UNKNOWN = 0,
        PERCENT_PER_MINUTE,
        PERCENT_PER_HOUR,
        PERCENT_PER_DAY,
        PERCENT_OF_TOTAL_PER_MINUTE,
        PERCENT_OF_TOTAL_PER_HOUR,
        PERCENT_OF_TOTAL_PER_DAY,
        UNITS_PER_MINUTE,
        UNITS_PER_HOUR,
        UNITS_PER_DAY
    }
    public enum ResourceUtilizationProfileType
    {
        UNKNOWN = 0,
        LINEAR,
        NORMAL,
        FRONT_END,
        BACK_END
    }
    /// <summary>
    /// PERCENT = 1, PERCENT_OF_TOTAL = 2, UNITS_PER_TIME = 3, the same order as the three runs of
    /// ResourceUtilizationMeasurementUnit.
    /// </summary>
    public enum ResourceUtilizationUnit
    {
        UNKNOWN = 0,
        PERCENT,
        PERCENT_OF_TOTAL,
        UNITS_PER_TIME
    }
    public enum ResourceViewMode
    {
        UNKNOWN = 0,
        MODE_TREE,
        MODE_LIST,
        MODE_CODE,
        MODE_GROUPED,
    }
    public enum RiskAnalysisMethod
    {
        UNKNOWN = 0,
        FIXED_DEVIATION_METHOD,
        CLT_BASED_METHOD,
        TOTAL_DELAY_METHOD
    }
    public enum RiskStatus
    {
        UNKNOWN = 0,
        UNMITIGATED,
        MITIGATED,
        BUFFERED
    }
    public enum RiskType
    {
        UNKNOWN = 0,
        SUBTRACTIVE,
        ADDITIVE
    }
    public enum RiskValueMode
    {
        UNKNOWN = 0,
        PERCENT,
        FIXED
    }
    public enum RiskWeight
    {
        UNKNOWN = 0,
        VERY_LOW,
        LOW,
        MODERATE,
        HIGH,
        VERY_HIGH
    }
    /// <summary>
    /// PERCENT = 1, PIXEL = 2, POINT = 3.
    /// </summary>
    public enum ScreenElementSizeUnit
    {
        UNKNOWN = 0,   // Not defined
        PERCENT,    // Defined relatively to a percent of the screen
        PIXEL,	    // Measurement pixels used for screen
        POINT,	    // Measurement point used for text size
    }
    public enum ScreenSpaceUnitType
    {
        UNKNOWN = 0,
        PIXELS,
        MILLIMETERS,
        CENTIMETERS,
        INCHES
    }
    /// <summary>
    /// SV_STRING = 1 through SV_GUID = 8, with SV_UNKNOWN as the zero value.
    /// </summary>
    public enum ScriptValueType
    {
        SV_UNKNOWN = 0,
        SV_STRING,
        SV_LONG,
        SV_DOUBLE,
        SV_BOOL,
        SV_PTR,
        SV_TIME,
        SV_DURATION,
        SV_GUID
    }
    public enum SelectModeType
    {
        UNKNOWN = 0,
        SM_3D,
        SM_RESOURCE,
        SM_GROUP,
        SM_TASK,
        SM_TASK_ASSIGNMENT
    }
    public enum Selection3DMode
    {
        UNKNOWN = 0,
        WINDOW,
        WINDOW_POLYGON,
        CROSSING_POLYGON,
        FENCE
    }
    /// <summary>
    /// No member names a successful connection; the zero value is UNKNOWN, and the failure results
    /// run from UNSUPPORTED_VERSION = 1 to CONNECTION_TIMEOUT = 8.
    /// </summary>
    public enum ServerConnectionResult
    {
        UNKNOWN = 0,
        UNSUPPORTED_VERSION,
        INVALID_PROJECTNAME,
        DISCONNECTED_BY_ADMINISTRATOR,
        FAILED_LOGIN,
        RUNNING_ADMINISTRATION_MODE,
        MAXIMUM_NUMBER_OF_CLIENTS_REACHED,
        GARSATONIZATION_ERROR,
        CONNECTION_TIMEOUT,
    }
    /// <summary>
    /// The number in each name is not its value: RESOLUTION_512 is 1 and RESOLUTION_4096 is 4, and
    /// the named size equals 256 &lt;&lt; value, for example 256 &lt;&lt; 3 = 2048.
    /// </summary>
    public enum ShadowResolution
    {
        UNKNOWN = 0,
        RESOLUTION_512,
        RESOLUTION_1024,
        RESOLUTION_2048,
        RESOLUTION_4096,
    }
    /// <summary>
    /// SAMPLES_1 = 1 through SAMPLES_16 = 4, and the named count is the square of the value, for
    /// example 3 * 3 = 9 for SAMPLES_9.
    /// </summary>
    public enum ShadowSamples
    {
        UNKNOWN = 0,
        SAMPLES_1,
        SAMPLES_4,
        SAMPLES_9,
        SAMPLES_16,
    }
    /// <summary>
    /// INHERIT = 1, then _ORU = 2 through _PX = 7.
    /// </summary>
    public enum SizeTextUnits
    {
        UNKNOWN = 0,
        INHERIT,
        _ORU,    // Object Reference unit (Virtual unit that represents the larger Bound's size of the object)
        _SRU,    // Screen Reference Unit [% of the screen] (i.e _SRU==70 mean the object will respond 70% of the screen)
        _WRU,    // World Reference unit      (Virtual unit that represents an object from the scene)
        _WSU,    // World Size Unit  [meters] (i.e A _WSU=25 means the object will respond 25m from the scene)
        _PT,     // Font size in points       (Real printing from the driver)
        _PX,     // Font size in pixels       (May be using a different scale of the monitor)
    }
    /// <summary>
    /// MINUTE = 1 through MONTH = 5, so the integer grows with the span the names give.
    /// </summary>
    public enum SnapMode
    {
        UNKNOWN = 0,
        MINUTE,
        HOUR,
        DAY,
        WEEK,
        MONTH
    }
    public enum SpeedUnitType
    {
        UNKNOWN = 0,
        MILES_PER_HOUR,
        KILOMETERS_PER_HOUR,
        METERS_PER_SECOND,
        FEET_PER_SECOND
    }
    public enum StartASAPMode
    {
        UNKNOWN = 0,
        CURRENT_DATE,
        PROJECT_START_DATE,
        SELECTED_DATE
    }
    /// <summary>
    /// STPA_ASSIGNED is 0, so a zeroed value selects it; this enum and the two that follow have no
    /// unset member.
    /// </summary>
    public enum StatusToProgressAssignmentType
    {
        STPA_ASSIGNED = 0,
        STPA_ALL,
        STPA_SINGLE_ASSIGNED,
        STPA_MULTIPLE_ASSIGNED,
    }
    /// <summary>
    /// STPO_ALL is 0, so a zeroed value means all objects by name.
    /// </summary>
    public enum StatusToProgressObjectType
    {
        STPO_ALL = 0,
        STPO_SELECTED_TASK,
        STPO_SELECTED_RESOURCE,
        STPO_SELECTED_TASK_AND_RESOURCE,
        STPO_SELECTED_TASK_OR_RESOURCE,
        STPO_TASK_WITH_ACV,
    }
    /// <summary>
    /// STP_DIRECT_MIN is 0 and is what default(StatusToProgressType) reads as.
    /// </summary>
    public enum StatusToProgressType
    {
        STP_DIRECT_MIN = 0,
        STP_DIRECT_MAX,
        STP_DIRECT_AVR,
    }
    public enum SubdivisionLibrary
    {
        UNKNOWN = 0,
        OPENCASCADE,
        PARASOLID
    }
    public enum SubdivisionPreviewAxesMode
    {
        UNKNOWN = 0,
        MANIPULATE,
        SNAP_TO_FACE,
        NONE
    }
    /// <summary>
    /// ENGLISH is 1 and ENGLISH_US is 13, and CHINESE_S is 7 while CHINESE_T is 9, so related
    /// languages are not adjacent; values end at JAPANESE = 17.
    /// </summary>
    public enum GarsatoLanguage
    {
        UNKNOWN = 0,
        ENGLISH,
        RUSSIAN,
        PORTUGUESE,
        FRENCH,
        KOREAN,
        TURKISH,
        CHINESE_S,
        SPANISH,
        CHINESE_T,
        ARABIC,
        POLISH,
        GERMAN,
        ENGLISH_US,
        DUTCH,
        NORWEGIAN_B,
        NORWEGIAN_N,
        JAPANESE,
    }
    /// <summary>
    /// ASTA = 1 through IMODEL = 11.
    /// </summary>
    public enum GarsatonizerType
    {
        UNKNOWN = 0,
        ASTA,
        PRIMAVERA,
        MSPROJECT,
        ENTITY3D,
        IFC,
        NETPOINT,
        SAPRIMA,
        SP,
        OURPLAN,
        SAFRAN,
        IMODEL,
    }
    public enum TabStyleMode
    {
        UNKNOWN = 0,
        STYLE_FLAT,
        STYLE_3D,
        STYLE_3D_ONENOTE,
        STYLE_3D_VS2005,
        STYLE_3D_ROUNDED,
        STYLE_POINTER,
        STYLE_DOTS
    }
    public enum TableFormatType
    {
        UNKNOWN = 0,
        MULTIPLE_COLORS,
        VALUE,
        RANK,
        FORMULA
    }
    public enum TableFormatValueType
    {
        UNKNOWN = 0,
        NUMBER,
        MINIMUM,
        MAXIMUM,
        PERCENT
    }
    /// <summary>
    /// UNKNOWN = 0 and NO_CONSTRAINT = 1 are separate values; WORK_OUT is 16, and these integers do
    /// not match the constraint values in PrintSubFooterType.
    /// </summary>
    public enum TaskConstraintType
    {
        UNKNOWN = 0,
        NO_CONSTRAINT,
        CANNOT_RESCHEDULE,
        START_ASAP,
        START_ALAP,
        START_ON,
        START_AFTER,
        START_BEFORE,
        START_BETWEEN,
        FINISH_ON,
        FINISH_AFTER,
        FINISH_BEFORE,
        FINISH_BETWEEN,
        MANDATORY_START,
        MANDATORY_FINISH,
        WORK_BETWEEN,
        WORK_OUT
    }
    /// <summary>
    /// NAME = 1 through USERFIELD = 13.
    /// </summary>
    public enum TaskFilterType
    {
        UNKNOWN = 0,
        NAME,
        DATERANGE,
        LOOKAHEAD,
        STATUS,
        TYPE,
        RESOURCE,
        RISK,
        COMPANY,
        CRITICALPATH,
        BASELINE,
        CALENDAR,
        ACTIVITYCODE,
        USERFIELD
    }
    public enum TaskGridPrintMode
    {
        UNKNOWN = 0,
        ORIGINAL,
        OPTIMIZE_FONT,
        OPTIMIZE_WIDTH,
    }
    /// <summary>
    /// DONT_COPY_LINKS = 1 through COPY_ALL_LINKS = 4.
    /// </summary>
    public enum TaskPasteMode
    {
        UNKNOWN = 0,
        DONT_COPY_LINKS,
        ONLY_COPY_LINKS_WITHIN_BRANCH,
        COPY_LINKS_WITHIN_SELECTION,
        COPY_ALL_LINKS
    }
    public enum TaskProgressDisplayType
    {
        UNKNOWN = 0,
        PERCENTAGE,
        DURATION,
    }
    public enum TaskProgressMode
    {
        UNKNOWN = 0,
        COMPLETE,
        REMAINING
    }
    public enum TaskReportType
    {
        UNKNOWN = 0,
        DELAY,
        ADVANCE,
        SUSPEND,
        RESUME,
        EXPENSE
    }
    /// <summary>
    /// PLANNED = 1, STARTED = 2, FINISHED = 3.
    /// </summary>
    public enum TaskStatus
    {
        UNKNOWN = 0,
        PLANNED,
        STARTED,
        FINISHED
    }
    /// <summary>
    /// WORK = 1 through LONG_HAMMOCK = 19; DELAY is 15 and WEATHER_DELAY is 16.
    /// </summary>
    public enum TaskType
    {
        UNKNOWN = 0,
        WORK,
        START_KEYDATE,
        RFI,
        DESIGN,
        CHANGE_ORDER,
        TESTING,
        DELIVERY,
        MEETING,
        REWORK,
        MAINTENANCE,
        MANUFACTURE,
        STORE,
        PURCHASE,
        RECEIVE,
        DELAY,
        WEATHER_DELAY,
        FINISH_KEYDATE,
        SHORT_HAMMOCK,
        LONG_HAMMOCK
    }
    /// <summary>
    /// Values 1 to 33 form eleven PLANNED, REMAINING, ACTUAL triples, so (v - 1) % 3 gives 0, 1 or
    /// 2 for the three; for example ACTUAL_COST = 9 gives 2. TASK_USER_FIELD is 34 and LAST_ITEM is
    /// 35, which keeps that value only while it is declared last.
    /// </summary>
    public enum TimeDistributedColumnType
    {
        UNKNOWN = 0,
        PLANNED_UNITS,
        REMAINING_UNITS,
        ACTUAL_UNITS,
        PLANNED_WORK,
        REMAINING_WORK,
        ACTUAL_WORK,
        PLANNED_COST,
        REMAINING_COST,
        ACTUAL_COST,
        PLANNED_EQUIPMENT_WORK,
        REMAINING_EQUIPMENT_WORK,
        ACTUAL_EQUIPMENT_WORK,
        PLANNED_EQUIPMENT_COST,
        REMAINING_EQUIPMENT_COST,
        ACTUAL_EQUIPMENT_COST,
        PLANNED_LABOUR_WORK,
        REMAINING_LABOUR_WORK,
        ACTUAL_LABOUR_WORK,
        PLANNED_LABOUR_COST,
        REMAINING_LABOUR_COST,
        ACTUAL_LABOUR_COST,
        PLANNED_LOCATION_WORK,
        REMAINING_LOCATION_WORK,
        ACTUAL_LOCATION_WORK,
        PLANNED_LOCATION_COST,
        REMAINING_LOCATION_COST,
        ACTUAL_LOCATION_COST,
        PLANNED_MATERIAL_WORK,
        REMAINING_MATERIAL_WORK,
        ACTUAL_MATERIAL_WORK,
        PLANNED_MATERIAL_COST,
        REMAINING_MATERIAL_COST,
        ACTUAL_MATERIAL_COST,
        TASK_USER_FIELD,
        LAST_ITEM
    }
    public enum TimeFormat
    {
        UNKNOWN = 0,
        TIME_12H,
        TIME_24H
    }
    /// <summary>
    /// FULL = 1 through CUSTOM = 9; DAY is 4 here but 3 in SnapMode, so members with the same name
    /// in different enums can have different integers.
    /// </summary>
    public enum TimeRulerScaleType
    {
        UNKNOWN = 0,
        FULL,
        HALF,
        QUARTA,
        DAY,
        WEEK,
        MONTH,
        YEAR,
        SAME_AS_GANT,
        CUSTOM
    }

}
