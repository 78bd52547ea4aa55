namespace Garsato
{
	// Not all date ranges are available in SDK.
	// All date ranges of interest are enumerated.
	public enum DateType
	{
		/// <summary>
		/// Members after UNKNOWN take implicit values, so CUSTOM_DATE is 1 and each later member is
		/// one more, up to TASK_FINISH at 10. Inserting or reordering a member shifts every value
		/// after it. Append new members at the end so stored or exchanged numbers keep their
		/// meaning.
		/// </summary>
		UNKNOWN = 0,
		CUSTOM_DATE, // Absolute date specified in project with a fixed date
		DATA_DATE, // Status date in project
		/// <summary>
		/// FOCUS_TIME here is 3, while Export3DMode.FOCUS_TIME is 2. The two enums share member
		/// names but not values, so convert by name, not by casting the number.
		/// </summary>
		FOCUS_TIME, // Selected date in the GPlayer (in Detailed mode date picker in the 4D View)
		CURRENT_DATE, // Date when the exporter is executed
		CURRENT_WEEK, // Monday date of the week when the exporter is executed
		CURRENT_MONTH, // 1st day of the month when the exporter is executed
		PROJECT_START, // Project start date
		PROJECT_FINISH, // Project finish date
		TASK_START, // Task planned start date if not splitted  and no date in tasks
		TASK_FINISH, // Task planned finish date if not splitted and no date in tasks
	}

	/// <summary>
	/// Every column id is written out explicitly, and the ids run without gaps from 1 to 329. A new
	/// column takes the next free number at the end of the list. An existing number is never reused
	/// or moved, because code that holds these ids as integers would then read a different column.
	/// </summary>
	public enum ColumnType
	{
		UNKNOWN = 0,
		TASK_NAME = 1,
		TASK_DURATION_TO_END_OF_UNMITIGATED_RISK = 2,
		TASK_START_TIME = 3,
		TASK_END_OF_UNMITIGATED_RISK = 4,
		TASK_PLANNED_START_TIME = 5,
		TASK_CODE = 6,
		TASK_PLANNED_FINISH_TIME = 7,
		/// <summary>
		/// To find out full assignment list of task please use FullObjectPath
		/// </summary>
		TASK_ASSIGNED_3D_RESOURCES = 8,
		TASK_PLANNED_DURATION = 9,
		TASK_UPSTREAM_FLOAT = 10,
		TASK_DOWNSTREAM_FLOAT = 11,
		TASK_PERCENT_COMPLETE = 12,
		TASK_REMAINING_DURATION = 13,
		TASK_EARLY_START = 14,
		TASK_EARLY_FINISH = 15,
		TASK_LATE_START = 16,
		TASK_LATE_FINISH = 17,
		TASK_UPSTREAM_TOTAL_FLOAT = 18,
		TASK_DOWNSTREAM_TOTAL_FLOAT = 19,
		TASK_PREDECESSORS = 20,
		TASK_SUCCESSORS = 21,
		TASK_COMMENT = 22,
		TASK_URL = 23,
		TASK_CONSTRAINT = 24,
		TASK_TYPE = 25,
		TASK_STATUS = 26,
		TASK_CALENDAR = 27,
		TASK_VARIANCE = 28,
		TASK_BUDGETED_COST = 29,
		TASK_ACTUAL_COST = 30,
		TASK_COST_VARIANCE = 31,
		TASK_USER_FIELD = 32,
		TASK_BASELINE_START = 33,
		TASK_BASELINE_FINISH = 34,
		TASK_ACTUAL_START_TIME = 35,
		TASK_ACTUAL_FINISH_TIME = 36,
		TASK_ACTUAL_DURATION = 37,
		TASK_ESTIMATED_FINISH_TIME = 38,
		TASK_ESTIMATED_DURATION = 39,
		TASK_PROGRESS = 40,
		TASK_RISK_TYPE = 41,
		TASK_RISK_BUFFER = 42,
		TASK_ACTIVITY_CODE = 43,
		TASK_RESOURCES = 44,
		TASK_WBS = 45,
		TASK_SUPPLIER = 46,
		RESOURCE_NAME = 47,
		RESOURCE_TYPE = 48,
		RESOURCE_CALENDAR = 49,
		RESOURCE_DESCRIPTION = 50,
		RESOURCE_3D = 51,
		RESOURCE_CODE = 52,
		RESOURCE_SUPPLIER = 53,
		RESOURCE_STATUS = 54,
		RESOURCE_UNIT_TYPE = 55,
		RESOURCE_ASSIGNED_UNITS = 56,
		RESOURCE_EMAIL = 57,
		RESOURCE_URL = 58,
		RESOURCE_USER_FIELD = 59,
		ENTITY_3D_NAME = 60,
		TASK_WBS_PATH = 61,
		TASK_BUDGETED_DIRECT_COST = 62,
		TASK_EARNED_COST = 63,
		RESOURCE_TASKIDS = 64,
		RESOURCE_TASKS = 65,
		/// <summary>
		/// Clash counter and clash status can contribute to any exported tables – both Tasks, Resources and Clashes. 
		/// For correct results please always split exported table into various tables – based on the table contents.
		/// </summary>
		CLASH_COUNTER = 66,
		CLASH_STATUS = 67,
		CLASH_ENTITY1 = 68,
		CLASH_ENTITY2 = 69,
		CLASH_START = 70,
		CLASH_FINISH = 71,
		CLASH_RESOLUTION = 72,
		CLASH_RESPONSIBLE = 73,
		CLASH_TASK1 = 74,
		CLASH_TASK2 = 75,
		CLASH_TASKID1 = 76,
		CLASH_TASKID2 = 77,
		CLASH_DURATION = 78,
		CLASH_ENTITY1_USER_FIELD = 79,
		CLASH_ENTITY2_USER_FIELD = 80,
		CLASH_TASK1_USER_FIELD = 81,
		CLASH_TASK2_USER_FIELD = 82,
		CLASH_TASK1_ACTIVITY_CODE = 83,
		CLASH_TASK2_ACTIVITY_CODE = 84,
		TASK_ACTUAL_DIRECT_COST = 85,
		TASK_SCHEDULE_RANK = 86,
		TASK_DURATION_TYPE = 87,
		TASK_PHYSICAL_VOLUME = 88,
		TASK_PHYSICAL_VOLUME_UNIT = 89,
		TASK_REMAINING_PHYSICAL_VOLUME = 90,
		TASK_RULE = 91,
		TASK_MINIMAL_DURATION = 92,
		TASK_MAXIMAL_DURATION = 93,
		TASK_MINIMAL_REMAINING_DURATION = 94,
		TASK_MAXIMAL_REMAINING_DURATION = 95,
		RESOURCE_RULE = 96,
		RULE_DESCRIPTION = 97,
		RULE_RATE = 98,
		RULE_UNIT = 99,
		/// <summary>
		/// Only the whitespace before the equals sign differs from the other lines; the value is
		/// still explicit.
		/// </summary>
		RULE_ID	= 100,
		TASK_PHYSICAL_RATE = 101,
		TASK_ACTUAL_PHYSICAL_VOLUME = 102,
		RULE_PARENT = 103,
		TASK_PLANNED_VALUE_COST = 104,
		ENTITY_3D_USER_FIELD = 105,
		RESOURCE_AVAILABLE_UNITS = 106,
		RESOURCE_STATUS_GROUP = 107,
		RESOURCE_CURRENT_STATUS = 108,
		RESOURCE_LEAD_TIME = 109,
		RESOURCE_SUPPLY_REF = 110,
		RESOURCE_AUTOMATIC_COLOR = 111,
		RESOURCE_PRESENTATION_COLOR = 112,
		TASK_CONSTRAINT_EARLY_DATE = 113,
		TASK_CONSTRAINT_LATE_DATE = 114,
		TASK_BASELINE_COST = 115,
		TASK_ACCOUNTING_VARIANCE = 116,
		TASK_SCHEDULE_VARIANCE = 117,
		TASK_ESTIMATE_ATCOMPLETION = 118,
		TASK_VARIANCE_ATCOMPLETION = 119,
		TASK_ACTUAL_COST_VALUE = 120,
		TASK_ACTIVITY_COUNT = 121,
		TASK_CUSTOMERS = 122,
		TASK_CRITICAL = 123,
		RESOURCE_RENEWABLE_RESOURCE = 124,
		RESOURCE_PARTIBILITY_OF_ONE_UNIT = 125,
		RESOURCE_VALUE_OF_WORKSPACE_REQUIRED_BY_ONE_UNIT = 126,
		RESOURCE_UNITS_OF_WORKSPACE_REQUIRED_BY_ONE_UNIT = 127,
		TASK_TEMPLATE = 128,
		TASK_CATEGORY = 129,
		TASK_SPI = 130,
		TASK_BASELINE_DURATION = 131,
		TASK_BASELINE_EARLY_START = 132,
		TASK_BASELINE_EARLY_FINISH = 133,
		TASK_BASELINE_LATE_START = 134,
		TASK_BASELINE_LATE_FINISH = 135,
		TASK_BASELINE_UPSTREAM_FREEFLOAT = 136,
		TASK_BASELINE_DOWNSTREAM_FREEFLOAT = 137,
		TASK_BASELINE_UPSTREAM_TOTALFLOAT = 138,
		TASK_BASELINE_DOWNSTREAM_TOTALFLOAT = 139,
		TASK_BASELINE_PERCENT_COMPLETE = 140,
		TASK_BASELINE_BUDGETED_DIRECTCOST = 141,
		TASK_BASELINE_PVCOST = 142,
		TASK_BASELINE_PREDECESSORS = 143,
		TASK_BASELINE_SUCCESSORS = 144,
		TASK_BASELINE_START_VARIANCE = 145,
		TASK_BASELINE_FINISH_VARIANCE = 146,
		TASK_BASELINE_UFF_VARIANCE = 147,
		TASK_BASELINE_DFF_VARIANCE = 148,
		TASK_BASELINE_UTF_VARIANCE = 149,
		TASK_BASELINE_DTF_VARIANCE = 150,
		LINK_TYPE = 151,
		LINK_LAG = 152,
		LINK_LAG_SIGN = 153,
		LINK_CALENDAR = 154,
		LINK_DRIVING = 155,
		LINK_CRITICAL = 156,
		ASSIGNMENT_RULE = 157,
		ASSIGNMENT_PROFILE = 158,
		ASSIGNMENT_PATH = 159,
		ASSIGNMENT_PATH_ALIGNMENT = 160,
		ASSIGNMENT_PATH_REVERSE_DIRECTION = 161,
		ASSIGNMENT_PATH_PAUSE_NONWORKINGTIME = 162,
		ASSIGNMENT_PATH_PERCENTCOMPLETE_MOTION = 163,
		ASSIGNMENT_PATH_MOTION_START = 164,
		ASSIGNMENT_PATH_MOTION_FINISH = 165,
		ASSIGNMENT_UTILIZATION_TYPE = 166,
		ASSIGNMENT_PLANNED_UNITS = 167,
		ASSIGNMENT_PLANNED_PERCENTAGE = 168,
		ASSIGNMENT_REMAINING_UNITS = 169,
		ASSIGNMENT_REMAINING_PERCENTAGE = 170,
		ASSIGNMENT_ACTUAL_UNITS = 171,
		ASSIGNMENT_FIXED_UNITS = 172,
		ASSIGNMENT_DRIVING = 173,
		ASSIGNMENT_PLANNED_WORK = 174,
		ASSIGNMENT_REMAINING_WORK = 175,
		ASSIGNMENT_ACTUAL_WORK = 176,
		ASSIGNMENT_PLANNED_COST = 177,
		ASSIGNMENT_REMAINING_COST = 178,
		ASSIGNMENT_ACTUAL_COST = 179,
		/// <summary>
		/// The assignment columns at 157 to 179 and the group assignment columns at 246 to 268
		/// follow the same member order. Each group member sits 89 above its counterpart, for
		/// example ASSIGNMENT_RULE 157 and GROUP_ASSIGNMENT_RULE 246. The path-centre columns break
		/// this pattern: 279 to 281 map to 282 to 284, an offset of 3. Any arithmetic mapping
		/// between the two sets has to treat those separately.
		/// </summary>
		TASK_RESOURCES_USE_PROFILES = 180,
		RESOURCE_STATUS_DATE = 181,
		RESOURCE_STATUS_RECORD_DATE = 182,
		RESOURCE_STATUS_CRITICAL = 183,
		TASK_DURATION_AT_COMPLETION = 184,
		TASK_BASELINE_TIME_UNITS = 185,
		TASK_EARNED_TIME_UNITS = 186,
		TASK_BASELINE_EARNED_TIME_UNITS = 187,
		TASK_REMAINING_TIME_UNITS = 188,
		TASK_EARNED_PERCENT_COMPLETE = 189,
		TASK_BASELINE_PLANNED_PERCENT_COMPLETE = 190,
		TASK_TPI = 191,
		TASK_TIME_VARIANCE = 192,
		TASK_INCLUDE_IN_TPI = 193,
		TASK_3D_EQUIPMENT_RESOURCES = 194,
		TASK_3D_LOCATION_RESOURCES = 195,
		TASK_3D_MATERIAL_RESOURCES = 196,
		TASK_3D_HUMAN_RESOURCES = 197,
		TASK_BASELINE_CRITICAL = 198,
		RESOURCE_STRING_GUID = 199,
		TASK_STRING_GUID = 200,
		ENTITY_3D_STRING_GUID = 201,
		RESOURCE_EXTERNAL_UID = 202,
		TASK_EXTERNAL_UID = 203,
		ENTITY_3D_EXTERNAL_UID = 204,
		TASK_PREDECESSOR_DETAILS = 205,
		TASK_SUCCESSOR_DETAILS = 206,
		ENTITY_3D_NAME_ON_IMPORT = 207,
		TASK_PERCENT_DUE = 208,
		TASK_PERCENT_VARIANCE = 209,
		TASK_HOUR_VARIANCE = 210,
		TASK_SCHEDULE_VARIANCE_PERCENT = 211,
		TASK_COST_VARIANCE_PERCENT = 212,
		TASK_CPI = 213,
		TASK_CSI = 214,
		TASK_CPP = 215,
		TASK_TCPI = 216,
		TASK_EXPECTED_FINISH = 217,
		RESOURCE_PARENT_CODE = 218,
		RESOURCE_COST = 219,
		RESOURCE_COST_TYPE = 220,
		/// <summary>
		/// Each resource kind adds six columns in the same order: planned, remaining and actual
		/// work, then planned, remaining and actual cost. Equipment starts at 221, human at 227,
		/// location at 233 and material at 239.
		/// </summary>
		ASSIGNMENT_EQUIPMENT_PLANNED_WORK = 221,
		ASSIGNMENT_EQUIPMENT_REMAINING_WORK = 222,
		ASSIGNMENT_EQUIPMENT_ACTUAL_WORK = 223,
		ASSIGNMENT_EQUIPMENT_PLANNED_COST = 224,
		ASSIGNMENT_EQUIPMENT_REMAINING_COST = 225,
		ASSIGNMENT_EQUIPMENT_ACTUAL_COST = 226,
		ASSIGNMENT_HUMAN_PLANNED_WORK = 227,
		ASSIGNMENT_HUMAN_REMAINING_WORK = 228,
		ASSIGNMENT_HUMAN_ACTUAL_WORK = 229,
		ASSIGNMENT_HUMAN_PLANNED_COST = 230,
		ASSIGNMENT_HUMAN_REMAINING_COST = 231,
		ASSIGNMENT_HUMAN_ACTUAL_COST = 232,
		ASSIGNMENT_LOCATION_PLANNED_WORK = 233,
		ASSIGNMENT_LOCATION_REMAINING_WORK = 234,
		ASSIGNMENT_LOCATION_ACTUAL_WORK = 235,
		ASSIGNMENT_LOCATION_PLANNED_COST = 236,
		ASSIGNMENT_LOCATION_REMAINING_COST = 237,
		ASSIGNMENT_LOCATION_ACTUAL_COST = 238,
		ASSIGNMENT_MATERIAL_PLANNED_WORK = 239,
		ASSIGNMENT_MATERIAL_REMAINING_WORK = 240,
		ASSIGNMENT_MATERIAL_ACTUAL_WORK = 241,
		ASSIGNMENT_MATERIAL_PLANNED_COST = 242,
		ASSIGNMENT_MATERIAL_REMAINING_COST = 243,
		ASSIGNMENT_MATERIAL_ACTUAL_COST = 244,
		RESOURCE_STATUS_HISTORY = 245,
		GROUP_ASSIGNMENT_RULE = 246,
		GROUP_ASSIGNMENT_PROFILE = 247,
		GROUP_ASSIGNMENT_PATH = 248,
		GROUP_ASSIGNMENT_PATH_ALIGNMENT = 249,
		GROUP_ASSIGNMENT_PATH_REVERSE_DIRECTION = 250,
		GROUP_ASSIGNMENT_PATH_PAUSE_NONWORKINGTIME = 251,
		GROUP_ASSIGNMENT_PATH_PERCENTCOMPLETE_MOTION = 252,
		GROUP_ASSIGNMENT_PATH_MOTION_START = 253,
		GROUP_ASSIGNMENT_PATH_MOTION_FINISH = 254,
		GROUP_ASSIGNMENT_UTILIZATION_TYPE = 255,
		GROUP_ASSIGNMENT_PLANNED_UNITS = 256,
		GROUP_ASSIGNMENT_PLANNED_PERCENTAGE = 257,
		GROUP_ASSIGNMENT_REMAINING_UNITS = 258,
		GROUP_ASSIGNMENT_REMAINING_PERCENTAGE = 259,
		GROUP_ASSIGNMENT_ACTUAL_UNITS = 260,
		GROUP_ASSIGNMENT_FIXED_UNITS = 261,
		GROUP_ASSIGNMENT_DRIVING = 262,
		GROUP_ASSIGNMENT_PLANNED_WORK = 263,
		GROUP_ASSIGNMENT_REMAINING_WORK = 264,
		GROUP_ASSIGNMENT_ACTUAL_WORK = 265,
		GROUP_ASSIGNMENT_PLANNED_COST = 266,
		GROUP_ASSIGNMENT_REMAINING_COST = 267,
		GROUP_ASSIGNMENT_ACTUAL_COST = 268,
		TASK_RESOURCE_GROUPS = 269,
		RESOURCE_RESOURCE_GROUPS = 270,
		RESOURCE_STATUS_NOTE = 271,
		TASK_APPEARANCE_TYPE = 272,
		ISSUE_SUBJECT = 273,
		ISSUE_OWNER = 274,
		ISSUE_ASSIGNED_TO = 275,
		ISSUE_STATUS = 276,
		ISSUE_PRIORITY = 277,
		TASK_ASSIGNED_RISKS = 278,
		ASSIGNMENT_PATH_ALIGN_CENTER_X = 279,
		ASSIGNMENT_PATH_ALIGN_CENTER_Y = 280,
		ASSIGNMENT_PATH_ALIGN_CENTER_Z = 281,
		GROUP_ASSIGNMENT_PATH_ALIGN_CENTER_X = 282,
		GROUP_ASSIGNMENT_PATH_ALIGN_CENTER_Y = 283,
		GROUP_ASSIGNMENT_PATH_ALIGN_CENTER_Z = 284,
		DOCNOTE_NAME = 285,
		DOCNOTE_TYPE = 286,
		DOCNOTE_DESCRIPTION = 287,
		DOCNOTE_CREATED_BY = 288,
		DOCNOTE_CREATED_ON = 289,
		DOCNOTE_UPDATED_BY = 290,
		DOCNOTE_UPDATED_ON = 291,
		DOCNOTE_ID = 292,
		RESOURCE_RESOURCE_CODE = 293,
		DOCNOTE_URL = 294,
		TASK_RESOURCE_IDS = 295,
		ISSUE_CODE = 296,
		ISSUE_CREATE_TIME = 297,
		ISSUE_UPDATE_TIME = 298,
		ISSUE_UPDATEDBY = 299,
		ISSUE_SEND_EMAIL = 300,
		RESOURCE_GROUP_USER_FIELD = 301,
		RESOURCE_GROUP_CODE = 302,
		ASSIGNMENT_RESOURCE_GROUP = 303,
		RESOURCE_ENTITIES = 304,
		ENTITY_3D_RESOURCE = 305,
		ENTITY_3D_RESOURCE_NAME = 306,
		ASSIGNMENT_COST_ACCOUNT = 307,
		RESOURCE_GROUP_NAME = 308,
		RESOURCE_GROUP_ID = 309,
		RESOURCE_GROUP_DESCRIPTION = 310,
		RESOURCE_GROUP_EMAIL = 311,
		RESOURCE_GROUP_URL = 312,
		RESOURCE_GROUP_GUID = 313,
		RESOURCE_GROUP_TYPE = 314,
		RESOURCE_GROUP_ACTIVITYTYPE = 315,
		RESOURCE_GROUP_STATUS = 316,
		RESOURCE_GROUP_DISCIPLINE = 317,
		RESOURCE_GROUP_DISCIPLINECODE = 318,
		RESOURCE_GROUP_CONTRACTOR = 319,
		RESOURCE_GROUP_CONSTRUCTIONAREA = 320,
		RESOURCE_GROUP_PLANNER = 321,
		RESOURCE_GROUP_SUPERINTENDENT = 322,
		RESOURCE_GROUP_FOREMAN = 323,
		RESOURCE_GROUP_GENERALFOREMAN = 324,
		RESOURCE_GROUP_RESOURCES = 325,
		RESOURCE_GROUP_3D = 326,
		RESOURCE_STATUS_HISTORY_SUMMARY = 327,
		ASSIGNMENT_RESOURCE_TYPE = 328,
		ENTITY_3D_STRING_TRANSFORM = 329,

		/// <summary>
		/// LAST_ITEM has no explicit value, so it is always one more than the highest column, 330
		/// today. It grows whenever a column is added. That makes it fit only as a loop bound or
		/// array size rebuilt on each compile, and never as a stored value.
		/// </summary>
		LAST_ITEM // ! Avoid using since there are new columns added time to time
	}

	/// <summary>
	/// UNKNOWN is 0, which is also the value of default(FilterPolarity) and of an uninitialised
	/// field. An unset polarity therefore reads as UNKNOWN rather than as either include or
	/// exclude. The same holds for every enum here whose zero member is UNKNOWN.
	/// </summary>
	public enum FilterPolarity
	{
		UNKNOWN = 0,
		// Include matching
		INCLUDE_MATCHES = 1,
		// Exclude matching, include others
		EXCLUDE_MATCHES = 2
	}

	public enum CompanyType
	{
		// Unknown type
		UNKNOWN = 0,
		SUPPLIER = 1,
		MANUFACTURER = 2,
		CONTRACTOR = 3,
		SUBCONTRACTOR = 4,
		ARCHITECT = 5,
		STRUCTURAL_ENGINEER = 6,
		COST_ENGINEER = 7,
		CLIENT = 8,
		BUILDING_OWNER = 9,
		BUILDING_OPERATOR = 10,
		MECHANICAL_ENGINEER = 11,
		ELECTRICAL_ENGINEER = 12,
		PROJECT_MANAGER = 13,
		FACILITIES_MANAGER = 14,
		CIVIL_ENGINEER = 15,
		COMMISSIONING_ENGINEER = 16,
		ENGINEER = 17,
		OWNER = 18,
		CONSULTANT = 19,
		CONSTRUCTION_MANAGER = 20,
		FIELD_CONSTRUCTION_MANAGER = 21,
		RESELLER = 22
	}

	/// <summary>
	/// SUPPLIER_OR_CUSTOMER is 3, which equals SUPPLIER | CUSTOMER. The enum has no Flags
	/// attribute, however, and ASSIGNED_RESOURCES is 4, so treat the values as distinct choices and
	/// not as bits.
	/// </summary>
	public enum CompanySubFilterMode
	{
		UNKNOWN = 0,
		SUPPLIER = 1,
		CUSTOMER = 2,
		SUPPLIER_OR_CUSTOMER = 3,
		ASSIGNED_RESOURCES = 4
	}

	public enum CostTotalType
	{
		UNKNOWN = 0,
		PLANNED = 1,
		ACTUAL = 2,
		ESTIMATED = 3,
		REMAINING = 4
	}
	/// <summary>
	/// CostType values are listed in declaration order, not in period length. HOURLY_COMPLETE is 8
	/// and comes after YEARLY, so a numeric comparison does not order the types by period.
	/// </summary>
	public enum CostType
	{
		// Description used in user interface
		UNKNOWN = 0,
		FIXED = 1,                          // Fixed
		HOURLY_PARTIAL = 2,                 // Per hour prorated to used time
		DAILY = 3,                          // Per day
		WEEKLY = 4,                         // Per week
		MONTHLY = 5,                        // Per month
		QUATERLY = 6,                       // Per quarter year
		YEARLY = 7,                         // Per year
		/// <summary>
		/// HOURLY_PARTIAL bills only the time used, while this member bills whole hours.
		/// </summary>
		HOURLY_COMPLETE = 8,                // Per hour hours - full hours
		PER_UNIT = 9                        // Per unit
	}

	/// <summary>
	/// NONE is 1, not 0. Zero stays the invalid UNKNOWN, so a default value is never mistaken for
	/// "not creating".
	/// </summary>
	public enum CreateEntityMode
	{
		// invalid mode
		UNKNOWN = 0,
		// no currently creating entity, exported from one of create modes
		NONE = 1,
		// sphere
		CREATE_SPHERE = 2,
		// cylinder
		CREATE_CYLINDER = 3,
		// box
		CREATE_BOX = 4,
		// extrusion
		// - at first, we use zAxis enter parameters (from, to, height)
		// - second mode, we use extrusion parameterization and creation (point array, height )
		CREATE_EXTRUSION = 5,
		// text
		CREATE_TEXT = 6,
		// x-axis cutting plane
		CREATE_XAXIS_CUTTINGPLANE = 7,
		// y-axis cutting plane
		CREATE_YAXIS_CUTTINGPLANE = 8,
		// z-axis cutting plane
		CREATE_ZAXIS_CUTTINGPLANE = 9,
		// polyline in plane
		CREATE_POLYLINE_IN_PLANE = 10,
		// textured face
		CREATE_TEXTURED_FACE = 11,
		// path3d (polyline with full 3d)
		CREATE_PATH_3D = 12,

		// workspace extrusion
		CREATE_WORKSPACE_EXTRUSION = 13,
		// workspace cutting planes
		CREATE_WORKSPACE_CUTTINGPLANES = 14,

		// footnote notation
		CREATE_FOOTNOTE_NOTATION = 15,
		CREATE_COMMENT_NOTATION = 16,
		// map position icon notation
		CREATE_MAP_POSITION_ICON_NOTATION = 17,

		// cutting box
		CREATE_CUTTING_BOX = 18
	}

	/// <summary>
	/// Both methods mark a task as critical, but by different rules. Switching between them can
	/// change which tasks are flagged without any change to the schedule.
	/// </summary>
	public enum CriticalPathMethod
	{
		UNKNOWN = 0,
		// Critical path - tasks with the longest duration chain.
		LONGEST_PATH = 1,
		// Largest total float - tasks with the smallest float are critical.
		LARGEST_FLOAT = 2
	}

	public enum CriticalPathMode
	{
		UNKNOWN = 0,
		// do not update the critical path display,
		// keep the existing critical path / free float setting
		DONT_UPDATE = 1,
		// update manually by the end user
		UPDATE_MANUALLY = 2,
		// update automatically
		UPDATE_AUTOMATICALLY = 3
	}

	/// <summary>
	/// Values are explicit and never reordered. Countries are appended at the end rather than kept
	/// in alphabetical order, so a stored number keeps naming the same currency.
	/// </summary>
	public enum CurrencyUnit
	{
		// Invalid
		UNKNOWN = 0,
		// No currency is used
		NONE = 1,
		// U.S.A. Dollars
		DOLLARS = 2,
		// Euros
		EUROS = 3,
		// U.K. Pounds
		POUNDS = 4,
		// Japanese Yen
		YEN = 5,
		// Argentina Pesos
		ARG_PESO = 6,
		// Australia Dollars
		AUS_DOLLARS = 7,
		// Brazil Reais
		BRA_REALS = 8,
		// Canada Dollars
		CAN_DOLLARS = 9,
		// Chinese Yuan
		YUAN = 10,
		// Hong Kong
		HK_DOLLARS = 11,
		// Indian Rupees
		RUPEES = 12,
		// Korea Won
		WON = 13,
		// Mexico Peso
		MXN_PESO = 14,
		// Russia Roubles
		RUS_ROUBLES = 15,
		// Sweden Krona
		SE_KRONA  = 16,
		// Swizerland Francs
		CH_FRANCS = 17,
		// Israel Shekel
		SHEKELS = 18,
		// Malaysia ringgits
		RINGGITS = 19,
		// Danmark kroner
		DK_KRONA = 20,
		// Indonesia rupiah
		RUPIAHS = 21,
		// New Zealand dollars
		NZ_DOLLARS = 22,
		// Norway krone
		NOR_KRONA = 23,
		// Saudi Arabia
		RIYALS = 24,
		// South Africa
		RANDS = 25,
		// Singapore
		SG_DOLLARS = 26,
		// Thailand
		BAHTS = 27,
		// Turkey
		TUR_LIRAS = 28,
		// United Arab Emirates
		DIRHAMS = 29,
		// Qatar
		QR_RIYALS = 30,
		// Polish Zloty
		ZLOTYS = 31,
		// Czech Republic Koruna
		CZ_KORUNAS = 32,
		// Kuwait
		KW_DINARS = 33,
		// Phillipine
		PHIL_PESO = 34
	}
	public enum CuttingPlaneType
	{
		// Invalid
		UNKNOWN = 0,
		// Oe Plane cutting
		PLANE = 1,
		// Box cutting, cutting selection inside box
		BOX = 2
	}

	public enum DateFormat
	{
		// Invalid
		UNKNOWN = 0,
		// Month-day-year
		MDY = 1,
		// Day-month-year
		DMY = 2,
		// Year-month-day
		YMD = 3,
		// Year-day-month
		YDM = 4
	}

	public enum DateTimeFormat
	{
		// Invalid
		UNKNOWN = 0,
		// English UK
		ENGLISH_UK = 1,
		// English USA
		ENGLISH_US = 2,
		// International
		INTERNATIONAL = 3,
		// Uses current national settings
		NATIONAL = 4,
		// Supplied by user
		CUSTOM = 5 
	}

	public enum DatesToUseType
	{
		// Invalid
		UNKNOWN = 0,
		// Prefers user entered dates
		BEST = 1,
		// Shows actual dates of tasks
		ACTUAL = 2,
		// Shows planned dates of tasks.
		PLANNED = 3,
		// Shows baseline dates of tasks.
		BASELINE = 4,
		// Shows proposed dates of tasks.
		PROPOSED = 5,
		// Use late dates
		LATE_DATES = 6
	}

	/// <summary>
	/// This enum is not System.DayOfWeek, which has the same name but numbers Sunday as 0. Here
	/// SUNDAY is 1 and SATURDAY is 7, with 0 kept for UNKNOWN. Casting between the two without
	/// adding or subtracting 1 shifts every day: System.DayOfWeek.Monday, which is 1, cast directly
	/// becomes SUNDAY. Inside this namespace the short name resolves to this enum.
	/// </summary>
	public enum DayOfWeek
	{
		// Invalid
		UNKNOWN = 0,
		// Sunday
		SUNDAY = 1,
		// Monday
		MONDAY = 2,
		// Tuesday
		TUESDAY = 3,
		// Wednesday
		WEDNESDAY = 4,
		// Thursday
		THURSDAY = 5,
		// Friday
		FRIDAY = 6,
		// Saturday
		SATURDAY = 7
	}

	public enum DayType
	{
		// Invalid
		UNKNOWN = 0,
		// Normal working day
		NORMAL = 1,
		// Nonworking day
		NONWORKING = 2,
		// Working day with a custom working hours specified
		PARTIAL = 3
	}

	public enum DisplayChartFor
	{
		// Invalid
		UNKNOWN = 0,
		// Display chart for a company
		DISPLAY_FOR_COMPANY = 1,
		// Display chart for a task
		DISPLAY_FOR_TASK = 2
	}

	public enum DisplayIssueMode
	{
		UNKNOWN = 0,
		ALL = 1,
		OWNEDBYME = 2,
		ASSIGNEDTOME = 3,
	}

	public enum DistanceUnitType
	{
		// Invalid
		UNKNOWN = 0,
		// Displayed in millimeters
		MILLIMETERS = 1,
		// Displayed in centimeters
		CENTIMETERS = 2,
		// Displayed in meters
		METERS = 3,
		// Displayed in inches
		INCHES = 4,
		// Displayed in feet
		FEET = 5
	}
	/// <summary>
	/// Every unit here is one higher than in DistanceUnitType, because PROJECT_UNIT takes 1.
	/// METERS, for example, is 3 there and 4 here. Convert by name, or subtract 1 after handling
	/// PROJECT_UNIT separately.
	/// </summary>
	public enum DistanceUnitWithProjectUnit
	{
		// Invalid
		UNKNOWN = 0,
		// Displayed in project distance unit
		PROJECT_UNIT = 1,
		// Displayed in millimeters
		MILLIMETERS = 2,
		// Displayed in centimeters
		CENTIMETERS = 3,
		// Displayed in meters
		METERS = 4,
		// Displayed in inches
		INCHES = 5,
		// Displayed in feet
		FEET = 6 
	}

	/// <summary>
	/// STANDARD and IMMEDIATE are implicit and get 1 and 2, which is why SMART can be set to 3
	/// without a clash. Placing a new member before SMART would collide with 3.
	/// </summary>
	public enum DockingMode
	{
		UNKNOWN = 0,
		// Windows dock, same as "Docking" orange button docking  behaviour
		STANDARD,
		// prefer windows immediate docking ("Docking rapido" style  to left-bottom)
		IMMEDIATE,
		// select best available dock position
		SMART = 3
	}

	/// <summary>
	/// Only NOTE is explicit. DOCUMENT through RESOURCE_GROUP take the values 2 to 6 in declaration
	/// order.
	/// </summary>
	public enum DocumentNoteViewObjectType
	{
		UNKNOWN = 0,
		NOTE = 1,
		DOCUMENT,
		TASK,
		RESOURCE,
		ENTITY_3D,
		RESOURCE_GROUP
	}

	public enum DocumentType
	{
		// Invalid
		UNKNOWN = 0,
		// url
		URL = 1,
		// pdf
		PDF = 2,
		// text
		TEXT = 3,
		// spreadsheets (excel)
		SHEET = 4,
		// nVidia "Iray" material document
		IRAY_MATERIAL = 5,
		// nVidia "Iray" texture image definition document
		IRAY_TEX_IMAGE = 6,
		// nVidia "Iray" material image to be used as a preview
		IRAY_PREVIEW_IMAGE = 7
	}

	public enum DurationDefaultUnits
	{
		// Invalid
		UNKNOWN = 0,
		// Minutes
		MINUTES = 1,
		// Hours
		HOURS = 2,
		// Days
		DAYS = 3,
		// Weeks
		WEEKS = 4,
		// Months
		MONTHS = 5
	}

	public enum DurationFormat
	{
		// Invalid
		UNKNOWN = 0,
		// Whole days (2d , 3d )
		WHOLE_DAYS = 1,
		// Whole hours (2h 3h )
		WHOLE_HOURS = 2,
		// Days hours and minutes
		DAYS_HOURS_MINUTES = 3,
		// Weeks and days
		WEEKS_DAYS = 4,
		// Months weeks days
		MONTHS_WEEKS_DAYS = 5
	}
	public enum DurationType
	{
		UNKNOWN = 0,
		// Fixed duration, quantity per day varies
		FIXED = 1,
		// Physical volume dependent, duration varies
		PHYSICAL_VOLUME_DEPENDENT = 2,
		// Resource units dependent
		RESOURCE_UNITS_DEPENDENT = 3
	}

	/// <summary>
	/// AUTO is 0 and there is no UNKNOWN member, so a default or unset value means automatic
	/// placement rather than invalid.
	/// </summary>
	public enum Element2DPositionType
	{
		// use AUTO position to allow engine to select optimal 2D position placement
		AUTO = 0,
		// Object 2D element shown above the object
		TOP = 1,
		// Object 2D element shown at top-left of the object
		TOP_LEFT = 2,
		// Object 2D element shown at top-right of the object  
		TOP_RIGHT = 3,
		// Object 2D element shown at left of the object
		LEFT = 4,
		// Object 2D element shown at right of the object
		RIGHT = 5,
		// Object 2D element shown at bottom-left of the object
		BOTTOM_LEFT = 6,
		// Object 2D element shown at bottom-right of the object
		BOTTOM_RIGHT = 7,
		// Object 2D element shown bottom of the object
		BOTTOM = 8
	}

	public enum Export3DMode
	{
		// Invalid
		UNKNOWN = 0,
		// Export entity in its original pose
		ORIGINAL_POSITION = 1,
		// Export entity in the pose defined by 4D view in focused time.
		FOCUS_TIME = 2,
		// Export entire animation
		ANIMATION = 3
	}

	/// <summary>
	/// The first five units use the same numbers as DistanceUnitType, 1 to 5, so those convert by
	/// value. Values 6 and above have no counterpart there.
	/// </summary>
	public enum ExternalDistanceUnitType
	{
		// Invalid
		EX_UNKNOWN = 0,
		EX_MILLIMETERS = 1,
		EX_CENTIMETERS = 2,
		EX_METERS = 3,
		EX_INCHES = 4,
		EX_FEET = 5,
		// Not supported by current import
		EX_NANOMETERS = 6,
		EX_MICROMETERS = 7,
		EX_MILLIINCHES = 8,
		EX_MILES = 9,
		EX_KILOMETERS = 10,
		EX_MICROINCHES = 11,
		EX_MILS = 12,
		EX_YARDS = 13,

		EX_ANGSTROM = 14,
		EX_MICRONS = 15,
		EX_DECIMETERS = 16,
		EX_DEKAMETERS = 17,
		EX_HECTOMETERS = 18,
		EX_GIGAMETERS = 19,
		EX_ASTRONOMICAL = 20,
		EX_LIGHT_YEARS = 21,
		EX_PARSECS = 22
	}

	public enum Filter3DGranularityMode
	{
		UNKNOWN = 0,
		ENTITY = 1,
		ASSIGNMENT = 2
	}
	/// <summary>
	/// INTERSECTION and UNION are implicit and get 1 and 2.
	/// </summary>
	public enum FilterMode
	{
		UNKNOWN = 0,
		/// Experimental - intersection mode of the two filters.
		INTERSECTION,
		/// Internal/Experimental Arithmetic Union operator.
		UNION
	}


	public enum FilterOperation
	{
		// Invalid
		UNKNOWN = 0,
		// Condition check for equal value
		EQUALS = 1,
		// Condition check for equal value NOT
        NOT_EQUAL = 2,
		// Condition check for containing value
		CONTAINS = 3,
		// Condition check for not containing value
		NOT_CONTAIN = 4,
		// Condition check for matching value with wildcards
		MATCHES = 5,
		// Condition check for not matching value with wildcards
		NOT_MATCH = 6,
		// Condition check for greater than value
		GREATER = 7,
		// Condition check for greater or equal  than value
		GREATER_OR_EQUALS = 8,
		// Condition check for less than value
		LESS = 9,
		// Condition check for less or equal than value
		LESS_OR_EQUALS = 10
	}

	public enum FloatMode
	{
		// Invalid
		UNKNOWN = 0,
		// Upstream float
		UPSTREAM = 1,
		// Downstream float
		DOWNSTREAM = 2,
		// Total upstream float
		TOTAL_UPSTREAM = 3,
		// Total downstream float
		TOTAL_DOWNSTREAM = 4
	}
	/// <summary>
	/// FT_START is 0 and there is no UNKNOWN member, so a default value means the start position.
	/// </summary>
	public enum FocusTimePosition
	{
		// Focus time is placed at the beginning of the project progress. All future tasks are visible.
		FT_START = 0,
		// Focus time is placed at the middle of the project progress.
		FT_CENTER = 1,
		// Focus time is placed at the end of the project progress. All tasks are in the expired state.
		FT_END = 2
	}
	/// <summary>
	/// The speeds are not ordered by rate. ONE_MINUTE (11) and TEN_MINUTE (12) were given numbers
	/// after THREE_MONTHS (10), so a numeric comparison or increment does not step through speeds
	/// from slow to fast.
	/// </summary>
	public enum FocusedTimePlaySpeed
	{
		// Invalid
		UNKNOWN = 0,
		// 1 hour per second
		ONE_HOUR = 1,
		// 2 hours per second
		TWO_HOURS = 2,
		// 4 hours per second
		FOUR_HOURS = 3,
		// 12 hours per second
		TWELVE_HOURS = 4,
		// 1 day per second
		ONE_DAY = 5,
		// 2 days per second
		TWO_DAYS = 6,
		// 1 week per second
		ONE_WEEK = 7,
		// 2 weeks per second
		TWO_WEEKS = 8,
		// 1 month per second
		ONE_MONTH = 9,
		// 3 months per second
		THREE_MONTHS = 10,
		// 1 minutes per second
		ONE_MINUTE = 11,
		// 10 minutes per second
		TEN_MINUTE = 12
	}
	public enum GanttMode
	{
		// Invalid
		UNKNOWN = 0,
		// WBS only mode, show summary tasks but not activities.
		// Shows all WBS attributes active / valid in the OBS tree.
		MODE_WBS = 1,
		// Code mode, shows names and codes only, no WBS.
		MODE_CODE = 2,
		// Activity mode, no WBS information is shown, only activities.
		// Hierarchical structure of the task tree is flatten to contain only activities (leaf tasks).
		MODE_NO_WBS = 3,
		// Activity grouped mode, shows tasks without WBS information, however sorted by summary task identifiers.
		MODE_GROUPED = 4
	}
	/// <summary>
	/// GARSATO_WEEK and WEEK both step in weeks beginning on Monday, but they are separate values
	/// and must not be merged. The PROJECT_ rulers from 11 to 16 take their periods from reference
	/// sheet settings instead of fixed calendar steps.
	/// </summary>
	public enum GanttRulerType
	{
		// Invalid
		UNKNOWN = 0,
		// Coarse ruler is a one-month-level ruler with days used for the month periodicity.
		COARSE = 1,
		// Fine ruler is a two-weeks-level ruler with week as the main periodic element.
		FINE = 2,
		// Ultra fine ruler is a two-weeks-level ruler with single day as the main periodic element.
		ULTRA_FINE = 3,
		// Use auto-generated week periods starting on Monday instead of calendar-defined week.
		GARSATO_WEEK = 4,
		// Use fixed yearly steps, from Jan 1 to Dec 31.
		YEAR = 5,
		// Use fixed quarterly steps, from Jan, Apr, Jul, Oct.
		QUARTER = 6,
		// Use fixed monthly steps.
		MONTH = 7,
		// Use fixed weekly (Monday based) steps.
		WEEK = 8,
		// Use day steps.
		DAY = 9,
		// Use hour steps.
		HOUR = 10,

		// Use custom year - defined by Excel reference sheet settings
		PROJECT_YEAR = 11,
		// Use custom quarter - defined by Excel reference sheet settings
		PROJECT_QUARTER = 12,
		// Use custom month - defined by Excel reference sheet settings
		PROJECT_MONTH = 13,
		// Use custom weeks - defined by Excel reference sheet settings
		PROJECT_WEEK = 14,
		// Use custom days - defined by Excel reference sheet settings
		PROJECT_DAY = 15,
		/// <summary>
		/// Like the members above it, this uses the custom hour defined by the reference sheet
		/// settings.
		/// </summary>
		PROJECT_HOUR = 16,
		// Use fixed monthly steps without weeks.
		MONTH_DIGITAL = 17,
		// Use some blank ruler that displays nothing.
		BLANK = 18
	}
	/// <summary>
	/// Percentage and fraction express the same slope at different scales. A slope of 45 degrees is
	/// 100.0 as a percentage and 1.0 as a fraction, and a 30% gradient is 0.3.
	/// </summary>
	public enum GradientUnitType
	{
		// Invalid
		UNKNOWN = 0,
		// Displayed in degrees
		DEGREES = 1,
		// Displayed as a gradient value in percentage (1.0 = 100.0% = same as 45 degrees)
		GRADIENT_AS_PERCENTAGE = 2,
		// Displayed as a gradient value fraction (1.0 = 100.0% = same as 45 degrees)
		GRADIENT_AS_FRACTION = 3
	}
	/// <summary>
	/// JPEG also appears in GraphicalImageFormat, with the value 6. The two members are unrelated
	/// numbers in different enums.
	/// </summary>
	public enum GraphicalImageCompressionMode
	{
		// Invalid
		UNKNOWN = 0,
		// Do not use any compression
		NO_COMPRESSION = 1,
		// Lossless compression
		LOSSLESS = 2,
		// JPEG compression (smaller file size but poor image quality)
		JPEG = 3
	}
	/// <summary>
	/// Quality rises with the value, from 1 (bad) to 5 (superb), so a numeric comparison orders
	/// these by quality.
	/// </summary>
	public enum GraphicalImageCompressionQuality
	{
		// Invalid
		UNKNOWN = 0,
		// Use bad quality
		QUALITY_BAD = 1,
		// Use average quality
		QUALITY_AVERAGE = 2,
		// Use normal quality
		QUALITY_NORMAL = 3,
		// use good quality
		QUALITY_GOOD = 4,
		// Use superb quality (bigger file sizes)
		QUALITY_SUPERB = 5
	}
	/// <summary>
	/// The members mix pixel layouts (1 to 5), file formats (6, 7, 11) and texture compression (8
	/// to 10). The numbers follow the order in which members were added, so PNG comes last at 11.
	/// </summary>
	public enum GraphicalImageFormat
	{
		// Invalid
		UNKNOWN = 0,
		// Mapped with 16bit color depth
		MAPPED_16 = 1,
		// Mapped with 8bit color depth
		MAPPED_8 = 2,
		// RGB 24bit color depth
		RGB = 3,
		// RGBA 32bit color depth (rgb+8bit alpha channel)
		RGBA = 4,
		// Grayscale 8bit color depth
		GRAYSCALE = 5,
		// JPEG file format
		JPEG = 6,
		// TGA file format
		TGA = 7,
		// DXT1 texture compression
		DXT1 = 8,
		// DXT3 texture compression
		DXT3 = 9,
		// DXT5 texture compression
		DXT5 = 10,
		// PNG file format
		PNG = 11
	}
}
