// Stand-in for the native project API library: the entry points of the plain records, arrays and
// handles, each one line over the shared property store (Native.cs).
namespace Garsato {
using System;
using System.Runtime.InteropServices;

internal partial class GarsatoAPIPINVOKE {
  public static void AssignedResourceGroup_clearTransform(HandleRef h) { Unset(h, "Transform"); }
  public static void AssignedResourceGroup_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr AssignedResourceGroup_create() { return N("AssignedResourceGroup"); }
  public static void AssignedResourceGroup_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr AssignedResourceGroup_getGroupID(HandleRef h) { return G(h, "GroupID", "ID"); }
  public static IntPtr AssignedResourceGroup_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool AssignedResourceGroup_getMotionSimulationBasedOnPercentComplete(HandleRef h) { return V<bool>(h, "MotionSimulationBasedOnPercentComplete"); }
  public static double AssignedResourceGroup_getMotionSimulationFinish(HandleRef h) { return V<double>(h, "MotionSimulationFinish"); }
  public static bool AssignedResourceGroup_getMotionSimulationPauseDuringNonWorkingTime(HandleRef h) { return V<bool>(h, "MotionSimulationPauseDuringNonWorkingTime"); }
  public static double AssignedResourceGroup_getMotionSimulationStart(HandleRef h) { return V<double>(h, "MotionSimulationStart"); }
  public static int AssignedResourceGroup_getPathAlignment(HandleRef h) { return V<int>(h, "PathAlignment"); }
  public static IntPtr AssignedResourceGroup_getPathAlignmentPoint(HandleRef h) { return G(h, "PathAlignmentPoint", "Point3D"); }
  public static IntPtr AssignedResourceGroup_getPathID(HandleRef h) { return G(h, "PathID", "ID"); }
  public static int AssignedResourceGroup_getPathMoveType(HandleRef h) { return V<int>(h, "PathMoveType"); }
  public static IntPtr AssignedResourceGroup_getTransform(HandleRef h) { return G(h, "Transform", "TransformHandle"); }
  public static IntPtr AssignedResourceGroup_getUseProfileID(HandleRef h) { return G(h, "UseProfileID", "ID"); }
  public static bool AssignedResourceGroup_getUseReverseDirectionByPath(HandleRef h) { return V<bool>(h, "UseReverseDirectionByPath"); }
  public static void AssignedResourceGroup_setGroupID(HandleRef h, HandleRef a) { S(h, "GroupID", a); }
  public static void AssignedResourceGroup_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void AssignedResourceGroup_setMotionSimulationBasedOnPercentComplete(HandleRef h, bool a) { S(h, "MotionSimulationBasedOnPercentComplete", a); }
  public static void AssignedResourceGroup_setMotionSimulationFinish(HandleRef h, double a) { S(h, "MotionSimulationFinish", a); }
  public static void AssignedResourceGroup_setMotionSimulationPauseDuringNonWorkingTime(HandleRef h, bool a) { S(h, "MotionSimulationPauseDuringNonWorkingTime", a); }
  public static void AssignedResourceGroup_setMotionSimulationStart(HandleRef h, double a) { S(h, "MotionSimulationStart", a); }
  public static void AssignedResourceGroup_setPathAlignment(HandleRef h, int a) { S(h, "PathAlignment", a); }
  public static void AssignedResourceGroup_setPathAlignmentPoint(HandleRef h, HandleRef a) { S(h, "PathAlignmentPoint", a); }
  public static void AssignedResourceGroup_setPathID(HandleRef h, HandleRef a) { S(h, "PathID", a); }
  public static void AssignedResourceGroup_setPathMoveType(HandleRef h, int a) { S(h, "PathMoveType", a); }
  public static void AssignedResourceGroup_setTransform(HandleRef h, HandleRef a) { S(h, "Transform", a); }
  public static void AssignedResourceGroup_setUseProfileID(HandleRef h, HandleRef a) { S(h, "UseProfileID", a); }
  public static void AssignedResourceGroup_setUseReverseDirectionByPath(HandleRef h, bool a) { S(h, "UseReverseDirectionByPath", a); }
  public static void AssignedResource_clearTransform(HandleRef h) { Unset(h, "Transform"); }
  public static void AssignedResource_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr AssignedResource_create() { return N("AssignedResource"); }
  public static void AssignedResource_generateIDs(HandleRef h) { Gen(h); }
  public static double AssignedResource_getActualUnitsAssigned(HandleRef h) { return V<double>(h, "ActualUnitsAssigned"); }
  public static IntPtr AssignedResource_getCostAccountID(HandleRef h) { return G(h, "CostAccountID", "ID"); }
  public static bool AssignedResource_getDisplayAsPercent(HandleRef h) { return V<bool>(h, "DisplayAsPercent"); }
  public static bool AssignedResource_getDrivingResource(HandleRef h) { return V<bool>(h, "DrivingResource"); }
  public static IntPtr AssignedResource_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool AssignedResource_getMotionSimulationBasedOnPercentComplete(HandleRef h) { return V<bool>(h, "MotionSimulationBasedOnPercentComplete"); }
  public static double AssignedResource_getMotionSimulationFinish(HandleRef h) { return V<double>(h, "MotionSimulationFinish"); }
  public static bool AssignedResource_getMotionSimulationPauseDuringNonWorkingTime(HandleRef h) { return V<bool>(h, "MotionSimulationPauseDuringNonWorkingTime"); }
  public static double AssignedResource_getMotionSimulationStart(HandleRef h) { return V<double>(h, "MotionSimulationStart"); }
  public static int AssignedResource_getPathAlignment(HandleRef h) { return V<int>(h, "PathAlignment"); }
  public static IntPtr AssignedResource_getPathAlignmentPoint(HandleRef h) { return G(h, "PathAlignmentPoint", "Point3D"); }
  public static IntPtr AssignedResource_getPathID(HandleRef h) { return G(h, "PathID", "ID"); }
  public static int AssignedResource_getPathMoveType(HandleRef h) { return V<int>(h, "PathMoveType"); }
  public static double AssignedResource_getPercentageAssigned(HandleRef h) { return V<double>(h, "PercentageAssigned"); }
  public static double AssignedResource_getRemainingPercentageAssigned(HandleRef h) { return V<double>(h, "RemainingPercentageAssigned"); }
  public static double AssignedResource_getRemainingUnitsAssigned(HandleRef h) { return V<double>(h, "RemainingUnitsAssigned"); }
  public static IntPtr AssignedResource_getResourceID(HandleRef h) { return G(h, "ResourceID", "ID"); }
  public static int AssignedResource_getResourceUtilizationProfileType(HandleRef h) { return V<int>(h, "ResourceUtilizationProfileType"); }
  public static IntPtr AssignedResource_getRuleID(HandleRef h) { return G(h, "RuleID", "ID"); }
  public static IntPtr AssignedResource_getTransform(HandleRef h) { return G(h, "Transform", "TransformHandle"); }
  public static double AssignedResource_getUnitsAssigned(HandleRef h) { return V<double>(h, "UnitsAssigned"); }
  public static IntPtr AssignedResource_getUseProfileID(HandleRef h) { return G(h, "UseProfileID", "ID"); }
  public static bool AssignedResource_getUseReverseDirectionByPath(HandleRef h) { return V<bool>(h, "UseReverseDirectionByPath"); }
  public static void AssignedResource_setActualUnitsAssigned(HandleRef h, double a) { S(h, "ActualUnitsAssigned", a); }
  public static void AssignedResource_setCostAccountID(HandleRef h, HandleRef a) { S(h, "CostAccountID", a); }
  public static void AssignedResource_setDisplayAsPercent(HandleRef h, bool a) { S(h, "DisplayAsPercent", a); }
  public static void AssignedResource_setDrivingResource(HandleRef h, bool a) { S(h, "DrivingResource", a); }
  public static void AssignedResource_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void AssignedResource_setMotionSimulationBasedOnPercentComplete(HandleRef h, bool a) { S(h, "MotionSimulationBasedOnPercentComplete", a); }
  public static void AssignedResource_setMotionSimulationFinish(HandleRef h, double a) { S(h, "MotionSimulationFinish", a); }
  public static void AssignedResource_setMotionSimulationPauseDuringNonWorkingTime(HandleRef h, bool a) { S(h, "MotionSimulationPauseDuringNonWorkingTime", a); }
  public static void AssignedResource_setMotionSimulationStart(HandleRef h, double a) { S(h, "MotionSimulationStart", a); }
  public static void AssignedResource_setPathAlignment(HandleRef h, int a) { S(h, "PathAlignment", a); }
  public static void AssignedResource_setPathAlignmentPoint(HandleRef h, HandleRef a) { S(h, "PathAlignmentPoint", a); }
  public static void AssignedResource_setPathID(HandleRef h, HandleRef a) { S(h, "PathID", a); }
  public static void AssignedResource_setPathMoveType(HandleRef h, int a) { S(h, "PathMoveType", a); }
  public static void AssignedResource_setPercentageAssigned(HandleRef h, double a) { S(h, "PercentageAssigned", a); }
  public static void AssignedResource_setRemainingPercentageAssigned(HandleRef h, double a) { S(h, "RemainingPercentageAssigned", a); }
  public static void AssignedResource_setRemainingUnitsAssigned(HandleRef h, double a) { S(h, "RemainingUnitsAssigned", a); }
  public static void AssignedResource_setResourceID(HandleRef h, HandleRef a) { S(h, "ResourceID", a); }
  public static void AssignedResource_setResourceUtilizationProfileType(HandleRef h, int a) { S(h, "ResourceUtilizationProfileType", a); }
  public static void AssignedResource_setRuleID(HandleRef h, HandleRef a) { S(h, "RuleID", a); }
  public static void AssignedResource_setTransform(HandleRef h, HandleRef a) { S(h, "Transform", a); }
  public static void AssignedResource_setUnitsAssigned(HandleRef h, double a) { S(h, "UnitsAssigned", a); }
  public static void AssignedResource_setUseProfileID(HandleRef h, HandleRef a) { S(h, "UseProfileID", a); }
  public static void AssignedResource_setUseReverseDirectionByPath(HandleRef h, bool a) { S(h, "UseReverseDirectionByPath", a); }
  public static void AssignedResource_unsetActualUnitsAssigned(HandleRef h) { Unset(h, "ActualUnitsAssigned"); }
  public static void AssignedResource_unsetRemainingPercentageAssigned(HandleRef h) { Unset(h, "RemainingPercentageAssigned"); }
  public static void AssignedResource_unsetRemainingUnitsAssigned(HandleRef h) { Unset(h, "RemainingUnitsAssigned"); }
  public static void AssignedRisk_addCost(HandleRef h, HandleRef a) { Add(h, "Cost", a); }
  public static void AssignedRisk_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr AssignedRisk_create() { return N("AssignedRisk"); }
  public static void AssignedRisk_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr AssignedRisk_getBufferID(HandleRef h) { return G(h, "BufferID", "ID"); }
  public static IntPtr AssignedRisk_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr AssignedRisk_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr AssignedRisk_getRiskID(HandleRef h) { return G(h, "RiskID", "ID"); }
  public static int AssignedRisk_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr AssignedRisk_getValueFixed(HandleRef h) { return G(h, "ValueFixed", "Duration"); }
  public static int AssignedRisk_getValueMode(HandleRef h) { return V<int>(h, "ValueMode"); }
  public static double AssignedRisk_getValuePercent(HandleRef h) { return V<double>(h, "ValuePercent"); }
  public static int AssignedRisk_getWeight(HandleRef h) { return V<int>(h, "Weight"); }
  public static void AssignedRisk_removeAllCosts(HandleRef h) { RemoveAll(h, "Cost"); }
  public static void AssignedRisk_removeCost(HandleRef h, HandleRef a) { Remove(h, "Cost", a); }
  public static void AssignedRisk_setBufferID(HandleRef h, HandleRef a) { S(h, "BufferID", a); }
  public static void AssignedRisk_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void AssignedRisk_setRiskID(HandleRef h, HandleRef a) { S(h, "RiskID", a); }
  public static void AssignedRisk_setStatus(HandleRef h, int a) { S(h, "Status", a); }
  public static void AssignedRisk_setValueFixed(HandleRef h, HandleRef a) { S(h, "ValueFixed", a); }
  public static void AssignedRisk_setValueMode(HandleRef h, int a) { S(h, "ValueMode", a); }
  public static void AssignedRisk_setValuePercent(HandleRef h, double a) { S(h, "ValuePercent", a); }
  public static void AssignedRisk_setWeight(HandleRef h, int a) { S(h, "Weight", a); }
  public static IntPtr BrowserAuthentication_getAccessToken(HandleRef h) { return G(h, "AccessToken", "String"); }
  public static IntPtr BrowserAuthentication_getErrorMessage(HandleRef h) { return G(h, "ErrorMessage", "String"); }
  public static void ByteArray_add(HandleRef h, byte a) { Push(h, a); }
  public static void ByteArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static byte ByteArray_at(HandleRef h, int a) { return At<byte>(h, a); }
  public static int ByteArray_capacity(HandleRef h) { return Capacity(h); }
  public static void ByteArray_clear(HandleRef h) { Clear(h); }
  public static void ByteArray_decodeBase64(HandleRef h, string a) { Decode(h, a); }
  public static bool ByteArray_empty(HandleRef h) { return Empty(h); }
  public static string ByteArray_encodeBase64(HandleRef h) { return Encode(h); }
  public static void ByteArray_insert(HandleRef h, int a, byte b) { Insert(h, a, b); }
  public static void ByteArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void ByteArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void ByteArray_set(HandleRef h, int a, byte b) { Set(h, a, b); }
  public static int ByteArray_size(HandleRef h) { return Size(h); }
  public static void CalendarDayType_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr CalendarDayType_create() { return N("CalendarDayType"); }
  public static void CalendarDayType_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr CalendarDayType_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static int CalendarDayType_getDayType(HandleRef h) { return V<int>(h, "DayType"); }
  public static IntPtr CalendarDayType_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr CalendarDayType_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static void CalendarDayType_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void CalendarDayType_setDayType(HandleRef h, int a) { S(h, "DayType", a); }
  public static void CalendarDayType_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void CalendarDayType_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Calendar_addCalendarDayType(HandleRef h, HandleRef a) { Add(h, "CalendarDayType", a); }
  public static void Calendar_addSubCalendar(HandleRef h, HandleRef a) { Add(h, "SubCalendar", a); }
  public static void Calendar_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Calendar_create() { return N("Calendar"); }
  public static void Calendar_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Calendar_getCalendarDayTypes(HandleRef h) { return L(h, "CalendarDayType", "ICalendarDayTypeArray"); }
  public static IntPtr Calendar_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Calendar_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Calendar_getNonWorkingDay(HandleRef h) { return G(h, "NonWorkingDay", "ICalendarDayType"); }
  public static IntPtr Calendar_getNormalDay(HandleRef h) { return G(h, "NormalDay", "ICalendarDayType"); }
  public static IntPtr Calendar_getSubCalendars(HandleRef h) { return L(h, "SubCalendar", "ICalendarArray"); }
  public static void Calendar_removeAllCalendarDayTypes(HandleRef h) { RemoveAll(h, "CalendarDayType"); }
  public static void Calendar_removeAllSubCalendars(HandleRef h) { RemoveAll(h, "SubCalendar"); }
  public static void Calendar_removeCalendarDayType(HandleRef h, HandleRef a) { Remove(h, "CalendarDayType", a); }
  public static bool Calendar_removeSubCalendar(HandleRef h, HandleRef a) { return Remove(h, "SubCalendar", a); }
  public static void Calendar_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Calendar_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static IntPtr CameraHandle_getValue(HandleRef h) { return G(h, "Value", "Camera"); }
  public static bool CameraHandle_hasValue(HandleRef h) { return Has(h, "Value"); }
  public static void CameraHandle_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void Camera_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void Camera_setForwards(HandleRef h, HandleRef a) { S(h, "Forwards", a); }
  public static void Camera_setPosition(HandleRef h, HandleRef a) { S(h, "Position", a); }
  public static void Camera_setProjectionMode(HandleRef h, int a) { S(h, "ProjectionMode", a); }
  public static void Camera_setUp(HandleRef h, HandleRef a) { S(h, "Up", a); }
  public static void Circle_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Circle_create() { return N("Circle"); }
  public static IntPtr Circle_getPoint1(HandleRef h) { return G(h, "Point1", "Point3D"); }
  public static IntPtr Circle_getPoint2(HandleRef h) { return G(h, "Point2", "Point3D"); }
  public static IntPtr Circle_getPoint3(HandleRef h) { return G(h, "Point3", "Point3D"); }
  public static void Circle_setPoint1(HandleRef h, HandleRef a) { S(h, "Point1", a); }
  public static void Circle_setPoint2(HandleRef h, HandleRef a) { S(h, "Point2", a); }
  public static void Circle_setPoint3(HandleRef h, HandleRef a) { S(h, "Point3", a); }
  public static void CircularArc_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr CircularArc_create() { return N("CircularArc"); }
  public static IntPtr CircularArc_getPoint1(HandleRef h) { return G(h, "Point1", "Point3D"); }
  public static IntPtr CircularArc_getPoint2(HandleRef h) { return G(h, "Point2", "Point3D"); }
  public static IntPtr CircularArc_getPoint3(HandleRef h) { return G(h, "Point3", "Point3D"); }
  public static void CircularArc_setPoint1(HandleRef h, HandleRef a) { S(h, "Point1", a); }
  public static void CircularArc_setPoint2(HandleRef h, HandleRef a) { S(h, "Point2", a); }
  public static void CircularArc_setPoint3(HandleRef h, HandleRef a) { S(h, "Point3", a); }
  public static IntPtr ClientSecretAuthentication_getAccessToken(HandleRef h) { return G(h, "AccessToken", "String"); }
  public static IntPtr ClientSecretAuthentication_getErrorMessage(HandleRef h) { return G(h, "ErrorMessage", "String"); }
  public static void CodeValue_addSubCodeValue(HandleRef h, HandleRef a) { Add(h, "SubCodeValue", a); }
  public static void CodeValue_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr CodeValue_create() { return N("CodeValue"); }
  public static void CodeValue_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr CodeValue_getBarColor(HandleRef h) { return G(h, "BarColor", "ColorRGB"); }
  public static IntPtr CodeValue_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr CodeValue_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr CodeValue_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr CodeValue_getSubCodeValues(HandleRef h) { return L(h, "SubCodeValue", "ICodeValueArray"); }
  public static void CodeValue_removeAllSubCodeValues(HandleRef h) { RemoveAll(h, "SubCodeValue"); }
  public static bool CodeValue_removeSubCodeValue(HandleRef h, HandleRef a) { return Remove(h, "SubCodeValue", a); }
  public static void CodeValue_setBarColor(HandleRef h, HandleRef a) { S(h, "BarColor", a); }
  public static void CodeValue_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void CodeValue_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void CodeValue_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Code_addCodeValue(HandleRef h, HandleRef a) { Add(h, "CodeValue", a); }
  public static void Code_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Code_create() { return N("Code"); }
  public static void Code_generateIDs(HandleRef h) { Gen(h); }
  public static int Code_getCategory(HandleRef h) { return V<int>(h, "Category"); }
  public static IntPtr Code_getCodeValues(HandleRef h) { return L(h, "CodeValue", "ICodeValueArray"); }
  public static IntPtr Code_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int Code_getMaxValueLength(HandleRef h) { return V<int>(h, "MaxValueLength"); }
  public static IntPtr Code_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int Code_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static void Code_removeAllCodeValues(HandleRef h) { RemoveAll(h, "CodeValue"); }
  public static bool Code_removeCodeValue(HandleRef h, HandleRef a) { return Remove(h, "CodeValue", a); }
  public static void Code_setCategory(HandleRef h, int a) { S(h, "Category", a); }
  public static void Code_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Code_setMaxValueLength(HandleRef h, int a) { S(h, "MaxValueLength", a); }
  public static void Code_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Code_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void Company_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Company_create() { return N("Company"); }
  public static void Company_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Company_getAddress(HandleRef h) { return G(h, "Address", "String"); }
  public static IntPtr Company_getCalendarID(HandleRef h) { return G(h, "CalendarID", "ID"); }
  public static IntPtr Company_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr Company_getEmailAddress(HandleRef h) { return G(h, "EmailAddress", "String"); }
  public static IntPtr Company_getFaxNumber(HandleRef h) { return G(h, "FaxNumber", "String"); }
  public static IntPtr Company_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Company_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Company_getTelephoneNumber(HandleRef h) { return G(h, "TelephoneNumber", "String"); }
  public static int Company_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr Company_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static void Company_setAddress(HandleRef h, HandleRef a) { S(h, "Address", a); }
  public static void Company_setCalendarID(HandleRef h, HandleRef a) { S(h, "CalendarID", a); }
  public static void Company_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void Company_setEmailAddress(HandleRef h, HandleRef a) { S(h, "EmailAddress", a); }
  public static void Company_setFaxNumber(HandleRef h, HandleRef a) { S(h, "FaxNumber", a); }
  public static void Company_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Company_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Company_setTelephoneNumber(HandleRef h, HandleRef a) { S(h, "TelephoneNumber", a); }
  public static void Company_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void Company_setURL(HandleRef h, HandleRef a) { S(h, "URL", a); }
  public static void CuttingPlane_generateIDs(HandleRef h) { Gen(h); }
  public static void CuttingPlane_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void CuttingPlane_setShowManipulator(HandleRef h, bool a) { S(h, "ShowManipulator", a); }
  public static void CuttingPlane_setTransform(HandleRef h, HandleRef a) { S(h, "Transform", a); }
  public static void Cylinder_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Cylinder_create() { return N("Cylinder"); }
  public static int Cylinder_getCapStyle(HandleRef h) { return V<int>(h, "CapStyle"); }
  public static IntPtr Cylinder_getPoint1(HandleRef h) { return G(h, "Point1", "Point3D"); }
  public static IntPtr Cylinder_getPoint2(HandleRef h) { return G(h, "Point2", "Point3D"); }
  public static double Cylinder_getRadius(HandleRef h) { return V<double>(h, "Radius"); }
  public static void Cylinder_setCapStyle(HandleRef h, int a) { S(h, "CapStyle", a); }
  public static void Cylinder_setPoint1(HandleRef h, HandleRef a) { S(h, "Point1", a); }
  public static void Cylinder_setPoint2(HandleRef h, HandleRef a) { S(h, "Point2", a); }
  public static void Cylinder_setRadius(HandleRef h, double a) { S(h, "Radius", a); }
  public static void Document_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Document_create() { return N("Document"); }
  public static void Document_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Document_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr Document_getDocumentCode(HandleRef h) { return G(h, "DocumentCode", "String"); }
  public static ulong Document_getDocumentLength(HandleRef h) { return V<ulong>(h, "DocumentLength"); }
  public static bool Document_getExternalDocument(HandleRef h) { return V<bool>(h, "ExternalDocument"); }
  public static IntPtr Document_getFileName(HandleRef h) { return G(h, "FileName", "String"); }
  public static IntPtr Document_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Document_getTime(HandleRef h) { return G(h, "Time", "DateTime"); }
  public static IntPtr Document_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static IntPtr Document_getUserID(HandleRef h) { return G(h, "UserID", "ID"); }
  public static void Document_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void Document_setDocumentCode(HandleRef h, HandleRef a) { S(h, "DocumentCode", a); }
  public static void Document_setExternalDocument(HandleRef h, bool a) { S(h, "ExternalDocument", a); }
  public static void Document_setFileName(HandleRef h, HandleRef a) { S(h, "FileName", a); }
  public static void Document_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Document_setTime(HandleRef h, HandleRef a) { S(h, "Time", a); }
  public static void Document_setURL(HandleRef h, HandleRef a) { S(h, "URL", a); }
  public static void Document_setUserID(HandleRef h, HandleRef a) { S(h, "UserID", a); }
  public static void DoubleArray_add(HandleRef h, double a) { Push(h, a); }
  public static void DoubleArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static double DoubleArray_at(HandleRef h, int a) { return At<double>(h, a); }
  public static int DoubleArray_capacity(HandleRef h) { return Capacity(h); }
  public static void DoubleArray_clear(HandleRef h) { Clear(h); }
  public static void DoubleArray_decodeBase64(HandleRef h, string a) { Decode(h, a); }
  public static bool DoubleArray_empty(HandleRef h) { return Empty(h); }
  public static string DoubleArray_encodeBase64(HandleRef h) { return Encode(h); }
  public static void DoubleArray_insert(HandleRef h, int a, double b) { Insert(h, a, b); }
  public static void DoubleArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void DoubleArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void DoubleArray_set(HandleRef h, int a, double b) { Set(h, a, b); }
  public static int DoubleArray_size(HandleRef h) { return Size(h); }
  public static void Ellipse_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Ellipse_create() { return N("Ellipse"); }
  public static IntPtr Ellipse_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr Ellipse_getMajorAxis(HandleRef h) { return G(h, "MajorAxis", "Point3D"); }
  public static IntPtr Ellipse_getMinorAxis(HandleRef h) { return G(h, "MinorAxis", "Point3D"); }
  public static void Ellipse_setCenter(HandleRef h, HandleRef a) { S(h, "Center", a); }
  public static void Ellipse_setMajorAxis(HandleRef h, HandleRef a) { S(h, "MajorAxis", a); }
  public static void Ellipse_setMinorAxis(HandleRef h, HandleRef a) { S(h, "MinorAxis", a); }
  public static void EllipticalArc_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr EllipticalArc_create() { return N("EllipticalArc"); }
  public static IntPtr EllipticalArc_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static double EllipticalArc_getEnd(HandleRef h) { return V<double>(h, "End"); }
  public static IntPtr EllipticalArc_getMajorAxis(HandleRef h) { return G(h, "MajorAxis", "Point3D"); }
  public static IntPtr EllipticalArc_getMinorAxis(HandleRef h) { return G(h, "MinorAxis", "Point3D"); }
  public static double EllipticalArc_getStart(HandleRef h) { return V<double>(h, "Start"); }
  public static void EllipticalArc_setCenter(HandleRef h, HandleRef a) { S(h, "Center", a); }
  public static void EllipticalArc_setEnd(HandleRef h, double a) { S(h, "End", a); }
  public static void EllipticalArc_setMajorAxis(HandleRef h, HandleRef a) { S(h, "MajorAxis", a); }
  public static void EllipticalArc_setMinorAxis(HandleRef h, HandleRef a) { S(h, "MinorAxis", a); }
  public static void EllipticalArc_setStart(HandleRef h, double a) { S(h, "Start", a); }
  public static void Entity3DFilter_add3D(HandleRef h, HandleRef a) { Add(h, "3D", a); }
  public static void Entity3DFilter_addResource(HandleRef h, HandleRef a) { Add(h, "Resource", a); }
  public static void Entity3DFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Entity3DFilter_create() { return N("Entity3DFilter"); }
  public static void Entity3DFilter_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Entity3DFilter_get3DFilter(HandleRef h) { return G(h, "3DFilter", "IEntity3DSubFilter"); }
  public static IntPtr Entity3DFilter_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static int Entity3DFilter_getFilterMode(HandleRef h) { return V<int>(h, "FilterMode"); }
  public static IntPtr Entity3DFilter_getFilteredColor(HandleRef h) { return G(h, "FilteredColor", "ColorRGB"); }
  public static int Entity3DFilter_getFilteredTransparency(HandleRef h) { return V<int>(h, "FilteredTransparency"); }
  public static bool Entity3DFilter_getFilteredUseOriginalColor(HandleRef h) { return V<bool>(h, "FilteredUseOriginalColor"); }
  public static bool Entity3DFilter_getFilteredUseOriginalTransparency(HandleRef h) { return V<bool>(h, "FilteredUseOriginalTransparency"); }
  public static bool Entity3DFilter_getFilteredVisible(HandleRef h) { return V<bool>(h, "FilteredVisible"); }
  public static IntPtr Entity3DFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Entity3DFilter_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int Entity3DFilter_getPolarity(HandleRef h) { return V<int>(h, "Polarity"); }
  public static IntPtr Entity3DFilter_getResourcesFilter(HandleRef h) { return G(h, "ResourcesFilter", "IResourcesSubFilter"); }
  public static IntPtr Entity3DFilter_getUnFilteredColor(HandleRef h) { return G(h, "UnFilteredColor", "ColorRGB"); }
  public static int Entity3DFilter_getUnFilteredTransparency(HandleRef h) { return V<int>(h, "UnFilteredTransparency"); }
  public static bool Entity3DFilter_getUnFilteredUseOriginalColor(HandleRef h) { return V<bool>(h, "UnFilteredUseOriginalColor"); }
  public static bool Entity3DFilter_getUnFilteredUseOriginalTransparency(HandleRef h) { return V<bool>(h, "UnFilteredUseOriginalTransparency"); }
  public static bool Entity3DFilter_getUnFilteredVisible(HandleRef h) { return V<bool>(h, "UnFilteredVisible"); }
  public static IntPtr Entity3DFilter_getUserID(HandleRef h) { return G(h, "UserID", "ID"); }
  public static void Entity3DFilter_remove3D(HandleRef h, HandleRef a) { Remove(h, "3D", a); }
  public static void Entity3DFilter_removeResource(HandleRef h, HandleRef a) { Remove(h, "Resource", a); }
  public static void Entity3DFilter_set3DFilter(HandleRef h, HandleRef a) { S(h, "3DFilter", a); }
  public static void Entity3DFilter_setCompanyID(HandleRef h, HandleRef a) { S(h, "CompanyID", a); }
  public static void Entity3DFilter_setFilterMode(HandleRef h, int a) { S(h, "FilterMode", a); }
  public static void Entity3DFilter_setFilteredColor(HandleRef h, HandleRef a) { S(h, "FilteredColor", a); }
  public static void Entity3DFilter_setFilteredTransparency(HandleRef h, int a) { S(h, "FilteredTransparency", a); }
  public static void Entity3DFilter_setFilteredUseOriginalColor(HandleRef h, bool a) { S(h, "FilteredUseOriginalColor", a); }
  public static void Entity3DFilter_setFilteredUseOriginalTransparency(HandleRef h, bool a) { S(h, "FilteredUseOriginalTransparency", a); }
  public static void Entity3DFilter_setFilteredVisible(HandleRef h, bool a) { S(h, "FilteredVisible", a); }
  public static void Entity3DFilter_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Entity3DFilter_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Entity3DFilter_setPolarity(HandleRef h, int a) { S(h, "Polarity", a); }
  public static void Entity3DFilter_setResourcesFilter(HandleRef h, HandleRef a) { S(h, "ResourcesFilter", a); }
  public static void Entity3DFilter_setUnFilteredColor(HandleRef h, HandleRef a) { S(h, "UnFilteredColor", a); }
  public static void Entity3DFilter_setUnFilteredTransparency(HandleRef h, int a) { S(h, "UnFilteredTransparency", a); }
  public static void Entity3DFilter_setUnFilteredUseOriginalColor(HandleRef h, bool a) { S(h, "UnFilteredUseOriginalColor", a); }
  public static void Entity3DFilter_setUnFilteredUseOriginalTransparency(HandleRef h, bool a) { S(h, "UnFilteredUseOriginalTransparency", a); }
  public static void Entity3DFilter_setUnFilteredVisible(HandleRef h, bool a) { S(h, "UnFilteredVisible", a); }
  public static void Entity3DFilter_setUserID(HandleRef h, HandleRef a) { S(h, "UserID", a); }
  public static void Entity3DSubFilter_add3D(HandleRef h, HandleRef a) { Add(h, "3D", a); }
  public static void Entity3DSubFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Entity3DSubFilter_create() { return N("Entity3DSubFilter"); }
  public static void Entity3DSubFilter_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Entity3DSubFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool Entity3DSubFilter_getInUse(HandleRef h) { return V<bool>(h, "InUse"); }
  public static int Entity3DSubFilter_getPolarity(HandleRef h) { return V<int>(h, "Polarity"); }
  public static void Entity3DSubFilter_remove3D(HandleRef h, HandleRef a) { Remove(h, "3D", a); }
  public static void Entity3DSubFilter_removeAll3D(HandleRef h) { RemoveAll(h, "3D"); }
  public static void Entity3DSubFilter_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Entity3DSubFilter_setInUse(HandleRef h, bool a) { S(h, "InUse", a); }
  public static void Entity3DSubFilter_setPolarity(HandleRef h, int a) { S(h, "Polarity", a); }
  public static void Entity3D_addDocumentID(HandleRef h, HandleRef a) { Add(h, "DocumentID", a); }
  public static void Entity3D_addNote(HandleRef h, HandleRef a) { Add(h, "Note", a); }
  public static void Entity3D_addSubEntity(HandleRef h, HandleRef a) { Add(h, "SubEntity", a); }
  public static void Entity3D_addUserFieldValue(HandleRef h, HandleRef a) { Add(h, "UserFieldValue", a); }
  public static void Entity3D_clearLineProperties(HandleRef h) { Unset(h, "LineProperties"); }
  public static void Entity3D_clearMaterial(HandleRef h) { Unset(h, "Material"); }
  public static void Entity3D_clearTextProperties(HandleRef h) { Unset(h, "TextProperties"); }
  public static void Entity3D_clearTextureMatrix(HandleRef h) { Unset(h, "TextureMatrix"); }
  public static void Entity3D_clearTransform(HandleRef h) { Unset(h, "Transform"); }
  public static void Entity3D_clearTransformOnImport(HandleRef h) { Unset(h, "TransformOnImport"); }
  public static void Entity3D_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Entity3D_create() { return N("Entity3D"); }
  public static void Entity3D_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Entity3D_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr Entity3D_getEffectiveSubEntities(HandleRef h) { return G(h, "EffectiveSubEntities", "IEntity3DArray"); }
  public static bool Entity3D_getExposed(HandleRef h) { return V<bool>(h, "Exposed"); }
  public static IntPtr Entity3D_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Entity3D_getLineProperties(HandleRef h) { return G(h, "LineProperties", "LinePropertiesHandle"); }
  public static IntPtr Entity3D_getMaterial(HandleRef h) { return G(h, "Material", "MaterialHandle"); }
  public static IntPtr Entity3D_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Entity3D_getNameOnImport(HandleRef h) { return G(h, "NameOnImport", "String"); }
  public static IntPtr Entity3D_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static IntPtr Entity3D_getSubEntities(HandleRef h) { return L(h, "SubEntity", "IEntity3DArray"); }
  public static IntPtr Entity3D_getTextProperties(HandleRef h) { return G(h, "TextProperties", "TextPropertiesHandle"); }
  public static IntPtr Entity3D_getTextureMatrix(HandleRef h) { return G(h, "TextureMatrix", "TransformHandle"); }
  public static IntPtr Entity3D_getTransform(HandleRef h) { return G(h, "Transform", "TransformHandle"); }
  public static IntPtr Entity3D_getTransformOnImport(HandleRef h) { return G(h, "TransformOnImport", "TransformHandle"); }
  public static IntPtr Entity3D_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static bool Entity3D_hasEffectiveSubEntities(HandleRef h) { return Has(h, "EffectiveSubEntities"); }
  public static void Entity3D_removeAllDocumentIDs(HandleRef h) { RemoveAll(h, "DocumentID"); }
  public static void Entity3D_removeAllNotes(HandleRef h) { RemoveAll(h, "Note"); }
  public static void Entity3D_removeAllSubEntities(HandleRef h) { RemoveAll(h, "SubEntity"); }
  public static void Entity3D_removeAllUserFieldValues(HandleRef h) { RemoveAll(h, "UserFieldValue"); }
  public static void Entity3D_removeDocumentID(HandleRef h, HandleRef a) { Remove(h, "DocumentID", a); }
  public static void Entity3D_removeNote(HandleRef h, HandleRef a) { Remove(h, "Note", a); }
  public static void Entity3D_removeSubEntity(HandleRef h, HandleRef a) { Remove(h, "SubEntity", a); }
  public static void Entity3D_removeUserFieldValue(HandleRef h, HandleRef a) { Remove(h, "UserFieldValue", a); }
  public static void Entity3D_setExposed(HandleRef h, bool a) { S(h, "Exposed", a); }
  public static void Entity3D_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Entity3D_setLineProperties(HandleRef h, HandleRef a) { S(h, "LineProperties", a); }
  public static void Entity3D_setMaterial(HandleRef h, HandleRef a) { S(h, "Material", a); }
  public static void Entity3D_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Entity3D_setNameOnImport(HandleRef h, HandleRef a) { S(h, "NameOnImport", a); }
  public static void Entity3D_setTextProperties(HandleRef h, HandleRef a) { S(h, "TextProperties", a); }
  public static void Entity3D_setTextureMatrix(HandleRef h, HandleRef a) { S(h, "TextureMatrix", a); }
  public static void Entity3D_setTransform(HandleRef h, HandleRef a) { S(h, "Transform", a); }
  public static void Entity3D_setTransformOnImport(HandleRef h, HandleRef a) { S(h, "TransformOnImport", a); }
  public static IntPtr EntityAppearanceHandle_getValue(HandleRef h) { return G(h, "Value", "EntityAppearance"); }
  public static bool EntityAppearanceHandle_hasValue(HandleRef h) { return Has(h, "Value"); }
  public static void EntityAppearanceHandle_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void EntityAppearance_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void EntityAppearance_setAnimationType(HandleRef h, int a) { S(h, "AnimationType", a); }
  public static void EntityAppearance_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void EntityAppearance_setFinishOpaqueness(HandleRef h, int a) { S(h, "FinishOpaqueness", a); }
  public static void EntityAppearance_setFinishTransparency(HandleRef h, int a) { S(h, "FinishTransparency", a); }
  public static void EntityAppearance_setGrowDirection(HandleRef h, HandleRef a) { S(h, "GrowDirection", a); }
  public static void EntityAppearance_setGrowthSimulationBasedOnPercentComplete(HandleRef h, bool a) { S(h, "GrowthSimulationBasedOnPercentComplete", a); }
  public static void EntityAppearance_setGrowthSimulationPauseDuringNonWorkingTime(HandleRef h, bool a) { S(h, "GrowthSimulationPauseDuringNonWorkingTime", a); }
  public static void EntityAppearance_setInvertGrowth(HandleRef h, bool a) { S(h, "InvertGrowth", a); }
  public static void EntityAppearance_setOpaqueness(HandleRef h, int a) { S(h, "Opaqueness", a); }
  public static void EntityAppearance_setStartOpaqueness(HandleRef h, int a) { S(h, "StartOpaqueness", a); }
  public static void EntityAppearance_setStartTransparency(HandleRef h, int a) { S(h, "StartTransparency", a); }
  public static void EntityAppearance_setTransparency(HandleRef h, int a) { S(h, "Transparency", a); }
  public static void EntityAppearance_setUseOriginalColor(HandleRef h, bool a) { S(h, "UseOriginalColor", a); }
  public static void EntityAppearance_setUseOriginalTransparency(HandleRef h, bool a) { S(h, "UseOriginalTransparency", a); }
  public static void Exporter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static bool Exporter_isNull(HandleRef h) { return !Valid(h); }
  public static void FloatArray_add(HandleRef h, float a) { Push(h, a); }
  public static void FloatArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static IntPtr IAssignedResourceGroupArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IAssignedResourceGroupArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IAssignedResourceGroupArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IAssignedResourceGroupArray_size(HandleRef h) { return Size(h); }
  public static void IAssignedResourceGroup_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IAssignedResourceGroup_getGroupID(HandleRef h) { return G(h, "GroupID", "ID"); }
  public static IntPtr IAssignedResourceGroup_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IAssignedResourceGroup_getMotionSimulationBasedOnPercentComplete(HandleRef h) { return V<bool>(h, "MotionSimulationBasedOnPercentComplete"); }
  public static double IAssignedResourceGroup_getMotionSimulationFinish(HandleRef h) { return V<double>(h, "MotionSimulationFinish"); }
  public static bool IAssignedResourceGroup_getMotionSimulationPauseDuringNonWorkingTime(HandleRef h) { return V<bool>(h, "MotionSimulationPauseDuringNonWorkingTime"); }
  public static double IAssignedResourceGroup_getMotionSimulationStart(HandleRef h) { return V<double>(h, "MotionSimulationStart"); }
  public static int IAssignedResourceGroup_getPathAlignment(HandleRef h) { return V<int>(h, "PathAlignment"); }
  public static IntPtr IAssignedResourceGroup_getPathAlignmentPoint(HandleRef h) { return G(h, "PathAlignmentPoint", "Point3D"); }
  public static IntPtr IAssignedResourceGroup_getPathID(HandleRef h) { return G(h, "PathID", "ID"); }
  public static int IAssignedResourceGroup_getPathMoveType(HandleRef h) { return V<int>(h, "PathMoveType"); }
  public static IntPtr IAssignedResourceGroup_getSpatialUseProfileID(HandleRef h) { return G(h, "SpatialUseProfileID", "ID"); }
  public static IntPtr IAssignedResourceGroup_getTransform(HandleRef h) { return G(h, "Transform", "TransformHandle"); }
  public static IntPtr IAssignedResourceGroup_getUseProfileID(HandleRef h) { return G(h, "UseProfileID", "ID"); }
  public static bool IAssignedResourceGroup_getUseReverseDirectionByPath(HandleRef h) { return V<bool>(h, "UseReverseDirectionByPath"); }
  public static bool IAssignedResourceGroup_isValid(HandleRef h) { return Valid(h); }
  public static void ICircle_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICircle_getPoint1(HandleRef h) { return G(h, "Point1", "Point3D"); }
  public static IntPtr ICircle_getPoint2(HandleRef h) { return G(h, "Point2", "Point3D"); }
  public static IntPtr ICircle_getPoint3(HandleRef h) { return G(h, "Point3", "Point3D"); }
  public static bool ICircle_isValid(HandleRef h) { return Valid(h); }
  public static void ICircularArc_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICircularArc_getPoint1(HandleRef h) { return G(h, "Point1", "Point3D"); }
  public static IntPtr ICircularArc_getPoint2(HandleRef h) { return G(h, "Point2", "Point3D"); }
  public static IntPtr ICircularArc_getPoint3(HandleRef h) { return G(h, "Point3", "Point3D"); }
  public static bool ICircularArc_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ICodeArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ICodeArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICodeArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ICodeArray_size(HandleRef h) { return Size(h); }
  public static IntPtr ICodeValueArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ICodeValueArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICodeValueArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ICodeValueArray_size(HandleRef h) { return Size(h); }
  public static void ICodeValue_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICodeValue_getBarColor(HandleRef h) { return G(h, "BarColor", "ColorRGB"); }
  public static IntPtr ICodeValue_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr ICodeValue_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ICodeValue_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr ICodeValue_getSubCodeValues(HandleRef h) { return L(h, "SubCodeValue", "ICodeValueArray"); }
  public static bool ICodeValue_isValid(HandleRef h) { return Valid(h); }
  public static void ICode_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static int ICode_getCategory(HandleRef h) { return V<int>(h, "Category"); }
  public static IntPtr ICode_getCodeValues(HandleRef h) { return L(h, "CodeValue", "ICodeValueArray"); }
  public static IntPtr ICode_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int ICode_getMaxValueLength(HandleRef h) { return V<int>(h, "MaxValueLength"); }
  public static IntPtr ICode_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int ICode_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool ICode_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ICompanyArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ICompanyArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICompanyArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ICompanyArray_size(HandleRef h) { return Size(h); }
  public static void ICompany_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICompany_getAddress(HandleRef h) { return G(h, "Address", "String"); }
  public static IntPtr ICompany_getCalendarID(HandleRef h) { return G(h, "CalendarID", "ID"); }
  public static IntPtr ICompany_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr ICompany_getEmailAddress(HandleRef h) { return G(h, "EmailAddress", "String"); }
  public static IntPtr ICompany_getFaxNumber(HandleRef h) { return G(h, "FaxNumber", "String"); }
  public static IntPtr ICompany_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ICompany_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr ICompany_getTelephoneNumber(HandleRef h) { return G(h, "TelephoneNumber", "String"); }
  public static int ICompany_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr ICompany_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static bool ICompany_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ICostArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ICostArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICostArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ICostArray_size(HandleRef h) { return Size(h); }
  public static void ICost_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static double ICost_getAmount(HandleRef h) { return V<double>(h, "Amount"); }
  public static IntPtr ICost_getCostAccountID(HandleRef h) { return G(h, "CostAccountID", "ID"); }
  public static IntPtr ICost_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr ICost_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int ICost_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool ICost_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ICuttingPlaneArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ICuttingPlaneArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICuttingPlaneArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ICuttingPlaneArray_size(HandleRef h) { return Size(h); }
  public static void ICuttingPlane_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ICuttingPlane_getBoxSize(HandleRef h) { return G(h, "BoxSize", "Point3D"); }
  public static IntPtr ICuttingPlane_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ICuttingPlane_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static bool ICuttingPlane_getShowManipulator(HandleRef h) { return V<bool>(h, "ShowManipulator"); }
  public static bool ICuttingPlane_getShowPlane(HandleRef h) { return V<bool>(h, "ShowPlane"); }
  public static IntPtr ICuttingPlane_getTransform(HandleRef h) { return G(h, "Transform", "Transform"); }
  public static int ICuttingPlane_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool ICuttingPlane_isValid(HandleRef h) { return Valid(h); }
  public static void ICylinder_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static int ICylinder_getCapStyle(HandleRef h) { return V<int>(h, "CapStyle"); }
  public static IntPtr ICylinder_getPoint1(HandleRef h) { return G(h, "Point1", "Point3D"); }
  public static IntPtr ICylinder_getPoint2(HandleRef h) { return G(h, "Point2", "Point3D"); }
  public static double ICylinder_getRadius(HandleRef h) { return V<double>(h, "Radius"); }
  public static bool ICylinder_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IDocumentArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IDocumentArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IDocumentArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IDocumentArray_size(HandleRef h) { return Size(h); }
  public static void IDocument_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IDocument_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IDocument_getDocumentCode(HandleRef h) { return G(h, "DocumentCode", "String"); }
  public static ulong IDocument_getDocumentLength(HandleRef h) { return V<ulong>(h, "DocumentLength"); }
  public static bool IDocument_getExternalDocument(HandleRef h) { return V<bool>(h, "ExternalDocument"); }
  public static IntPtr IDocument_getFileName(HandleRef h) { return G(h, "FileName", "String"); }
  public static IntPtr IDocument_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IDocument_getTime(HandleRef h) { return G(h, "Time", "DateTime"); }
  public static IntPtr IDocument_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static IntPtr IDocument_getUserID(HandleRef h) { return G(h, "UserID", "ID"); }
  public static bool IDocument_isValid(HandleRef h) { return Valid(h); }
  public static void IEllipse_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEllipse_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr IEllipse_getMajorAxis(HandleRef h) { return G(h, "MajorAxis", "Point3D"); }
  public static IntPtr IEllipse_getMinorAxis(HandleRef h) { return G(h, "MinorAxis", "Point3D"); }
  public static bool IEllipse_isValid(HandleRef h) { return Valid(h); }
  public static void IEllipticalArc_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEllipticalArc_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static double IEllipticalArc_getEnd(HandleRef h) { return V<double>(h, "End"); }
  public static IntPtr IEllipticalArc_getMajorAxis(HandleRef h) { return G(h, "MajorAxis", "Point3D"); }
  public static IntPtr IEllipticalArc_getMinorAxis(HandleRef h) { return G(h, "MinorAxis", "Point3D"); }
  public static double IEllipticalArc_getStart(HandleRef h) { return V<double>(h, "Start"); }
  public static bool IEllipticalArc_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IEntity3DArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IEntity3DArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEntity3DArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IEntity3DArray_size(HandleRef h) { return Size(h); }
  public static IntPtr IEntity3DFilterArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IEntity3DFilterArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEntity3DFilterArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IEntity3DFilterArray_size(HandleRef h) { return Size(h); }
  public static void IEntity3DFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEntity3DFilter_get3DFilter(HandleRef h) { return G(h, "3DFilter", "IEntity3DSubFilter"); }
  public static IntPtr IEntity3DFilter_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static int IEntity3DFilter_getFilterMode(HandleRef h) { return V<int>(h, "FilterMode"); }
  public static IntPtr IEntity3DFilter_getFilteredColor(HandleRef h) { return G(h, "FilteredColor", "ColorRGB"); }
  public static int IEntity3DFilter_getFilteredTransparency(HandleRef h) { return V<int>(h, "FilteredTransparency"); }
  public static bool IEntity3DFilter_getFilteredUseOriginalColor(HandleRef h) { return V<bool>(h, "FilteredUseOriginalColor"); }
  public static bool IEntity3DFilter_getFilteredUseOriginalTransparency(HandleRef h) { return V<bool>(h, "FilteredUseOriginalTransparency"); }
  public static bool IEntity3DFilter_getFilteredVisible(HandleRef h) { return V<bool>(h, "FilteredVisible"); }
  public static IntPtr IEntity3DFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IEntity3DFilter_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int IEntity3DFilter_getPolarity(HandleRef h) { return V<int>(h, "Polarity"); }
  public static IntPtr IEntity3DFilter_getResourcesFilter(HandleRef h) { return G(h, "ResourcesFilter", "IResourcesSubFilter"); }
  public static IntPtr IEntity3DFilter_getUnFilteredColor(HandleRef h) { return G(h, "UnFilteredColor", "ColorRGB"); }
  public static int IEntity3DFilter_getUnFilteredTransparency(HandleRef h) { return V<int>(h, "UnFilteredTransparency"); }
  public static bool IEntity3DFilter_getUnFilteredUseOriginalColor(HandleRef h) { return V<bool>(h, "UnFilteredUseOriginalColor"); }
  public static bool IEntity3DFilter_getUnFilteredUseOriginalTransparency(HandleRef h) { return V<bool>(h, "UnFilteredUseOriginalTransparency"); }
  public static bool IEntity3DFilter_getUnFilteredVisible(HandleRef h) { return V<bool>(h, "UnFilteredVisible"); }
  public static IntPtr IEntity3DFilter_getUserID(HandleRef h) { return G(h, "UserID", "ID"); }
  public static bool IEntity3DFilter_isValid(HandleRef h) { return Valid(h); }
  public static void IEntity3DSubFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEntity3DSubFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IEntity3DSubFilter_getInUse(HandleRef h) { return V<bool>(h, "InUse"); }
  public static int IEntity3DSubFilter_getPolarity(HandleRef h) { return V<int>(h, "Polarity"); }
  public static bool IEntity3DSubFilter_isValid(HandleRef h) { return Valid(h); }
  public static void IEntity3D_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IEntity3D_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static bool IEntity3D_getExposed(HandleRef h) { return V<bool>(h, "Exposed"); }
  public static IntPtr IEntity3D_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IEntity3D_getLineProperties(HandleRef h) { return G(h, "LineProperties", "LinePropertiesHandle"); }
  public static IntPtr IEntity3D_getMaterial(HandleRef h) { return G(h, "Material", "MaterialHandle"); }
  public static IntPtr IEntity3D_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IEntity3D_getNameOnImport(HandleRef h) { return G(h, "NameOnImport", "String"); }
  public static IntPtr IEntity3D_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static IntPtr IEntity3D_getTextProperties(HandleRef h) { return G(h, "TextProperties", "TextPropertiesHandle"); }
  public static IntPtr IEntity3D_getTextureMatrix(HandleRef h) { return G(h, "TextureMatrix", "TransformHandle"); }
  public static IntPtr IEntity3D_getTransform(HandleRef h) { return G(h, "Transform", "TransformHandle"); }
  public static IntPtr IEntity3D_getTransformOnImport(HandleRef h) { return G(h, "TransformOnImport", "TransformHandle"); }
  public static IntPtr IEntity3D_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static bool IEntity3D_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IEnumeration_getCurrentLocalizedName(HandleRef h) { return G(h, "CurrentLocalizedName", "String"); }
  public static IntPtr IEnumeration_getCurrentName(HandleRef h) { return G(h, "CurrentName", "String"); }
  public static int IEnumeration_getCurrentValue(HandleRef h) { return V<int>(h, "CurrentValue"); }
  public static int IEnumeration_getNumberOfValues(HandleRef h) { return V<int>(h, "NumberOfValues"); }
  public static bool IEnumeration_isValid(HandleRef h) { return Valid(h); }
  public static void IEnumeration_setCurrentValue(HandleRef h, int a) { S(h, "CurrentValue", a); }
  public static void IExtrusion_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static double IExtrusion_getBase(HandleRef h) { return V<double>(h, "Base"); }
  public static double IExtrusion_getHeight(HandleRef h) { return V<double>(h, "Height"); }
  public static IntPtr IExtrusion_getPoints(HandleRef h) { return G(h, "Points", "IPoint2DArray"); }
  public static bool IExtrusion_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IFolderArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IFolderArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IFolderArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IFolderArray_size(HandleRef h) { return Size(h); }
  public static void IFolder_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IFolder_getCreatedTimestamp(HandleRef h) { return G(h, "CreatedTimestamp", "DateTime"); }
  public static IntPtr IFolder_getCreatedUserID(HandleRef h) { return G(h, "CreatedUserID", "ID"); }
  public static IntPtr IFolder_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IFolder_getDocuments(HandleRef h) { return G(h, "Documents", "IDocumentArray"); }
  public static IntPtr IFolder_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IFolder_getSubFolders(HandleRef h) { return G(h, "SubFolders", "IFolderArray"); }
  public static IntPtr IFolder_getTitle(HandleRef h) { return G(h, "Title", "String"); }
  public static int IFolder_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr IFolder_getUpdatedTimestamp(HandleRef h) { return G(h, "UpdatedTimestamp", "DateTime"); }
  public static IntPtr IFolder_getUpdatedUserID(HandleRef h) { return G(h, "UpdatedUserID", "ID"); }
  public static bool IFolder_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IIDArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static bool IIDArray_contains(HandleRef h, HandleRef a) { return Contains(h, a); }
  public static bool IIDArray_empty(HandleRef h) { return Empty(h); }
  public static int IIDArray_size(HandleRef h) { return Size(h); }
  public static IntPtr IImageArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IImageArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IImageArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IImageArray_size(HandleRef h) { return Size(h); }
  public static void IImage_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IImage_getData(HandleRef h) { return G(h, "Data", "ByteArray"); }
  public static int IImage_getFormat(HandleRef h) { return V<int>(h, "Format"); }
  public static int IImage_getHeight(HandleRef h) { return V<int>(h, "Height"); }
  public static IntPtr IImage_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IImage_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IImage_getNameOnImport(HandleRef h) { return G(h, "NameOnImport", "String"); }
  public static int IImage_getWidth(HandleRef h) { return V<int>(h, "Width"); }
  public static bool IImage_isValid(HandleRef h) { return Valid(h); }
  public static void IInclude_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IInclude_getEntityID(HandleRef h) { return G(h, "EntityID", "ID"); }
  public static IntPtr IInclude_getReferenceMaterial(HandleRef h) { return G(h, "ReferenceMaterial", "MaterialHandle"); }
  public static IntPtr IInclude_getReferenceTransform(HandleRef h) { return G(h, "ReferenceTransform", "TransformHandle"); }
  public static bool IInclude_isReference(HandleRef h) { return V<bool>(h, "Reference"); }
  public static bool IInclude_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IIssueArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IIssueArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IIssueArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IIssueArray_size(HandleRef h) { return Size(h); }
  public static void IIssue_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IIssue_get3DEntities(HandleRef h) { return L(h, "3DEntity", "IIDArray"); }
  public static IntPtr IIssue_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr IIssue_getCreatedTimestamp(HandleRef h) { return G(h, "CreatedTimestamp", "DateTime"); }
  public static IntPtr IIssue_getCreatedUserID(HandleRef h) { return G(h, "CreatedUserID", "ID"); }
  public static IntPtr IIssue_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IIssue_getDocumentIDs(HandleRef h) { return G(h, "DocumentIDs", "IIDArray"); }
  public static IntPtr IIssue_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IIssue_getPosition(HandleRef h) { return G(h, "Position", "ID"); }
  public static int IIssue_getPriority(HandleRef h) { return V<int>(h, "Priority"); }
  public static IntPtr IIssue_getResources(HandleRef h) { return L(h, "Resource", "IIDArray"); }
  public static IntPtr IIssue_getResponsibleUserID(HandleRef h) { return G(h, "ResponsibleUserID", "ID"); }
  public static bool IIssue_getSendEmail(HandleRef h) { return V<bool>(h, "SendEmail"); }
  public static int IIssue_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr IIssue_getTasks(HandleRef h) { return L(h, "Task", "IIDArray"); }
  public static IntPtr IIssue_getTitle(HandleRef h) { return G(h, "Title", "String"); }
  public static IntPtr IIssue_getUpdatedTimestamp(HandleRef h) { return G(h, "UpdatedTimestamp", "DateTime"); }
  public static IntPtr IIssue_getUpdatedUserID(HandleRef h) { return G(h, "UpdatedUserID", "ID"); }
  public static bool IIssue_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ILinkArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ILinkArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ILinkArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ILinkArray_size(HandleRef h) { return Size(h); }
  public static void ILink_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ILink_getDelay(HandleRef h) { return G(h, "Delay", "Duration"); }
  public static IntPtr ILink_getDelayCalendarID(HandleRef h) { return G(h, "DelayCalendarID", "ID"); }
  public static IntPtr ILink_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int ILink_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr ILink_getUpstreamTaskID(HandleRef h) { return G(h, "UpstreamTaskID", "ID"); }
  public static bool ILink_isValid(HandleRef h) { return Valid(h); }
  public static void IMesh_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static int IMesh_getColumns(HandleRef h) { return V<int>(h, "Columns"); }
  public static int IMesh_getNumberOfParametersPerVertex(HandleRef h) { return V<int>(h, "NumberOfParametersPerVertex"); }
  public static IntPtr IMesh_getPoints(HandleRef h) { return G(h, "Points", "IPoint3DArray"); }
  public static int IMesh_getRows(HandleRef h) { return V<int>(h, "Rows"); }
  public static IntPtr IMesh_getVertexNormals(HandleRef h) { return G(h, "VertexNormals", "FloatArray"); }
  public static IntPtr IMesh_getVertexParameters(HandleRef h) { return G(h, "VertexParameters", "FloatArray"); }
  public static bool IMesh_hasVertexNormals(HandleRef h) { return Has(h, "VertexNormals"); }
  public static bool IMesh_hasVertexParameters(HandleRef h) { return Has(h, "VertexParameters"); }
  public static bool IMesh_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr INotation3DArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void INotation3DArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr INotation3DArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int INotation3DArray_size(HandleRef h) { return Size(h); }
  public static void INotation3D_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr INotation3D_getBackgroundColor(HandleRef h) { return G(h, "BackgroundColor", "ColorRGB"); }
  public static bool INotation3D_getBackgroundDrawing(HandleRef h) { return V<bool>(h, "BackgroundDrawing"); }
  public static IntPtr INotation3D_getBorderColor(HandleRef h) { return G(h, "BorderColor", "ColorRGB"); }
  public static double INotation3D_getFontSize(HandleRef h) { return V<double>(h, "FontSize"); }
  public static IntPtr INotation3D_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool INotation3D_getMaxDistanceControl(HandleRef h) { return V<bool>(h, "MaxDistanceControl"); }
  public static int INotation3D_getMaxDistanceUnit(HandleRef h) { return V<int>(h, "MaxDistanceUnit"); }
  public static double INotation3D_getMaxDistanceValue(HandleRef h) { return V<double>(h, "MaxDistanceValue"); }
  public static bool INotation3D_getMinDistanceControl(HandleRef h) { return V<bool>(h, "MinDistanceControl"); }
  public static int INotation3D_getMinDistanceUnit(HandleRef h) { return V<int>(h, "MinDistanceUnit"); }
  public static double INotation3D_getMinDistanceValue(HandleRef h) { return V<double>(h, "MinDistanceValue"); }
  public static IntPtr INotation3D_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr INotation3D_getScreenPoint(HandleRef h) { return G(h, "ScreenPoint", "Point2D"); }
  public static IntPtr INotation3D_getTargetPoint(HandleRef h) { return G(h, "TargetPoint", "Point3D"); }
  public static IntPtr INotation3D_getText(HandleRef h) { return G(h, "Text", "String"); }
  public static int INotation3D_getTextAlignment(HandleRef h) { return V<int>(h, "TextAlignment"); }
  public static IntPtr INotation3D_getTextColor(HandleRef h) { return G(h, "TextColor", "ColorRGB"); }
  public static bool INotation3D_getThickBorderDrawing(HandleRef h) { return V<bool>(h, "ThickBorderDrawing"); }
  public static int INotation3D_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool INotation3D_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr INoteArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void INoteArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr INoteArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int INoteArray_size(HandleRef h) { return Size(h); }
  public static void INote_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr INote_getCreatedTimestamp(HandleRef h) { return G(h, "CreatedTimestamp", "DateTime"); }
  public static IntPtr INote_getCreatedUserID(HandleRef h) { return G(h, "CreatedUserID", "ID"); }
  public static IntPtr INote_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr INote_getSubject(HandleRef h) { return G(h, "Subject", "String"); }
  public static IntPtr INote_getText(HandleRef h) { return G(h, "Text", "String"); }
  public static IntPtr INote_getUpdatedTimestamp(HandleRef h) { return G(h, "UpdatedTimestamp", "DateTime"); }
  public static IntPtr INote_getUpdatedUserID(HandleRef h) { return G(h, "UpdatedUserID", "ID"); }
  public static bool INote_isValid(HandleRef h) { return Valid(h); }
  public static void INurbsCurve_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr INurbsCurve_getControlPoints(HandleRef h) { return G(h, "ControlPoints", "IPoint3DArray"); }
  public static int INurbsCurve_getDegree(HandleRef h) { return V<int>(h, "Degree"); }
  public static double INurbsCurve_getEndU(HandleRef h) { return V<double>(h, "EndU"); }
  public static int INurbsCurve_getKnotCount(HandleRef h) { return Count(h, "Knots"); }
  public static IntPtr INurbsCurve_getKnots(HandleRef h) { return G(h, "Knots", "FloatArray"); }
  public static double INurbsCurve_getStartU(HandleRef h) { return V<double>(h, "StartU"); }
  public static int INurbsCurve_getWeightCount(HandleRef h) { return Count(h, "Weights"); }
  public static IntPtr INurbsCurve_getWeights(HandleRef h) { return G(h, "Weights", "FloatArray"); }
  public static bool INurbsCurve_isValid(HandleRef h) { return Valid(h); }
  public static void INurbsSurface_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr INurbsSurface_getControlPoints(HandleRef h) { return G(h, "ControlPoints", "IPoint3DArray"); }
  public static int INurbsSurface_getCountU(HandleRef h) { return V<int>(h, "CountU"); }
  public static int INurbsSurface_getCountV(HandleRef h) { return V<int>(h, "CountV"); }
  public static int INurbsSurface_getDegreeU(HandleRef h) { return V<int>(h, "DegreeU"); }
  public static int INurbsSurface_getDegreeV(HandleRef h) { return V<int>(h, "DegreeV"); }
  public static int INurbsSurface_getKnotCountU(HandleRef h) { return Count(h, "KnotsU"); }
  public static int INurbsSurface_getKnotCountV(HandleRef h) { return Count(h, "KnotsV"); }
  public static IntPtr INurbsSurface_getKnotsU(HandleRef h) { return G(h, "KnotsU", "FloatArray"); }
  public static IntPtr INurbsSurface_getKnotsV(HandleRef h) { return G(h, "KnotsV", "FloatArray"); }
  public static int INurbsSurface_getWeightCount(HandleRef h) { return Count(h, "Weights"); }
  public static IntPtr INurbsSurface_getWeights(HandleRef h) { return G(h, "Weights", "FloatArray"); }
  public static bool INurbsSurface_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IObjectProperty_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IObjectProperty_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IPathArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IPathArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IPathArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IPathArray_size(HandleRef h) { return Size(h); }
  public static void IPathKey_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IPathKey_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr IPathKey_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int IPathKey_getInterpolationType(HandleRef h) { return V<int>(h, "InterpolationType"); }
  public static IntPtr IPathKey_getPosition(HandleRef h) { return G(h, "Position", "Point3D"); }
  public static IntPtr IPathKey_getRotation(HandleRef h) { return G(h, "Rotation", "Quat"); }
  public static int IPathKey_getTick(HandleRef h) { return V<int>(h, "Tick"); }
  public static IntPtr IPathKey_getTransform(HandleRef h) { return G(h, "Transform", "Transform"); }
  public static bool IPathKey_isValid(HandleRef h) { return Valid(h); }
  public static void IPathTimeline_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IPathTimeline_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IPathTimeline_isValid(HandleRef h) { return Valid(h); }
  public static void IPath_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IPath_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IPath_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static bool IPath_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IPoint2DArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static bool IPoint2DArray_empty(HandleRef h) { return Empty(h); }
  public static int IPoint2DArray_size(HandleRef h) { return Size(h); }
  public static IntPtr IPoint3DArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static bool IPoint3DArray_empty(HandleRef h) { return Empty(h); }
  public static int IPoint3DArray_size(HandleRef h) { return Size(h); }
  public static void IPolyCylinder_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static int IPolyCylinder_getCapStyle(HandleRef h) { return V<int>(h, "CapStyle"); }
  public static IntPtr IPolyCylinder_getCenterLines(HandleRef h) { return G(h, "CenterLines", "IPoint3DArray"); }
  public static IntPtr IPolyCylinder_getRadii(HandleRef h) { return G(h, "Radii", "DoubleArray"); }
  public static int IPolyCylinder_getRadiusCount(HandleRef h) { return Count(h, "Radii"); }
  public static bool IPolyCylinder_isValid(HandleRef h) { return Valid(h); }
  public static void IPolygon_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IPolygon_getPoints(HandleRef h) { return L(h, "Point", "IPoint3DArray"); }
  public static bool IPolygon_isValid(HandleRef h) { return Valid(h); }
  public static void IPolyline_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IPolyline_getPoints(HandleRef h) { return L(h, "Point", "IPoint3DArray"); }
  public static bool IPolyline_isValid(HandleRef h) { return Valid(h); }
  public static void IProjectDocument_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IProjectDocument_getPoject(HandleRef h) { return G(h, "Poject", "IProject"); }
  public static bool IProjectDocument_isNull(HandleRef h) { return !Valid(h); }
  public static void IProject_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IProject_get3DFilter(HandleRef h, HandleRef a) { return ById(h, "Filter", a, "IEntity3DFilter"); }
  public static IntPtr IProject_getAll3DEntities(HandleRef h) { return All(h, "Entity", "IEntity3DArray"); }
  public static IntPtr IProject_getAll3DFilters(HandleRef h) { return All(h, "Filter", "IEntity3DFilterArray"); }
  public static IntPtr IProject_getAll3DNotations(HandleRef h) { return All(h, "Notation3D", "INotation3DArray"); }
  public static IntPtr IProject_getAllCalendars(HandleRef h) { return All(h, "Calendar", "ICalendarArray"); }
  public static IntPtr IProject_getAllCodes(HandleRef h) { return All(h, "Code", "ICodeArray"); }
  public static IntPtr IProject_getAllCompanies(HandleRef h) { return All(h, "Company", "ICompanyArray"); }
  public static IntPtr IProject_getAllCuttingPlanes(HandleRef h) { return All(h, "CuttingPlane", "ICuttingPlaneArray"); }
  public static IntPtr IProject_getAllFolders(HandleRef h) { return All(h, "Folder", "IFolderArray"); }
  public static IntPtr IProject_getAllImages(HandleRef h) { return All(h, "Image", "IImageArray"); }
  public static IntPtr IProject_getAllIssues(HandleRef h) { return All(h, "Issue", "IIssueArray"); }
  public static IntPtr IProject_getAllPaths(HandleRef h) { return All(h, "Path", "IPathArray"); }
  public static IntPtr IProject_getAllResourceGroups(HandleRef h) { return All(h, "ResourceGroup", "IResourceGroupArray"); }
  public static IntPtr IProject_getAllResourceStateDomains(HandleRef h) { return All(h, "ResourceState", "IResourceStateArray"); }
  public static IntPtr IProject_getAllResources(HandleRef h) { return All(h, "Resource", "IResourceArray"); }
  public static IntPtr IProject_getAllRisks(HandleRef h) { return All(h, "Risk", "IRiskArray"); }
  public static IntPtr IProject_getAllRoles(HandleRef h) { return All(h, "Role", "IRoleArray"); }
  public static IntPtr IProject_getAllRules(HandleRef h) { return All(h, "Rule", "IRuleArray"); }
  public static IntPtr IProject_getAllTaskFilters(HandleRef h) { return All(h, "TaskFilter", "ITaskFilterArray"); }
  public static IntPtr IProject_getAllTaskStates(HandleRef h) { return All(h, "TaskState", "ITaskStateArray"); }
  public static IntPtr IProject_getAllTasks(HandleRef h) { return All(h, "Task", "ITaskArray"); }
  public static IntPtr IProject_getAllTextureDefintions(HandleRef h) { return All(h, "Texture", "ITextureArray"); }
  public static IntPtr IProject_getAllUseProfiles(HandleRef h) { return All(h, "UseProfile", "IUseProfileArray"); }
  public static IntPtr IProject_getAllUserFields(HandleRef h) { return All(h, "UserField", "IUserFieldArray"); }
  public static IntPtr IProject_getAllUserGrids(HandleRef h) { return All(h, "UserGrid", "IUserGridArray"); }
  public static IntPtr IProject_getAllUsers(HandleRef h) { return All(h, "User", "IUserArray"); }
  public static IntPtr IProject_getAllViewpoints(HandleRef h) { return All(h, "Viewpoint", "IViewpointArray"); }
  public static IntPtr IProject_getCalendar(HandleRef h, HandleRef a) { return ById(h, "Calendar", a, "ICalendar"); }
  public static IntPtr IProject_getCode(HandleRef h, HandleRef a) { return ById(h, "Code", a, "ICode"); }
  public static IntPtr IProject_getCodeByCodeValueID(HandleRef h, HandleRef a) { return AncestorOf(h, "CodeValue", a, "Code", "ICode"); }
  public static IntPtr IProject_getCodeValue(HandleRef h, HandleRef a) { return ById(h, "CodeValue", a, "ICodeValue"); }
  public static IntPtr IProject_getCompany(HandleRef h, HandleRef a) { return ById(h, "Company", a, "ICompany"); }
  public static IntPtr IProject_getCuttingPlane(HandleRef h, HandleRef a) { return ById(h, "CuttingPlane", a, "ICuttingPlane"); }
  public static IntPtr IProject_getDocument(HandleRef h, HandleRef a) { return ById(h, "Document", a, "IDocument"); }
  public static IntPtr IProject_getEntity3D(HandleRef h, HandleRef a) { return ById(h, "Entity", a, "IEntity3D"); }
  public static IntPtr IProject_getFolder(HandleRef h, HandleRef a) { return ById(h, "Folder", a, "IFolder"); }
  public static IntPtr IProject_getFolderByDocumentID(HandleRef h, HandleRef a) { return AncestorOf(h, "Document", a, "Folder", "IFolder"); }
  public static IntPtr IProject_getImage(HandleRef h, HandleRef a) { return ById(h, "Image", a, "IImage"); }
  public static IntPtr IProject_getIssue(HandleRef h, HandleRef a) { return ById(h, "Issue", a, "IIssue"); }
  public static IntPtr IProject_getMainGrid(HandleRef h) { return G(h, "MainGrid", "MainGrid"); }
  public static IntPtr IProject_getNotation3D(HandleRef h, HandleRef a) { return ById(h, "Notation3D", a, "INotation3D"); }
  public static IntPtr IProject_getParent3DEntity(HandleRef h, HandleRef a) { return ParentOf(h, "Entity", a, "IEntity3D"); }
  public static IntPtr IProject_getParentCalendar(HandleRef h, HandleRef a) { return ParentOf(h, "Calendar", a, "ICalendar"); }
  public static IntPtr IProject_getParentCodeValue(HandleRef h, HandleRef a) { return ParentOf(h, "CodeValue", a, "ICodeValue"); }
  public static IntPtr IProject_getParentFolder(HandleRef h, HandleRef a) { return ParentOf(h, "Folder", a, "IFolder"); }
  public static IntPtr IProject_getParentPath(HandleRef h, HandleRef a) { return ParentOf(h, "Path", a, "IPath"); }
  public static IntPtr IProject_getParentResource(HandleRef h, HandleRef a) { return ParentOf(h, "Resource", a, "IResource"); }
  public static IntPtr IProject_getParentResourceState(HandleRef h, HandleRef a) { return ParentOf(h, "ResourceState", a, "IResourceState"); }
  public static IntPtr IProject_getParentRisk(HandleRef h, HandleRef a) { return ParentOf(h, "Risk", a, "IRisk"); }
  public static IntPtr IProject_getParentRule(HandleRef h, HandleRef a) { return ParentOf(h, "Rule", a, "IRule"); }
  public static IntPtr IProject_getParentTask(HandleRef h, HandleRef a) { return ParentOf(h, "Task", a, "ITask"); }
  public static IntPtr IProject_getParentUseProfile(HandleRef h, HandleRef a) { return ParentOf(h, "UseProfile", a, "IUseProfile"); }
  public static IntPtr IProject_getPath(HandleRef h, HandleRef a) { return ById(h, "Path", a, "IPath"); }
  public static IntPtr IProject_getProjectCalendarID(HandleRef h) { return G(h, "ProjectCalendarID", "ID"); }
  public static IntPtr IProject_getResource(HandleRef h, HandleRef a) { return ById(h, "Resource", a, "IResource"); }
  public static IntPtr IProject_getResourceGroup(HandleRef h, HandleRef a) { return ById(h, "ResourceGroup", a, "IResourceGroup"); }
  public static IntPtr IProject_getResourceState(HandleRef h, HandleRef a) { return ById(h, "ResourceState", a, "IResourceState"); }
  public static IntPtr IProject_getRisk(HandleRef h, HandleRef a) { return ById(h, "Risk", a, "IRisk"); }
  public static IntPtr IProject_getRole(HandleRef h, HandleRef a) { return ById(h, "Role", a, "IRole"); }
  public static IntPtr IProject_getRule(HandleRef h, HandleRef a) { return ById(h, "Rule", a, "IRule"); }
  public static IntPtr IProject_getSelection(HandleRef h) { return G(h, "Selection", "ISelectionAccessor"); }
  public static IntPtr IProject_getTask(HandleRef h, HandleRef a) { return ById(h, "Task", a, "ITask"); }
  public static IntPtr IProject_getTaskFilter(HandleRef h, HandleRef a) { return ById(h, "TaskFilter", a, "ITaskFilter"); }
  public static IntPtr IProject_getTaskState(HandleRef h, HandleRef a) { return ById(h, "TaskState", a, "ITaskState"); }
  public static IntPtr IProject_getTexture(HandleRef h, HandleRef a) { return ById(h, "Texture", a, "ITexture"); }
  public static IntPtr IProject_getUseProfile(HandleRef h, HandleRef a) { return ById(h, "UseProfile", a, "IUseProfile"); }
  public static IntPtr IProject_getUser(HandleRef h, HandleRef a) { return ById(h, "User", a, "IUser"); }
  public static IntPtr IProject_getUserField(HandleRef h, HandleRef a) { return ById(h, "UserField", a, "IUserField"); }
  public static IntPtr IProject_getUserGrid(HandleRef h, HandleRef a) { return ById(h, "UserGrid", a, "IUserGrid"); }
  public static IntPtr IProject_getViewpoint(HandleRef h, HandleRef a) { return ById(h, "Viewpoint", a, "IViewpoint"); }
  public static bool IProject_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IResourceArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IResourceArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IResourceArray_size(HandleRef h) { return Size(h); }
  public static IntPtr IResourceGroupArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IResourceGroupArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceGroupArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IResourceGroupArray_size(HandleRef h) { return Size(h); }
  public static void IResourceGroup_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceGroup_getActivityTypeID(HandleRef h) { return G(h, "ActivityTypeID", "ID"); }
  public static IntPtr IResourceGroup_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr IResourceGroup_getCodeValueIDs(HandleRef h) { return L(h, "CodeValueID", "IIDArray"); }
  public static IntPtr IResourceGroup_getConstructionAreaID(HandleRef h) { return G(h, "ConstructionAreaID", "ID"); }
  public static IntPtr IResourceGroup_getContractorID(HandleRef h) { return G(h, "ContractorID", "ID"); }
  public static IntPtr IResourceGroup_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IResourceGroup_getDisciplineID(HandleRef h) { return G(h, "DisciplineID", "ID"); }
  public static IntPtr IResourceGroup_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr IResourceGroup_getEmailAddress(HandleRef h) { return G(h, "EmailAddress", "String"); }
  public static IntPtr IResourceGroup_getForemanID(HandleRef h) { return G(h, "ForemanID", "ID"); }
  public static IntPtr IResourceGroup_getGeneralForemanID(HandleRef h) { return G(h, "GeneralForemanID", "ID"); }
  public static IntPtr IResourceGroup_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IResourceGroup_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IResourceGroup_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static IntPtr IResourceGroup_getPlannerID(HandleRef h) { return G(h, "PlannerID", "ID"); }
  public static IntPtr IResourceGroup_getResourceIDs(HandleRef h) { return L(h, "ResourceID", "IIDArray"); }
  public static int IResourceGroup_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr IResourceGroup_getSuperintendentID(HandleRef h) { return G(h, "SuperintendentID", "ID"); }
  public static int IResourceGroup_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr IResourceGroup_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static IntPtr IResourceGroup_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static bool IResourceGroup_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IResourceRateArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IResourceRateArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceRateArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IResourceRateArray_size(HandleRef h) { return Size(h); }
  public static void IResourceRate_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceRate_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr IResourceRate_getEffectiveDate(HandleRef h) { return G(h, "EffectiveDate", "Date"); }
  public static IntPtr IResourceRate_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int IResourceRate_getUseRatePerDay(HandleRef h) { return V<int>(h, "UseRatePerDay"); }
  public static bool IResourceRate_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IResourceStateArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IResourceStateArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceStateArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IResourceStateArray_size(HandleRef h) { return Size(h); }
  public static void IResourceState_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourceState_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr IResourceState_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IResourceState_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IResourceState_getSubStates(HandleRef h) { return L(h, "SubState", "IResourceStateArray"); }
  public static int IResourceState_getTransparency(HandleRef h) { return V<int>(h, "Transparency"); }
  public static int IResourceState_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool IResourceState_getUseOriginalTransparency(HandleRef h) { return V<bool>(h, "UseOriginalTransparency"); }
  public static bool IResourceState_getVisible(HandleRef h) { return V<bool>(h, "Visible"); }
  public static bool IResourceState_isValid(HandleRef h) { return Valid(h); }
  public static void IResource_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResource_getCalendarID(HandleRef h) { return G(h, "CalendarID", "ID"); }
  public static IntPtr IResource_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr IResource_getCodeValueIDs(HandleRef h) { return L(h, "CodeValueID", "IIDArray"); }
  public static IntPtr IResource_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IResource_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr IResource_getEmailAddress(HandleRef h) { return G(h, "EmailAddress", "String"); }
  public static IntPtr IResource_getEnity3DIDs(HandleRef h) { return L(h, "Enity3DID", "IIDArray"); }
  public static IntPtr IResource_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IResource_getLeadTime(HandleRef h) { return G(h, "LeadTime", "Duration"); }
  public static IntPtr IResource_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IResource_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static bool IResource_getPartibilityOfOneUnit(HandleRef h) { return V<bool>(h, "PartibilityOfOneUnit"); }
  public static IntPtr IResource_getPresentationColor(HandleRef h) { return G(h, "PresentationColor", "ColorRGB"); }
  public static bool IResource_getPresentationColorIsAutomatic(HandleRef h) { return V<bool>(h, "PresentationColorIsAutomatic"); }
  public static bool IResource_getRenewableResource(HandleRef h) { return V<bool>(h, "RenewableResource"); }
  public static IntPtr IResource_getResourceRates(HandleRef h) { return L(h, "ResourceRate", "IResourceRateArray"); }
  public static int IResource_getResourceUnitType(HandleRef h) { return V<int>(h, "ResourceUnitType"); }
  public static double IResource_getResourceUtilizationLimit(HandleRef h) { return V<double>(h, "ResourceUtilizationLimit"); }
  public static IntPtr IResource_getRuleID(HandleRef h) { return G(h, "RuleID", "ID"); }
  public static int IResource_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr IResource_getSupplierID(HandleRef h) { return G(h, "SupplierID", "ID"); }
  public static int IResource_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr IResource_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static int IResource_getUnitsOfWorkspaceRequiredByOneUnit(HandleRef h) { return V<int>(h, "UnitsOfWorkspaceRequiredByOneUnit"); }
  public static IntPtr IResource_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static double IResource_getValueOfWorkspaceRequiredByOneUnit(HandleRef h) { return V<double>(h, "ValueOfWorkspaceRequiredByOneUnit"); }
  public static bool IResource_isValid(HandleRef h) { return Valid(h); }
  public static void IResourcesSubFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IResourcesSubFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IResourcesSubFilter_getInUse(HandleRef h) { return V<bool>(h, "InUse"); }
  public static int IResourcesSubFilter_getPolarity(HandleRef h) { return V<int>(h, "Polarity"); }
  public static bool IResourcesSubFilter_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IRiskArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IRiskArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IRiskArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IRiskArray_size(HandleRef h) { return Size(h); }
  public static void IRisk_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IRisk_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IRisk_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IRisk_getSubRisks(HandleRef h) { return L(h, "SubRisk", "IRiskArray"); }
  public static int IRisk_getValueMode(HandleRef h) { return V<int>(h, "ValueMode"); }
  public static bool IRisk_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IRoleArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IRoleArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IRoleArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IRoleArray_size(HandleRef h) { return Size(h); }
  public static void IRole_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IRole_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IRole_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IRole_getPermissions(HandleRef h) { return G(h, "Permissions", "Permissions"); }
  public static bool IRole_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IRuleArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IRuleArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IRuleArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IRuleArray_size(HandleRef h) { return Size(h); }
  public static void IRule_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IRule_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr IRule_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static double IRule_getRate(HandleRef h) { return V<double>(h, "Rate"); }
  public static IntPtr IRule_getRuleCode(HandleRef h) { return G(h, "RuleCode", "String"); }
  public static IntPtr IRule_getSubRules(HandleRef h) { return L(h, "SubRule", "IRuleArray"); }
  public static int IRule_getUnit(HandleRef h) { return V<int>(h, "Unit"); }
  public static bool IRule_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ISelectionAccessor_getPrimarySelected3DFilterID(HandleRef h) { return G(h, "PrimarySelected3DFilterID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedAssignedResourceID(HandleRef h) { return G(h, "PrimarySelectedAssignedResourceID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedCodeID(HandleRef h) { return G(h, "PrimarySelectedCodeID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedCodeValueID(HandleRef h) { return G(h, "PrimarySelectedCodeValueID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedEntityID(HandleRef h) { return G(h, "PrimarySelectedEntityID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedPathID(HandleRef h) { return G(h, "PrimarySelectedPathID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedProjectBaselineID(HandleRef h) { return G(h, "PrimarySelectedProjectBaselineID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedResourceGroupID(HandleRef h) { return G(h, "PrimarySelectedResourceGroupID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedResourceID(HandleRef h) { return G(h, "PrimarySelectedResourceID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedRuleID(HandleRef h) { return G(h, "PrimarySelectedRuleID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedTaskID(HandleRef h) { return G(h, "PrimarySelectedTaskID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedUseProfileID(HandleRef h) { return G(h, "PrimarySelectedUseProfileID", "ID"); }
  public static IntPtr ISelectionAccessor_getPrimarySelectedUserFieldID(HandleRef h) { return G(h, "PrimarySelectedUserFieldID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelected3DFilterID(HandleRef h) { return G(h, "Selected3DFilterID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelected3DNotationIDs(HandleRef h) { return G(h, "Selected3DNotationIDs", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedAssignedResourceID(HandleRef h) { return G(h, "SelectedAssignedResourceID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedAssignedRiskCostID(HandleRef h) { return G(h, "SelectedAssignedRiskCostID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedAssignedRiskID(HandleRef h) { return G(h, "SelectedAssignedRiskID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedCalendarID(HandleRef h) { return G(h, "SelectedCalendarID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedCodeID(HandleRef h) { return G(h, "SelectedCodeID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedCodeValueID(HandleRef h) { return G(h, "SelectedCodeValueID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedCompanyID(HandleRef h) { return G(h, "SelectedCompanyID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedCuttingPlaneID(HandleRef h) { return G(h, "SelectedCuttingPlaneID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedDocumentFileIDs(HandleRef h) { return G(h, "SelectedDocumentFileIDs", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedDocumentFolderID(HandleRef h) { return G(h, "SelectedDocumentFolderID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedEntityID(HandleRef h) { return G(h, "SelectedEntityID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedFilterID(HandleRef h) { return G(h, "SelectedFilterID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedIssueID(HandleRef h) { return G(h, "SelectedIssueID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedLinkIDs(HandleRef h) { return G(h, "SelectedLinkIDs", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedPathID(HandleRef h) { return G(h, "SelectedPathID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedProjectBaselineID(HandleRef h) { return G(h, "SelectedProjectBaselineID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedResourceCostID(HandleRef h) { return G(h, "SelectedResourceCostID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedResourceGroupIDs(HandleRef h) { return G(h, "SelectedResourceGroupIDs", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedResourceID(HandleRef h) { return G(h, "SelectedResourceID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedResourceRateID(HandleRef h) { return G(h, "SelectedResourceRateID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedResourceStateIDs(HandleRef h) { return G(h, "SelectedResourceStateIDs", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedRiskID(HandleRef h) { return G(h, "SelectedRiskID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedRoleID(HandleRef h) { return G(h, "SelectedRoleID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedRuleID(HandleRef h) { return G(h, "SelectedRuleID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedTaskCostID(HandleRef h) { return G(h, "SelectedTaskCostID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedTaskID(HandleRef h) { return G(h, "SelectedTaskID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedTaskReportCostID(HandleRef h) { return G(h, "SelectedTaskReportCostID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedTaskReportID(HandleRef h) { return G(h, "SelectedTaskReportID", "ID"); }
  public static IntPtr ISelectionAccessor_getSelectedTaskStateID(HandleRef h) { return G(h, "SelectedTaskStateID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedUseProfileID(HandleRef h) { return G(h, "SelectedUseProfileID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedUserFieldID(HandleRef h) { return G(h, "SelectedUserFieldID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedUserGridIDs(HandleRef h) { return G(h, "SelectedUserGridIDs", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedUserID(HandleRef h) { return G(h, "SelectedUserID", "IIDArray"); }
  public static IntPtr ISelectionAccessor_getSelectedViewpointID(HandleRef h) { return G(h, "SelectedViewpointID", "IIDArray"); }
  public static bool ISelectionAccessor_isValid(HandleRef h) { return Valid(h); }
  public static void IShell_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IShell_getIndices(HandleRef h) { return G(h, "Indices", "IntArray"); }
  public static int IShell_getNumberOfParametersPerVertex(HandleRef h) { return V<int>(h, "NumberOfParametersPerVertex"); }
  public static IntPtr IShell_getPoints(HandleRef h) { return G(h, "Points", "IPoint3DArray"); }
  public static IntPtr IShell_getVertexNormals(HandleRef h) { return G(h, "VertexNormals", "FloatArray"); }
  public static IntPtr IShell_getVertexParameters(HandleRef h) { return G(h, "VertexParameters", "FloatArray"); }
  public static bool IShell_hasVertexNormals(HandleRef h) { return Has(h, "VertexNormals"); }
  public static bool IShell_hasVertexParameters(HandleRef h) { return Has(h, "VertexParameters"); }
  public static bool IShell_isValid(HandleRef h) { return Valid(h); }
  public static void ISphere_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ISphere_getAxisVector(HandleRef h) { return G(h, "AxisVector", "Point3D"); }
  public static IntPtr ISphere_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr ISphere_getOrthoVector(HandleRef h) { return G(h, "OrthoVector", "Point3D"); }
  public static double ISphere_getRadius(HandleRef h) { return V<double>(h, "Radius"); }
  public static bool ISphere_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ITaskArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ITaskArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ITaskArray_size(HandleRef h) { return Size(h); }
  public static IntPtr ITaskFilterArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ITaskFilterArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskFilterArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ITaskFilterArray_size(HandleRef h) { return Size(h); }
  public static void ITaskFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskFilter_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static int ITaskFilter_getFilterMode(HandleRef h) { return V<int>(h, "FilterMode"); }
  public static IntPtr ITaskFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ITaskFilter_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static bool ITaskFilter_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ITaskReportArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ITaskReportArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskReportArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ITaskReportArray_size(HandleRef h) { return Size(h); }
  public static void ITaskReport_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskReport_getComments(HandleRef h) { return G(h, "Comments", "String"); }
  public static IntPtr ITaskReport_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr ITaskReport_getDate(HandleRef h) { return G(h, "Date", "Date"); }
  public static IntPtr ITaskReport_getDuration(HandleRef h) { return G(h, "Duration", "Duration"); }
  public static IntPtr ITaskReport_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ITaskReport_getRiskID(HandleRef h) { return G(h, "RiskID", "ID"); }
  public static int ITaskReport_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool ITaskReport_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ITaskStateArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ITaskStateArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskStateArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ITaskStateArray_size(HandleRef h) { return Size(h); }
  public static void ITaskState_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITaskState_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr ITaskState_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool ITaskState_getIsDefault(HandleRef h) { return V<bool>(h, "Default"); }
  public static IntPtr ITaskState_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int ITaskState_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static bool ITaskState_isValid(HandleRef h) { return Valid(h); }
  public static void ITask_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITask_getActualFinishTime(HandleRef h) { return G(h, "ActualFinishTime", "DateTime"); }
  public static double ITask_getActualPhysicalVolume(HandleRef h) { return V<double>(h, "ActualPhysicalVolume"); }
  public static IntPtr ITask_getActualStartTime(HandleRef h) { return G(h, "ActualStartTime", "DateTime"); }
  public static IntPtr ITask_getAssignedResourceGroups(HandleRef h) { return L(h, "AssignedResourceGroup", "IAssignedResourceGroupArray"); }
  public static IntPtr ITask_getAssignedResources(HandleRef h) { return L(h, "AssignedResource", "IAssignedResourceArray"); }
  public static IntPtr ITask_getAssignedRisks(HandleRef h) { return L(h, "AssignedRisk", "IAssignedRiskArray"); }
  public static IntPtr ITask_getCategoryID(HandleRef h) { return G(h, "CategoryID", "ID"); }
  public static IntPtr ITask_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr ITask_getCodeValueIDs(HandleRef h) { return L(h, "CodeValueID", "IIDArray"); }
  public static IntPtr ITask_getComments(HandleRef h) { return G(h, "Comments", "String"); }
  public static IntPtr ITask_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr ITask_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr ITask_getDominantCalendarID(HandleRef h) { return G(h, "DominantCalendarID", "ID"); }
  public static IntPtr ITask_getDuration(HandleRef h) { return G(h, "Duration", "Duration"); }
  public static int ITask_getDurationType(HandleRef h) { return V<int>(h, "DurationType"); }
  public static IntPtr ITask_getExpectedFinishTime(HandleRef h) { return G(h, "ExpectedFinishTime", "DateTime"); }
  public static IntPtr ITask_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static double ITask_getManualPercentComplete(HandleRef h) { return V<double>(h, "ManualPercentComplete"); }
  public static IntPtr ITask_getMaximalDuration(HandleRef h) { return G(h, "MaximalDuration", "Duration"); }
  public static IntPtr ITask_getMaximalRemainingDuration(HandleRef h) { return G(h, "MaximalRemainingDuration", "Duration"); }
  public static IntPtr ITask_getMinimalDuration(HandleRef h) { return G(h, "MinimalDuration", "Duration"); }
  public static IntPtr ITask_getMinimalRemainingDuration(HandleRef h) { return G(h, "MinimalRemainingDuration", "Duration"); }
  public static IntPtr ITask_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr ITask_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static double ITask_getPhysicalVolume(HandleRef h) { return V<double>(h, "PhysicalVolume"); }
  public static int ITask_getPhysicalVolumeUnit(HandleRef h) { return V<int>(h, "PhysicalVolumeUnit"); }
  public static IntPtr ITask_getPlannedFinishTimeForStartedTask(HandleRef h) { return G(h, "PlannedFinishTimeForStartedTask", "DateTime"); }
  public static IntPtr ITask_getPlannedStartTime(HandleRef h) { return G(h, "PlannedStartTime", "DateTime"); }
  public static IntPtr ITask_getPredictedFinishTime(HandleRef h) { return G(h, "PredictedFinishTime", "DateTime"); }
  public static int ITask_getProgressType(HandleRef h) { return V<int>(h, "ProgressType"); }
  public static double ITask_getRemainingPhysicalVolume(HandleRef h) { return V<double>(h, "RemainingPhysicalVolume"); }
  public static bool ITask_getRiskBuffer(HandleRef h) { return V<bool>(h, "RiskBuffer"); }
  public static int ITask_getRiskType(HandleRef h) { return V<int>(h, "RiskType"); }
  public static int ITask_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr ITask_getTaskRemainingDuration(HandleRef h) { return G(h, "TaskRemainingDuration", "Duration"); }
  public static IntPtr ITask_getTaskReports(HandleRef h) { return L(h, "TaskReport", "ITaskReportArray"); }
  public static IntPtr ITask_getTaskStateID(HandleRef h) { return G(h, "TaskStateID", "ID"); }
  public static int ITask_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr ITask_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static IntPtr ITask_getUpstreamLinks(HandleRef h) { return L(h, "UpstreamLink", "ILinkArray"); }
  public static IntPtr ITask_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static bool ITask_isTemplate(HandleRef h) { return V<bool>(h, "Template"); }
  public static bool ITask_isValid(HandleRef h) { return Valid(h); }
  public static void IText_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IText_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr IText_getText(HandleRef h) { return G(h, "Text", "String"); }
  public static bool IText_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ITextureArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void ITextureArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITextureArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int ITextureArray_size(HandleRef h) { return Size(h); }
  public static void ITexture_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITexture_getDefinition(HandleRef h) { return G(h, "Definition", "String"); }
  public static IntPtr ITexture_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ITexture_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr ITexture_getNameOnImport(HandleRef h) { return G(h, "NameOnImport", "String"); }
  public static IntPtr ITexture_getSourceID(HandleRef h) { return G(h, "SourceID", "ID"); }
  public static bool ITexture_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr ITransformArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static bool ITransformArray_empty(HandleRef h) { return Empty(h); }
  public static int ITransformArray_size(HandleRef h) { return Size(h); }
  public static void ITristrip_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ITristrip_getIndices(HandleRef h) { return G(h, "Indices", "IntArray"); }
  public static int ITristrip_getNumberOfParametersPerVertex(HandleRef h) { return V<int>(h, "NumberOfParametersPerVertex"); }
  public static IntPtr ITristrip_getPoints(HandleRef h) { return G(h, "Points", "IPoint3DArray"); }
  public static IntPtr ITristrip_getVertexNormals(HandleRef h) { return G(h, "VertexNormals", "FloatArray"); }
  public static IntPtr ITristrip_getVertexParameters(HandleRef h) { return G(h, "VertexParameters", "FloatArray"); }
  public static bool ITristrip_hasVertexNormals(HandleRef h) { return Has(h, "VertexNormals"); }
  public static bool ITristrip_hasVertexParameters(HandleRef h) { return Has(h, "VertexParameters"); }
  public static bool ITristrip_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IUseProfileArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IUseProfileArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUseProfileArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IUseProfileArray_size(HandleRef h) { return Size(h); }
  public static void IUseProfile_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUseProfile_getActiveAppearance(HandleRef h) { return G(h, "ActiveAppearance", "EntityAppearance"); }
  public static IntPtr IUseProfile_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static IntPtr IUseProfile_getEndAppearance(HandleRef h) { return G(h, "EndAppearance", "EntityAppearance"); }
  public static IntPtr IUseProfile_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IUseProfile_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IUseProfile_getStartAppearance(HandleRef h) { return G(h, "StartAppearance", "EntityAppearance"); }
  public static IntPtr IUseProfile_getSubUseProfiles(HandleRef h) { return L(h, "SubUseProfile", "IUseProfileArray"); }
  public static int IUseProfile_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr IUseProfile_getUserID(HandleRef h) { return G(h, "UserID", "ID"); }
  public static bool IUseProfile_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IUserArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IUserArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUserArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IUserArray_size(HandleRef h) { return Size(h); }
  public static IntPtr IUserFieldArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IUserFieldArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUserFieldArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IUserFieldArray_size(HandleRef h) { return Size(h); }
  public static IntPtr IUserFieldValueArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static bool IUserFieldValueArray_empty(HandleRef h) { return Empty(h); }
  public static int IUserFieldValueArray_size(HandleRef h) { return Size(h); }
  public static void IUserField_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static int IUserField_getCategory(HandleRef h) { return V<int>(h, "Category"); }
  public static bool IUserField_getCheck(HandleRef h) { return V<bool>(h, "Check"); }
  public static IntPtr IUserField_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr IUserField_getCommentary(HandleRef h) { return G(h, "Commentary", "String"); }
  public static int IUserField_getDiscipline(HandleRef h) { return V<int>(h, "Discipline"); }
  public static bool IUserField_getDistributeValue(HandleRef h) { return V<bool>(h, "DistributeValue"); }
  public static bool IUserField_getDrawCumulativeCurve(HandleRef h) { return V<bool>(h, "DrawCumulativeCurve"); }
  public static bool IUserField_getDrawHistogram(HandleRef h) { return V<bool>(h, "DrawHistogram"); }
  public static IntPtr IUserField_getFormula(HandleRef h) { return G(h, "Formula", "String"); }
  public static IntPtr IUserField_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IUserField_getLimit(HandleRef h) { return V<bool>(h, "Limit"); }
  public static IntPtr IUserField_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int IUserField_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool IUserField_isValid(HandleRef h) { return Valid(h); }
  public static IntPtr IUserGridArray_at(HandleRef h, int a) { return AtH(h, a); }
  public static void IUserGridArray_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUserGridArray_find(HandleRef h, HandleRef a) { return Find(h, a); }
  public static int IUserGridArray_size(HandleRef h) { return Size(h); }
  public static void IUserGrid_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUserGrid_getColourOfMajorLines(HandleRef h) { return G(h, "ColourOfMajorLines", "ColorRGB"); }
  public static IntPtr IUserGrid_getColourOfMinorLines(HandleRef h) { return G(h, "ColourOfMinorLines", "ColorRGB"); }
  public static int IUserGrid_getCountOfColumns(HandleRef h) { return V<int>(h, "CountOfColumns"); }
  public static int IUserGrid_getCountOfMinorColumns(HandleRef h) { return V<int>(h, "CountOfMinorColumns"); }
  public static int IUserGrid_getCountOfMinorRows(HandleRef h) { return V<int>(h, "CountOfMinorRows"); }
  public static int IUserGrid_getCountOfRows(HandleRef h) { return V<int>(h, "CountOfRows"); }
  public static bool IUserGrid_getDrawByReferenceLines(HandleRef h) { return V<string>(h, "DrawBy") == "ReferenceLines"; }
  public static bool IUserGrid_getDrawBySectors(HandleRef h) { return V<string>(h, "DrawBy") == "Sectors"; }
  public static bool IUserGrid_getDrawLabels(HandleRef h) { return V<bool>(h, "DrawLabels"); }
  public static bool IUserGrid_getDrawLabelsAlongX(HandleRef h) { return V<bool>(h, "DrawLabelsAlongX"); }
  public static bool IUserGrid_getDrawLabelsAlongY(HandleRef h) { return V<bool>(h, "DrawLabelsAlongY"); }
  public static bool IUserGrid_getDrawLabelsInCircle(HandleRef h) { return V<bool>(h, "DrawLabelsInCircle"); }
  public static bool IUserGrid_getFitGridInParentCell(HandleRef h) { return V<bool>(h, "FitGridInParentCell"); }
  public static float IUserGrid_getGridHeight(HandleRef h) { return V<float>(h, "GridHeight"); }
  public static bool IUserGrid_getGridHeightIsAbsoluteValue(HandleRef h) { return V<string>(h, "GridHeightIs") == "AbsoluteValue"; }
  public static bool IUserGrid_getGridHeightIsHeightOfGround(HandleRef h) { return V<string>(h, "GridHeightIs") == "HeightOfGround"; }
  public static bool IUserGrid_getGridHeightIsParentGridHeight(HandleRef h) { return V<string>(h, "GridHeightIs") == "ParentGridHeight"; }
  public static bool IUserGrid_getGridHeightIsValueRelatedParentGridHeight(HandleRef h) { return V<string>(h, "GridHeightIs") == "ValueRelatedParentGridHeight"; }
  public static bool IUserGrid_getGridHeightIsZero(HandleRef h) { return V<string>(h, "GridHeightIs") == "Zero"; }
  public static int IUserGrid_getGridHeightUnits(HandleRef h) { return V<int>(h, "GridHeightUnits"); }
  public static bool IUserGrid_getHideLabelsIfAnyPredecessorIsShown(HandleRef h) { return V<bool>(h, "HideLabelsIfAnyPredecessorIsShown"); }
  public static bool IUserGrid_getHideLabelsIfParentGridIsShown(HandleRef h) { return V<bool>(h, "HideLabelsIfParentGridIsShown"); }
  public static IntPtr IUserGrid_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr IUserGrid_getLabelColour(HandleRef h) { return G(h, "LabelColour", "ColorRGB"); }
  public static float IUserGrid_getLabelHeight(HandleRef h) { return V<float>(h, "LabelHeight"); }
  public static bool IUserGrid_getLabelHeightIsAbsoluteValue(HandleRef h) { return V<string>(h, "LabelHeightIs") == "AbsoluteValue"; }
  public static bool IUserGrid_getLabelHeightIsPercentageOfCellSize(HandleRef h) { return V<string>(h, "LabelHeightIs") == "PercentageOfCellSize"; }
  public static bool IUserGrid_getLabelHeightIsPercentageOfViewSize(HandleRef h) { return V<string>(h, "LabelHeightIs") == "PercentageOfViewSize"; }
  public static int IUserGrid_getLabelHeightUnits(HandleRef h) { return V<int>(h, "LabelHeightUnits"); }
  public static bool IUserGrid_getLabelsAlongXAreLetters(HandleRef h) { return V<string>(h, "LabelsAlongXAre") == "Letters"; }
  public static bool IUserGrid_getLabelsAlongXAreNumbers(HandleRef h) { return V<string>(h, "LabelsAlongXAre") == "Numbers"; }
  public static bool IUserGrid_getLabelsAlongYAreLetters(HandleRef h) { return V<string>(h, "LabelsAlongYAre") == "Letters"; }
  public static bool IUserGrid_getLabelsAlongYAreNumbers(HandleRef h) { return V<string>(h, "LabelsAlongYAre") == "Numbers"; }
  public static IntPtr IUserGrid_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static bool IUserGrid_getOffsetIsAbsoluteValue(HandleRef h) { return V<bool>(h, "OffsetIsAbsoluteValue"); }
  public static bool IUserGrid_getOffsetIsValueRelatedParentGridCell(HandleRef h) { return V<bool>(h, "OffsetIsValueRelatedParentGridCell"); }
  public static bool IUserGrid_getOffsetIsValueRelatedParentGridCenter(HandleRef h) { return V<bool>(h, "OffsetIsValueRelatedParentGridCenter"); }
  public static bool IUserGrid_getOrientLabelsOnCamera(HandleRef h) { return V<bool>(h, "OrientLabelsOnCamera"); }
  public static int IUserGrid_getParentColumn(HandleRef h) { return V<int>(h, "ParentColumn"); }
  public static IntPtr IUserGrid_getParentID(HandleRef h) { return G(h, "ParentID", "ID"); }
  public static int IUserGrid_getParentRow(HandleRef h) { return V<int>(h, "ParentRow"); }
  public static bool IUserGrid_getReverseOrderAlongX(HandleRef h) { return V<bool>(h, "ReverseOrderAlongX"); }
  public static bool IUserGrid_getReverseOrderAlongY(HandleRef h) { return V<bool>(h, "ReverseOrderAlongY"); }
  public static float IUserGrid_getRotation(HandleRef h) { return V<float>(h, "Rotation"); }
  public static bool IUserGrid_getRotationIsAbsoluteValue(HandleRef h) { return V<string>(h, "RotationIs") == "AbsoluteValue"; }
  public static bool IUserGrid_getRotationIsValueRelatedParentGridRotation(HandleRef h) { return V<string>(h, "RotationIs") == "ValueRelatedParentGridRotation"; }
  public static bool IUserGrid_getShowLabelsAlways(HandleRef h) { return V<bool>(h, "ShowLabelsAlways"); }
  public static float IUserGrid_getSlope(HandleRef h) { return V<float>(h, "Slope"); }
  public static bool IUserGrid_getSlopeIsAbsoluteValue(HandleRef h) { return V<string>(h, "SlopeIs") == "AbsoluteValue"; }
  public static bool IUserGrid_getSlopeIsValueRelatedParentGridSlope(HandleRef h) { return V<string>(h, "SlopeIs") == "ValueRelatedParentGridSlope"; }
  public static float IUserGrid_getStepAlongX(HandleRef h) { return V<float>(h, "StepAlongX"); }
  public static int IUserGrid_getStepAlongXUnits(HandleRef h) { return V<int>(h, "StepAlongXUnits"); }
  public static float IUserGrid_getStepAlongY(HandleRef h) { return V<float>(h, "StepAlongY"); }
  public static int IUserGrid_getStepAlongYUnits(HandleRef h) { return V<int>(h, "StepAlongYUnits"); }
  public static bool IUserGrid_getUseIndividualColourOfMajorLines(HandleRef h) { return V<bool>(h, "UseIndividualColourOfMajorLines"); }
  public static bool IUserGrid_getUseIndividualColourOfMinorLines(HandleRef h) { return V<bool>(h, "UseIndividualColourOfMinorLines"); }
  public static bool IUserGrid_getUseIndividualDrawStyle(HandleRef h) { return V<bool>(h, "UseIndividualDrawStyle"); }
  public static bool IUserGrid_getUseIndividualLabelColour(HandleRef h) { return V<bool>(h, "UseIndividualLabelColour"); }
  public static bool IUserGrid_getUseIndividualLabelHeight(HandleRef h) { return V<bool>(h, "UseIndividualLabelHeight"); }
  public static bool IUserGrid_getUseIndividualOptionsOfDrawLabels(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabels"); }
  public static bool IUserGrid_getUseIndividualOptionsOfDrawLabelsAlongX(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabelsAlongX"); }
  public static bool IUserGrid_getUseIndividualOptionsOfDrawLabelsAlongY(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabelsAlongY"); }
  public static bool IUserGrid_getUseIndividualOptionsOfDrawLabelsInCircle(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabelsInCircle"); }
  public static bool IUserGrid_getUseIndividualOptionsOfOrientLabelsOnCamera(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfOrientLabelsOnCamera"); }
  public static bool IUserGrid_getUseIndividualOptionsOfReverseOrderAlongX(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfReverseOrderAlongX"); }
  public static bool IUserGrid_getUseIndividualOptionsOfReverseOrderAlongY(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfReverseOrderAlongY"); }
  public static bool IUserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongX(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfStyleOfLabelsAlongX"); }
  public static bool IUserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongY(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfStyleOfLabelsAlongY"); }
  public static bool IUserGrid_getUseIndividualRotation(HandleRef h) { return V<bool>(h, "UseIndividualRotation"); }
  public static bool IUserGrid_getUseIndividualSlope(HandleRef h) { return V<bool>(h, "UseIndividualSlope"); }
  public static bool IUserGrid_getUseMinorColumns(HandleRef h) { return V<bool>(h, "UseMinorColumns"); }
  public static bool IUserGrid_getUseMinorRows(HandleRef h) { return V<bool>(h, "UseMinorRows"); }
  public static float IUserGrid_getXOffset(HandleRef h) { return V<float>(h, "XOffset"); }
  public static int IUserGrid_getXOffsetUnits(HandleRef h) { return V<int>(h, "XOffsetUnits"); }
  public static float IUserGrid_getYOffset(HandleRef h) { return V<float>(h, "YOffset"); }
  public static int IUserGrid_getYOffsetUnits(HandleRef h) { return V<int>(h, "YOffsetUnits"); }
  public static bool IUserGrid_isValid(HandleRef h) { return Valid(h); }
  public static void IUser_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr IUser_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static IntPtr IUser_getEmail(HandleRef h) { return G(h, "Email", "String"); }
  public static IntPtr IUser_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool IUser_getLdapProperty(HandleRef h) { return V<bool>(h, "LdapProperty"); }
  public static IntPtr IUser_getLogin(HandleRef h) { return G(h, "Login", "String"); }
  public static IntPtr IUser_getMobileTelephoneNumber(HandleRef h) { return G(h, "MobileTelephoneNumber", "String"); }
  public static IntPtr IUser_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr IUser_getPermissions(HandleRef h) { return G(h, "Permissions", "Permissions"); }
  public static IntPtr IUser_getRoleID(HandleRef h) { return G(h, "RoleID", "ID"); }
  public static IntPtr IUser_getTelephoneNumber(HandleRef h) { return G(h, "TelephoneNumber", "String"); }
  public static bool IUser_isValid(HandleRef h) { return Valid(h); }
  public static void Image_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Image_create() { return N("Image"); }
  public static void Image_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Image_getData(HandleRef h) { return G(h, "Data", "ByteArray"); }
  public static int Image_getFormat(HandleRef h) { return V<int>(h, "Format"); }
  public static int Image_getHeight(HandleRef h) { return V<int>(h, "Height"); }
  public static IntPtr Image_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Image_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Image_getNameOnImport(HandleRef h) { return G(h, "NameOnImport", "String"); }
  public static int Image_getWidth(HandleRef h) { return V<int>(h, "Width"); }
  public static void Image_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Image_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Image_setNameOnImport(HandleRef h, HandleRef a) { S(h, "NameOnImport", a); }
  public static void Include_clearReferenceMaterial(HandleRef h) { Unset(h, "ReferenceMaterial"); }
  public static void Include_clearReferenceTransform(HandleRef h) { Unset(h, "ReferenceTransform"); }
  public static void Include_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Include_create() { return N("Include"); }
  public static IntPtr Include_getEntityID(HandleRef h) { return G(h, "EntityID", "ID"); }
  public static IntPtr Include_getReferenceMaterial(HandleRef h) { return G(h, "ReferenceMaterial", "MaterialHandle"); }
  public static IntPtr Include_getReferenceTransform(HandleRef h) { return G(h, "ReferenceTransform", "TransformHandle"); }
  public static bool Include_isReference(HandleRef h) { return V<bool>(h, "Reference"); }
  public static void Include_setEntityID(HandleRef h, HandleRef a) { S(h, "EntityID", a); }
  public static void Include_setIsReference(HandleRef h, bool a) { S(h, "Reference", a); }
  public static void Include_setReferenceMaterial(HandleRef h, HandleRef a) { S(h, "ReferenceMaterial", a); }
  public static void Include_setReferenceTransform(HandleRef h, HandleRef a) { S(h, "ReferenceTransform", a); }
  public static void IntArray_add(HandleRef h, int a) { Push(h, a); }
  public static void IntArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static int IntArray_at(HandleRef h, int a) { return At<int>(h, a); }
  public static int IntArray_capacity(HandleRef h) { return Capacity(h); }
  public static void IntArray_clear(HandleRef h) { Clear(h); }
  public static void IntArray_decodeBase64(HandleRef h, string a) { Decode(h, a); }
  public static bool IntArray_empty(HandleRef h) { return Empty(h); }
  public static string IntArray_encodeBase64(HandleRef h) { return Encode(h); }
  public static void IntArray_insert(HandleRef h, int a, int b) { Insert(h, a, b); }
  public static void IntArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void IntArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void IntArray_set(HandleRef h, int a, int b) { Set(h, a, b); }
  public static int IntArray_size(HandleRef h) { return Size(h); }
  public static void Issue_add3DEntity(HandleRef h, HandleRef a) { Add(h, "3DEntity", a); }
  public static void Issue_addDocument(HandleRef h, HandleRef a) { Add(h, "Document", a); }
  public static void Issue_addResource(HandleRef h, HandleRef a) { Add(h, "Resource", a); }
  public static void Issue_addTask(HandleRef h, HandleRef a) { Add(h, "Task", a); }
  public static void Issue_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Issue_create() { return N("Issue"); }
  public static void Issue_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Issue_get3DEntities(HandleRef h) { return L(h, "3DEntity", "IIDArray"); }
  public static IntPtr Issue_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr Issue_getCreatedTimestamp(HandleRef h) { return G(h, "CreatedTimestamp", "DateTime"); }
  public static IntPtr Issue_getCreatedUserID(HandleRef h) { return G(h, "CreatedUserID", "ID"); }
  public static IntPtr Issue_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr Issue_getDocumentIDs(HandleRef h) { return G(h, "DocumentIDs", "IIDArray"); }
  public static IntPtr Issue_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int Issue_getPriority(HandleRef h) { return V<int>(h, "Priority"); }
  public static IntPtr Issue_getResources(HandleRef h) { return L(h, "Resource", "IIDArray"); }
  public static IntPtr Issue_getResponsibleUserID(HandleRef h) { return G(h, "ResponsibleUserID", "ID"); }
  public static bool Issue_getSendEmail(HandleRef h) { return V<bool>(h, "SendEmail"); }
  public static int Issue_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr Issue_getTasks(HandleRef h) { return L(h, "Task", "IIDArray"); }
  public static IntPtr Issue_getTitle(HandleRef h) { return G(h, "Title", "String"); }
  public static IntPtr Issue_getUpdatedTimestamp(HandleRef h) { return G(h, "UpdatedTimestamp", "DateTime"); }
  public static IntPtr Issue_getUpdatedUserID(HandleRef h) { return G(h, "UpdatedUserID", "ID"); }
  public static IntPtr Issue_getViewpoint(HandleRef h) { return G(h, "Viewpoint", "ID"); }
  public static bool Issue_remove3DEntity(HandleRef h, HandleRef a) { return Remove(h, "3DEntity", a); }
  public static void Issue_removeAll3DEntities(HandleRef h) { RemoveAll(h, "3DEntity"); }
  public static void Issue_removeAllDocuments(HandleRef h) { RemoveAll(h, "Document"); }
  public static void Issue_removeAllResources(HandleRef h) { RemoveAll(h, "Resource"); }
  public static void Issue_removeAllTasks(HandleRef h) { RemoveAll(h, "Task"); }
  public static bool Issue_removeDocument(HandleRef h, HandleRef a) { return Remove(h, "Document", a); }
  public static bool Issue_removeResource(HandleRef h, HandleRef a) { return Remove(h, "Resource", a); }
  public static bool Issue_removeTask(HandleRef h, HandleRef a) { return Remove(h, "Task", a); }
  public static void Issue_setCode(HandleRef h, HandleRef a) { S(h, "Code", a); }
  public static void Issue_setCreatedTimestamp(HandleRef h, HandleRef a) { S(h, "CreatedTimestamp", a); }
  public static void Issue_setCreatedUserID(HandleRef h, HandleRef a) { S(h, "CreatedUserID", a); }
  public static void Issue_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void Issue_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Issue_setPriority(HandleRef h, int a) { S(h, "Priority", a); }
  public static void Issue_setResponsibleUserID(HandleRef h, HandleRef a) { S(h, "ResponsibleUserID", a); }
  public static void Issue_setSendEmail(HandleRef h, bool a) { S(h, "SendEmail", a); }
  public static void Issue_setStatus(HandleRef h, int a) { S(h, "Status", a); }
  public static void Issue_setTitle(HandleRef h, HandleRef a) { S(h, "Title", a); }
  public static void Issue_setUpdatedTimestamp(HandleRef h, HandleRef a) { S(h, "UpdatedTimestamp", a); }
  public static void Issue_setUpdatedUserID(HandleRef h, HandleRef a) { S(h, "UpdatedUserID", a); }
  public static void Issue_setViewpoint(HandleRef h, HandleRef a) { S(h, "Viewpoint", a); }
  public static void MainGrid_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr MainGrid_create() { return N("MainGrid"); }
  public static IntPtr MainGrid_getColourOfMajorLines(HandleRef h) { return G(h, "ColourOfMajorLines", "ColorRGB"); }
  public static IntPtr MainGrid_getColourOfMinorLines(HandleRef h) { return G(h, "ColourOfMinorLines", "ColorRGB"); }
  public static int MainGrid_getCountOfMinorCells(HandleRef h) { return V<int>(h, "CountOfMinorCells"); }
  public static float MainGrid_getGridHeight(HandleRef h) { return V<float>(h, "GridHeight"); }
  public static bool MainGrid_getGridHeightIsAbsoluteValue(HandleRef h) { return V<string>(h, "GridHeightIs") == "AbsoluteValue"; }
  public static bool MainGrid_getGridHeightIsHeightOfGround(HandleRef h) { return V<string>(h, "GridHeightIs") == "HeightOfGround"; }
  public static bool MainGrid_getGridHeightIsZero(HandleRef h) { return V<string>(h, "GridHeightIs") == "Zero"; }
  public static int MainGrid_getGridHeightUnits(HandleRef h) { return V<int>(h, "GridHeightUnits"); }
  public static float MainGrid_getStep(HandleRef h) { return V<float>(h, "Step"); }
  public static int MainGrid_getStepUnits(HandleRef h) { return V<int>(h, "StepUnits"); }
  public static bool MainGrid_getUseIndividualColourOfMajorLines(HandleRef h) { return V<bool>(h, "UseIndividualColourOfMajorLines"); }
  public static bool MainGrid_getUseIndividualColourOfMinorLines(HandleRef h) { return V<bool>(h, "UseIndividualColourOfMinorLines"); }
  public static bool MainGrid_getUseIndividualCountOfMinorCells(HandleRef h) { return V<bool>(h, "UseIndividualCountOfMinorCells"); }
  public static bool MainGrid_getUseIndividualGridHeight(HandleRef h) { return V<bool>(h, "UseIndividualGridHeight"); }
  public static bool MainGrid_getUseIndividualStep(HandleRef h) { return V<bool>(h, "UseIndividualStep"); }
  public static void MainGrid_setColourOfMajorLines(HandleRef h, HandleRef a) { S(h, "ColourOfMajorLines", a); }
  public static void MainGrid_setColourOfMinorLines(HandleRef h, HandleRef a) { S(h, "ColourOfMinorLines", a); }
  public static void MainGrid_setCountOfMinorCells(HandleRef h, int a) { S(h, "CountOfMinorCells", a); }
  public static void MainGrid_setGridHeight(HandleRef h, float a) { S(h, "GridHeight", a); }
  public static void MainGrid_setGridHeightIsAbsoluteValue(HandleRef h) { S(h, "GridHeightIs", "AbsoluteValue"); }
  public static void MainGrid_setGridHeightIsHeightOfGround(HandleRef h) { S(h, "GridHeightIs", "HeightOfGround"); }
  public static void MainGrid_setGridHeightIsZero(HandleRef h) { S(h, "GridHeightIs", "Zero"); }
  public static void MainGrid_setGridHeightUnits(HandleRef h, int a) { S(h, "GridHeightUnits", a); }
  public static void MainGrid_setStep(HandleRef h, float a) { S(h, "Step", a); }
  public static void MainGrid_setStepUnits(HandleRef h, int a) { S(h, "StepUnits", a); }
  public static void MainGrid_setUseIndividualColourOfMajorLines(HandleRef h, bool a) { S(h, "UseIndividualColourOfMajorLines", a); }
  public static void MainGrid_setUseIndividualColourOfMinorLines(HandleRef h, bool a) { S(h, "UseIndividualColourOfMinorLines", a); }
  public static void MainGrid_setUseIndividualCountOfMinorCells(HandleRef h, bool a) { S(h, "UseIndividualCountOfMinorCells", a); }
  public static void MainGrid_setUseIndividualGridHeight(HandleRef h, bool a) { S(h, "UseIndividualGridHeight", a); }
  public static void MainGrid_setUseIndividualStep(HandleRef h, bool a) { S(h, "UseIndividualStep", a); }
  public static IntPtr MaterialHandle_getValue(HandleRef h) { return G(h, "Value", "Material"); }
  public static bool MaterialHandle_hasValue(HandleRef h) { return Has(h, "Value"); }
  public static void MaterialHandle_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void Material_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void Material_setDiffuse(HandleRef h, HandleRef a) { S(h, "Diffuse", a); }
  public static void Material_setHoopsColorString(HandleRef h, HandleRef a) { S(h, "HoopsColorString", a); }
  public static void Material_setLineColor(HandleRef h, HandleRef a) { S(h, "LineColor", a); }
  public static void Material_setTransmission(HandleRef h, HandleRef a) { S(h, "Transmission", a); }
  public static void Mesh_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Mesh_create() { return N("Mesh"); }
  public static int Mesh_getColumns(HandleRef h) { return V<int>(h, "Columns"); }
  public static int Mesh_getNumberOfParametersPerVertex(HandleRef h) { return V<int>(h, "NumberOfParametersPerVertex"); }
  public static IntPtr Mesh_getPoints(HandleRef h) { return G(h, "Points", "IPoint3DArray"); }
  public static int Mesh_getRows(HandleRef h) { return V<int>(h, "Rows"); }
  public static IntPtr Mesh_getVertexNormals(HandleRef h) { return G(h, "VertexNormals", "FloatArray"); }
  public static IntPtr Mesh_getVertexParameters(HandleRef h) { return G(h, "VertexParameters", "FloatArray"); }
  public static bool Mesh_hasVertexNormals(HandleRef h) { return Has(h, "VertexNormals"); }
  public static bool Mesh_hasVertexParameters(HandleRef h) { return Has(h, "VertexParameters"); }
  public static void Mesh_setColumns(HandleRef h, int a) { S(h, "Columns", a); }
  public static void Mesh_setPoints(HandleRef h, HandleRef a) { S(h, "Points", a); }
  public static void Mesh_setRows(HandleRef h, int a) { S(h, "Rows", a); }
  public static void Mesh_setVertexNormals(HandleRef h, HandleRef a) { S(h, "VertexNormals", a); }
  public static void Notation3D_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Notation3D_create() { return N("Notation3D"); }
  public static void Notation3D_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Notation3D_getBackgroundColor(HandleRef h) { return G(h, "BackgroundColor", "ColorRGB"); }
  public static bool Notation3D_getBackgroundDrawing(HandleRef h) { return V<bool>(h, "BackgroundDrawing"); }
  public static IntPtr Notation3D_getBorderColor(HandleRef h) { return G(h, "BorderColor", "ColorRGB"); }
  public static double Notation3D_getFontSize(HandleRef h) { return V<double>(h, "FontSize"); }
  public static IntPtr Notation3D_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool Notation3D_getMaxDistanceControl(HandleRef h) { return V<bool>(h, "MaxDistanceControl"); }
  public static int Notation3D_getMaxDistanceUnit(HandleRef h) { return V<int>(h, "MaxDistanceUnit"); }
  public static double Notation3D_getMaxDistanceValue(HandleRef h) { return V<double>(h, "MaxDistanceValue"); }
  public static bool Notation3D_getMinDistanceControl(HandleRef h) { return V<bool>(h, "MinDistanceControl"); }
  public static int Notation3D_getMinDistanceUnit(HandleRef h) { return V<int>(h, "MinDistanceUnit"); }
  public static double Notation3D_getMinDistanceValue(HandleRef h) { return V<double>(h, "MinDistanceValue"); }
  public static IntPtr Notation3D_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Notation3D_getScreenPoint(HandleRef h) { return G(h, "ScreenPoint", "Point2D"); }
  public static IntPtr Notation3D_getTargetPoint(HandleRef h) { return G(h, "TargetPoint", "Point3D"); }
  public static IntPtr Notation3D_getText(HandleRef h) { return G(h, "Text", "String"); }
  public static int Notation3D_getTextAlignment(HandleRef h) { return V<int>(h, "TextAlignment"); }
  public static IntPtr Notation3D_getTextColor(HandleRef h) { return G(h, "TextColor", "ColorRGB"); }
  public static bool Notation3D_getThickBorderDrawing(HandleRef h) { return V<bool>(h, "ThickBorderDrawing"); }
  public static int Notation3D_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static void Notation3D_setBackgroundColor(HandleRef h, HandleRef a) { S(h, "BackgroundColor", a); }
  public static void Notation3D_setBackgroundDrawing(HandleRef h, bool a) { S(h, "BackgroundDrawing", a); }
  public static void Notation3D_setBorderColor(HandleRef h, HandleRef a) { S(h, "BorderColor", a); }
  public static void Notation3D_setFontSize(HandleRef h, double a) { S(h, "FontSize", a); }
  public static void Notation3D_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Notation3D_setMaxDistanceControl(HandleRef h, bool a) { S(h, "MaxDistanceControl", a); }
  public static void Notation3D_setMaxDistanceUnit(HandleRef h, int a) { S(h, "MaxDistanceUnit", a); }
  public static void Notation3D_setMaxDistanceValue(HandleRef h, double a) { S(h, "MaxDistanceValue", a); }
  public static void Notation3D_setMinDistanceControl(HandleRef h, bool a) { S(h, "MinDistanceControl", a); }
  public static void Notation3D_setMinDistanceUnit(HandleRef h, int a) { S(h, "MinDistanceUnit", a); }
  public static void Notation3D_setMinDistanceValue(HandleRef h, double a) { S(h, "MinDistanceValue", a); }
  public static void Notation3D_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Notation3D_setScreenPoint(HandleRef h, HandleRef a) { S(h, "ScreenPoint", a); }
  public static void Notation3D_setTargetPoint(HandleRef h, HandleRef a) { S(h, "TargetPoint", a); }
  public static void Notation3D_setText(HandleRef h, HandleRef a) { S(h, "Text", a); }
  public static void Notation3D_setTextAlignment(HandleRef h, int a) { S(h, "TextAlignment", a); }
  public static void Notation3D_setTextColor(HandleRef h, HandleRef a) { S(h, "TextColor", a); }
  public static void Notation3D_setThickBorderDrawing(HandleRef h, bool a) { S(h, "ThickBorderDrawing", a); }
  public static void Notation3D_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void Note_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Note_create() { return N("Note"); }
  public static void Note_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Note_getCreatedTimestamp(HandleRef h) { return G(h, "CreatedTimestamp", "DateTime"); }
  public static IntPtr Note_getCreatedUserID(HandleRef h) { return G(h, "CreatedUserID", "ID"); }
  public static IntPtr Note_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Note_getSubject(HandleRef h) { return G(h, "Subject", "String"); }
  public static IntPtr Note_getText(HandleRef h) { return G(h, "Text", "String"); }
  public static IntPtr Note_getUpdatedTimestamp(HandleRef h) { return G(h, "UpdatedTimestamp", "DateTime"); }
  public static IntPtr Note_getUpdatedUserID(HandleRef h) { return G(h, "UpdatedUserID", "ID"); }
  public static void Note_setCreatedTimestamp(HandleRef h, HandleRef a) { S(h, "CreatedTimestamp", a); }
  public static void Note_setCreatedUserID(HandleRef h, HandleRef a) { S(h, "CreatedUserID", a); }
  public static void Note_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Note_setSubject(HandleRef h, HandleRef a) { S(h, "Subject", a); }
  public static void Note_setText(HandleRef h, HandleRef a) { S(h, "Text", a); }
  public static void Note_setUpdatedTimestamp(HandleRef h, HandleRef a) { S(h, "UpdatedTimestamp", a); }
  public static void Note_setUpdatedUserID(HandleRef h, HandleRef a) { S(h, "UpdatedUserID", a); }
  public static void NurbsCurve_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr NurbsCurve_create() { return N("NurbsCurve"); }
  public static IntPtr NurbsCurve_getControlPoints(HandleRef h) { return G(h, "ControlPoints", "IPoint3DArray"); }
  public static int NurbsCurve_getDegree(HandleRef h) { return V<int>(h, "Degree"); }
  public static double NurbsCurve_getEndU(HandleRef h) { return V<double>(h, "EndU"); }
  public static int NurbsCurve_getKnotCount(HandleRef h) { return Count(h, "Knots"); }
  public static IntPtr NurbsCurve_getKnots(HandleRef h) { return G(h, "Knots", "FloatArray"); }
  public static double NurbsCurve_getStartU(HandleRef h) { return V<double>(h, "StartU"); }
  public static int NurbsCurve_getWeightCount(HandleRef h) { return Count(h, "Weights"); }
  public static IntPtr NurbsCurve_getWeights(HandleRef h) { return G(h, "Weights", "FloatArray"); }
  public static void NurbsCurve_setControlPoints(HandleRef h, HandleRef a) { S(h, "ControlPoints", a); }
  public static void NurbsCurve_setDegree(HandleRef h, int a) { S(h, "Degree", a); }
  public static void NurbsCurve_setEndU(HandleRef h, double a) { S(h, "EndU", a); }
  public static void NurbsCurve_setKnots(HandleRef h, HandleRef a) { S(h, "Knots", a); }
  public static void NurbsCurve_setStartU(HandleRef h, double a) { S(h, "StartU", a); }
  public static void NurbsCurve_setWeights(HandleRef h, HandleRef a) { S(h, "Weights", a); }
  public static void NurbsSurface_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr NurbsSurface_create() { return N("NurbsSurface"); }
  public static IntPtr NurbsSurface_getControlPoints(HandleRef h) { return G(h, "ControlPoints", "IPoint3DArray"); }
  public static int NurbsSurface_getCountU(HandleRef h) { return V<int>(h, "CountU"); }
  public static int NurbsSurface_getCountV(HandleRef h) { return V<int>(h, "CountV"); }
  public static int NurbsSurface_getDegreeU(HandleRef h) { return V<int>(h, "DegreeU"); }
  public static int NurbsSurface_getDegreeV(HandleRef h) { return V<int>(h, "DegreeV"); }
  public static int NurbsSurface_getKnotCountU(HandleRef h) { return Count(h, "KnotsU"); }
  public static int NurbsSurface_getKnotCountV(HandleRef h) { return Count(h, "KnotsV"); }
  public static IntPtr NurbsSurface_getKnotsU(HandleRef h) { return G(h, "KnotsU", "FloatArray"); }
  public static IntPtr NurbsSurface_getKnotsV(HandleRef h) { return G(h, "KnotsV", "FloatArray"); }
  public static int NurbsSurface_getWeightCount(HandleRef h) { return Count(h, "Weights"); }
  public static IntPtr NurbsSurface_getWeights(HandleRef h) { return G(h, "Weights", "FloatArray"); }
  public static void NurbsSurface_setControlPoints(HandleRef h, HandleRef a) { S(h, "ControlPoints", a); }
  public static void NurbsSurface_setCountU(HandleRef h, int a) { S(h, "CountU", a); }
  public static void NurbsSurface_setCountV(HandleRef h, int a) { S(h, "CountV", a); }
  public static void NurbsSurface_setDegreeU(HandleRef h, int a) { S(h, "DegreeU", a); }
  public static void NurbsSurface_setDegreeV(HandleRef h, int a) { S(h, "DegreeV", a); }
  public static void NurbsSurface_setKnotsU(HandleRef h, HandleRef a) { S(h, "KnotsU", a); }
  public static void NurbsSurface_setKnotsV(HandleRef h, HandleRef a) { S(h, "KnotsV", a); }
  public static void NurbsSurface_setWeights(HandleRef h, HandleRef a) { S(h, "Weights", a); }
  public static void PathKey_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr PathKey_create() { return N("PathKey"); }
  public static void PathKey_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr PathKey_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr PathKey_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int PathKey_getInterpolationType(HandleRef h) { return V<int>(h, "InterpolationType"); }
  public static IntPtr PathKey_getPosition(HandleRef h) { return G(h, "Position", "Point3D"); }
  public static IntPtr PathKey_getRotation(HandleRef h) { return G(h, "Rotation", "Quat"); }
  public static int PathKey_getTick(HandleRef h) { return V<int>(h, "Tick"); }
  public static IntPtr PathKey_getTransform(HandleRef h) { return G(h, "Transform", "Transform"); }
  public static void PathKey_setCenter(HandleRef h, HandleRef a) { S(h, "Center", a); }
  public static void PathKey_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void PathKey_setInterpolationType(HandleRef h, int a) { S(h, "InterpolationType", a); }
  public static void PathKey_setPosition(HandleRef h, HandleRef a) { S(h, "Position", a); }
  public static void PathKey_setRotation(HandleRef h, HandleRef a) { S(h, "Rotation", a); }
  public static void PathKey_setTick(HandleRef h, int a) { S(h, "Tick", a); }
  public static int PathTimeline_addKeyFrame(HandleRef h, HandleRef a) { return Add(h, "KeyFrame", a); }
  public static void PathTimeline_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr PathTimeline_create() { return N("PathTimeline"); }
  public static void PathTimeline_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr PathTimeline_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static void PathTimeline_removeAllKeyFrames(HandleRef h) { RemoveAll(h, "KeyFrame"); }
  public static void PathTimeline_removeKeyFrame(HandleRef h, HandleRef a) { Remove(h, "KeyFrame", a); }
  public static void PathTimeline_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Path_addSubPath(HandleRef h, HandleRef a) { Add(h, "SubPath", a); }
  public static void Path_clearTimeline(HandleRef h) { Unset(h, "Timeline"); }
  public static void Path_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Path_create() { return N("Path"); }
  public static void Path_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Path_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr Path_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Path_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Path_getSubPaths(HandleRef h) { return L(h, "SubPath", "IPathArray"); }
  public static IntPtr Path_getTimeline(HandleRef h) { return G(h, "Timeline", "IPathTimeline"); }
  public static void Path_removeAllSubPaths(HandleRef h) { RemoveAll(h, "SubPath"); }
  public static void Path_removeSubPath(HandleRef h, HandleRef a) { Remove(h, "SubPath", a); }
  public static void Path_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void Path_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Path_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Path_setTimeline(HandleRef h, HandleRef a) { S(h, "Timeline", a); }
  public static IntPtr PermissionsHandle_getValue(HandleRef h) { return G(h, "Value", "Permissions"); }
  public static bool PermissionsHandle_hasValue(HandleRef h) { return Has(h, "Value"); }
  public static void PermissionsHandle_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void Permissions_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void Point2DArray_add(HandleRef h, HandleRef a) { Push(h, a); }
  public static void Point2DArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static IntPtr Point2DArray_at(HandleRef h, int a) { return AtH(h, a, true); }
  public static int Point2DArray_capacity(HandleRef h) { return Capacity(h); }
  public static void Point2DArray_clear(HandleRef h) { Clear(h); }
  public static void Point2DArray_decodeBase64(HandleRef h, string a) { Decode(h, a); }
  public static bool Point2DArray_empty(HandleRef h) { return Empty(h); }
  public static String Point2DArray_encodeBase64(HandleRef h) { return new String(H(Encode(h)), true); }
  public static void Point2DArray_insert(HandleRef h, int a, HandleRef b) { Insert(h, a, b); }
  public static void Point2DArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void Point2DArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void Point2DArray_set(HandleRef h, int a, HandleRef b) { Set(h, a, b); }
  public static int Point2DArray_size(HandleRef h) { return Size(h); }
  public static void Point3DArray_add(HandleRef h, HandleRef a) { Push(h, a); }
  public static void Point3DArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static IntPtr Point3DArray_at(HandleRef h, int a) { return AtH(h, a, true); }
  public static int Point3DArray_capacity(HandleRef h) { return Capacity(h); }
  public static void Point3DArray_clear(HandleRef h) { Clear(h); }
  public static void Point3DArray_decodeBase64(HandleRef h, string a) { Decode(h, a); }
  public static bool Point3DArray_empty(HandleRef h) { return Empty(h); }
  public static String Point3DArray_encodeBase64(HandleRef h) { return new String(H(Encode(h)), true); }
  public static void Point3DArray_insert(HandleRef h, int a, HandleRef b) { Insert(h, a, b); }
  public static void Point3DArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void Point3DArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void Point3DArray_set(HandleRef h, int a, HandleRef b) { Set(h, a, b); }
  public static int Point3DArray_size(HandleRef h) { return Size(h); }
  public static void PolyCylinder_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr PolyCylinder_create() { return N("PolyCylinder"); }
  public static int PolyCylinder_getCapStyle(HandleRef h) { return V<int>(h, "CapStyle"); }
  public static IntPtr PolyCylinder_getCenterLines(HandleRef h) { return G(h, "CenterLines", "IPoint3DArray"); }
  public static IntPtr PolyCylinder_getRadii(HandleRef h) { return G(h, "Radii", "DoubleArray"); }
  public static int PolyCylinder_getRadiusCount(HandleRef h) { return Count(h, "Radii"); }
  public static void PolyCylinder_setCapStyle(HandleRef h, int a) { S(h, "CapStyle", a); }
  public static void PolyCylinder_setCenterLines(HandleRef h, HandleRef a) { S(h, "CenterLines", a); }
  public static void PolyCylinder_setRadii(HandleRef h, HandleRef a) { S(h, "Radii", a); }
  public static void PolyPolyline_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void PolygonSoup_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void Polygon_addPoint(HandleRef h, HandleRef a) { Add(h, "Point", a); }
  public static void Polygon_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Polygon_create() { return N("Polygon"); }
  public static IntPtr Polygon_getPoints(HandleRef h) { return L(h, "Point", "IPoint3DArray"); }
  public static void Polygon_removeAllPoints(HandleRef h) { RemoveAll(h, "Point"); }
  public static void Polygon_setPoints(HandleRef h, HandleRef a) { SetList(h, "Point", a); }
  public static void Polyline_addPoint(HandleRef h, HandleRef a) { Add(h, "Point", a); }
  public static void Polyline_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Polyline_create() { return N("Polyline"); }
  public static IntPtr Polyline_getPoints(HandleRef h) { return L(h, "Point", "IPoint3DArray"); }
  public static void Polyline_removeAllPoints(HandleRef h) { RemoveAll(h, "Point"); }
  public static void Polyline_setPoints(HandleRef h, HandleRef a) { SetList(h, "Point", a); }
  public static void ResourceGroup_addCodeValueID(HandleRef h, HandleRef a) { Add(h, "CodeValueID", a); }
  public static void ResourceGroup_addDocumentID(HandleRef h, HandleRef a) { Add(h, "DocumentID", a); }
  public static void ResourceGroup_addNote(HandleRef h, HandleRef a) { Add(h, "Note", a); }
  public static void ResourceGroup_addResourceID(HandleRef h, HandleRef a) { Add(h, "ResourceID", a); }
  public static void ResourceGroup_addUserFieldValue(HandleRef h, HandleRef a) { Add(h, "UserFieldValue", a); }
  public static void ResourceGroup_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ResourceGroup_create() { return N("ResourceGroup"); }
  public static void ResourceGroup_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr ResourceGroup_getActivityTypeID(HandleRef h) { return G(h, "ActivityTypeID", "ID"); }
  public static IntPtr ResourceGroup_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr ResourceGroup_getCodeValueIDs(HandleRef h) { return L(h, "CodeValueID", "IIDArray"); }
  public static IntPtr ResourceGroup_getConstructionAreaID(HandleRef h) { return G(h, "ConstructionAreaID", "ID"); }
  public static IntPtr ResourceGroup_getContractorID(HandleRef h) { return G(h, "ContractorID", "ID"); }
  public static IntPtr ResourceGroup_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr ResourceGroup_getDisciplineID(HandleRef h) { return G(h, "DisciplineID", "ID"); }
  public static IntPtr ResourceGroup_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr ResourceGroup_getEmailAddress(HandleRef h) { return G(h, "EmailAddress", "String"); }
  public static IntPtr ResourceGroup_getForemanID(HandleRef h) { return G(h, "ForemanID", "ID"); }
  public static IntPtr ResourceGroup_getGeneralForemanID(HandleRef h) { return G(h, "GeneralForemanID", "ID"); }
  public static IntPtr ResourceGroup_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ResourceGroup_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr ResourceGroup_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static IntPtr ResourceGroup_getPlannerID(HandleRef h) { return G(h, "PlannerID", "ID"); }
  public static IntPtr ResourceGroup_getResourceIDs(HandleRef h) { return L(h, "ResourceID", "IIDArray"); }
  public static int ResourceGroup_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr ResourceGroup_getSuperintendentID(HandleRef h) { return G(h, "SuperintendentID", "ID"); }
  public static int ResourceGroup_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr ResourceGroup_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static IntPtr ResourceGroup_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static void ResourceGroup_removeAllCodeValueIDs(HandleRef h) { RemoveAll(h, "CodeValueID"); }
  public static void ResourceGroup_removeAllDocumentIDs(HandleRef h) { RemoveAll(h, "DocumentID"); }
  public static void ResourceGroup_removeAllNotes(HandleRef h) { RemoveAll(h, "Note"); }
  public static void ResourceGroup_removeAllResourceIDs(HandleRef h) { RemoveAll(h, "ResourceID"); }
  public static void ResourceGroup_removeAllUserFieldValues(HandleRef h) { RemoveAll(h, "UserFieldValue"); }
  public static void ResourceGroup_removeCodeValueID(HandleRef h, HandleRef a) { Remove(h, "CodeValueID", a); }
  public static void ResourceGroup_removeDocumentID(HandleRef h, HandleRef a) { Remove(h, "DocumentID", a); }
  public static void ResourceGroup_removeNote(HandleRef h, HandleRef a) { Remove(h, "Note", a); }
  public static void ResourceGroup_removeResourceID(HandleRef h, HandleRef a) { Remove(h, "ResourceID", a); }
  public static void ResourceGroup_removeUserFieldValue(HandleRef h, HandleRef a) { Remove(h, "UserFieldValue", a); }
  public static void ResourceGroup_setActivityTypeID(HandleRef h, HandleRef a) { S(h, "ActivityTypeID", a); }
  public static void ResourceGroup_setCode(HandleRef h, HandleRef a) { S(h, "Code", a); }
  public static void ResourceGroup_setConstructionAreaID(HandleRef h, HandleRef a) { S(h, "ConstructionAreaID", a); }
  public static void ResourceGroup_setContractorID(HandleRef h, HandleRef a) { S(h, "ContractorID", a); }
  public static void ResourceGroup_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void ResourceGroup_setDisciplineID(HandleRef h, HandleRef a) { S(h, "DisciplineID", a); }
  public static void ResourceGroup_setEmailAddress(HandleRef h, HandleRef a) { S(h, "EmailAddress", a); }
  public static void ResourceGroup_setForemanID(HandleRef h, HandleRef a) { S(h, "ForemanID", a); }
  public static void ResourceGroup_setGeneralForemanID(HandleRef h, HandleRef a) { S(h, "GeneralForemanID", a); }
  public static void ResourceGroup_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void ResourceGroup_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void ResourceGroup_setPlannerID(HandleRef h, HandleRef a) { S(h, "PlannerID", a); }
  public static void ResourceGroup_setStatus(HandleRef h, int a) { S(h, "Status", a); }
  public static void ResourceGroup_setSuperintendentID(HandleRef h, HandleRef a) { S(h, "SuperintendentID", a); }
  public static void ResourceGroup_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void ResourceGroup_setURL(HandleRef h, HandleRef a) { S(h, "URL", a); }
  public static void ResourceRate_addCost(HandleRef h, HandleRef a) { Add(h, "Cost", a); }
  public static void ResourceRate_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ResourceRate_create() { return N("ResourceRate"); }
  public static void ResourceRate_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr ResourceRate_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr ResourceRate_getEffectiveDate(HandleRef h) { return G(h, "EffectiveDate", "Date"); }
  public static IntPtr ResourceRate_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static int ResourceRate_getUseRatePerDay(HandleRef h) { return V<int>(h, "UseRatePerDay"); }
  public static void ResourceRate_removeAllCosts(HandleRef h) { RemoveAll(h, "Cost"); }
  public static void ResourceRate_removeCost(HandleRef h, HandleRef a) { Remove(h, "Cost", a); }
  public static void ResourceRate_setEffectiveDate(HandleRef h, HandleRef a) { S(h, "EffectiveDate", a); }
  public static void ResourceRate_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void ResourceRate_setUseRatePerDay(HandleRef h, int a) { S(h, "UseRatePerDay", a); }
  public static void ResourceState_addSubState(HandleRef h, HandleRef a) { Add(h, "SubState", a); }
  public static void ResourceState_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ResourceState_create() { return N("ResourceState"); }
  public static void ResourceState_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr ResourceState_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr ResourceState_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr ResourceState_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr ResourceState_getSubStates(HandleRef h) { return L(h, "SubState", "IResourceStateArray"); }
  public static int ResourceState_getTransparency(HandleRef h) { return V<int>(h, "Transparency"); }
  public static int ResourceState_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static bool ResourceState_getUseOriginalTransparency(HandleRef h) { return V<bool>(h, "UseOriginalTransparency"); }
  public static bool ResourceState_getVisible(HandleRef h) { return V<bool>(h, "Visible"); }
  public static void ResourceState_removeAllSubStates(HandleRef h) { RemoveAll(h, "SubState"); }
  public static bool ResourceState_removeSubState(HandleRef h, HandleRef a) { return Remove(h, "SubState", a); }
  public static void ResourceState_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void ResourceState_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void ResourceState_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void ResourceState_setTransparency(HandleRef h, int a) { S(h, "Transparency", a); }
  public static void ResourceState_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void ResourceState_setUseOriginalTransparency(HandleRef h, bool a) { S(h, "UseOriginalTransparency", a); }
  public static void ResourceState_setVisible(HandleRef h, bool a) { S(h, "Visible", a); }
  public static void Resource_addCodeValueID(HandleRef h, HandleRef a) { Add(h, "CodeValueID", a); }
  public static void Resource_addDocumentID(HandleRef h, HandleRef a) { Add(h, "DocumentID", a); }
  public static void Resource_addEnity3DID(HandleRef h, HandleRef a) { Add(h, "Enity3DID", a); }
  public static void Resource_addNote(HandleRef h, HandleRef a) { Add(h, "Note", a); }
  public static void Resource_addResourceRate(HandleRef h, HandleRef a) { Add(h, "ResourceRate", a); }
  public static void Resource_addSubResource(HandleRef h, HandleRef a) { Add(h, "SubResource", a); }
  public static void Resource_addUserFieldValue(HandleRef h, HandleRef a) { Add(h, "UserFieldValue", a); }
  public static void Resource_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Resource_create() { return N("Resource"); }
  public static void Resource_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Resource_getCalendarID(HandleRef h) { return G(h, "CalendarID", "ID"); }
  public static IntPtr Resource_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr Resource_getCodeValueIDs(HandleRef h) { return L(h, "CodeValueID", "IIDArray"); }
  public static IntPtr Resource_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr Resource_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr Resource_getEmailAddress(HandleRef h) { return G(h, "EmailAddress", "String"); }
  public static IntPtr Resource_getEnity3DIDs(HandleRef h) { return L(h, "Enity3DID", "IIDArray"); }
  public static IntPtr Resource_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Resource_getLeadTime(HandleRef h) { return G(h, "LeadTime", "Duration"); }
  public static IntPtr Resource_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Resource_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static bool Resource_getPartibilityOfOneUnit(HandleRef h) { return V<bool>(h, "PartibilityOfOneUnit"); }
  public static IntPtr Resource_getPresentationColor(HandleRef h) { return G(h, "PresentationColor", "ColorRGB"); }
  public static bool Resource_getPresentationColorIsAutomatic(HandleRef h) { return V<bool>(h, "PresentationColorIsAutomatic"); }
  public static bool Resource_getRenewableResource(HandleRef h) { return V<bool>(h, "RenewableResource"); }
  public static IntPtr Resource_getResourceRates(HandleRef h) { return L(h, "ResourceRate", "IResourceRateArray"); }
  public static int Resource_getResourceUnitType(HandleRef h) { return V<int>(h, "ResourceUnitType"); }
  public static double Resource_getResourceUtilizationLimit(HandleRef h) { return V<double>(h, "ResourceUtilizationLimit"); }
  public static IntPtr Resource_getRuleID(HandleRef h) { return G(h, "RuleID", "ID"); }
  public static int Resource_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr Resource_getSubResources(HandleRef h) { return L(h, "SubResource", "IResourceArray"); }
  public static IntPtr Resource_getSupplierID(HandleRef h) { return G(h, "SupplierID", "ID"); }
  public static int Resource_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr Resource_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static int Resource_getUnitsOfWorkspaceRequiredByOneUnit(HandleRef h) { return V<int>(h, "UnitsOfWorkspaceRequiredByOneUnit"); }
  public static IntPtr Resource_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static double Resource_getValueOfWorkspaceRequiredByOneUnit(HandleRef h) { return V<double>(h, "ValueOfWorkspaceRequiredByOneUnit"); }
  public static void Resource_removeAllCodeValueIDs(HandleRef h) { RemoveAll(h, "CodeValueID"); }
  public static void Resource_removeAllDocumentIDs(HandleRef h) { RemoveAll(h, "DocumentID"); }
  public static void Resource_removeAllEnity3DIDs(HandleRef h) { RemoveAll(h, "Enity3DID"); }
  public static void Resource_removeAllNotes(HandleRef h) { RemoveAll(h, "Note"); }
  public static void Resource_removeAllResourceRates(HandleRef h) { RemoveAll(h, "ResourceRate"); }
  public static void Resource_removeAllSubResources(HandleRef h) { RemoveAll(h, "SubResource"); }
  public static void Resource_removeAllUserFieldValues(HandleRef h) { RemoveAll(h, "UserFieldValue"); }
  public static void Resource_removeCodeValueID(HandleRef h, HandleRef a) { Remove(h, "CodeValueID", a); }
  public static void Resource_removeDocumentID(HandleRef h, HandleRef a) { Remove(h, "DocumentID", a); }
  public static void Resource_removeEnity3DID(HandleRef h, HandleRef a) { Remove(h, "Enity3DID", a); }
  public static void Resource_removeNote(HandleRef h, HandleRef a) { Remove(h, "Note", a); }
  public static void Resource_removeResourceRate(HandleRef h, HandleRef a) { Remove(h, "ResourceRate", a); }
  public static void Resource_removeSubResource(HandleRef h, HandleRef a) { Remove(h, "SubResource", a); }
  public static void Resource_removeUserFieldValue(HandleRef h, HandleRef a) { Remove(h, "UserFieldValue", a); }
  public static void Resource_setCalendarID(HandleRef h, HandleRef a) { S(h, "CalendarID", a); }
  public static void Resource_setCode(HandleRef h, HandleRef a) { S(h, "Code", a); }
  public static void Resource_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void Resource_setEmailAddress(HandleRef h, HandleRef a) { S(h, "EmailAddress", a); }
  public static void Resource_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Resource_setLeadTime(HandleRef h, HandleRef a) { S(h, "LeadTime", a); }
  public static void Resource_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Resource_setPartibilityOfOneUnit(HandleRef h, bool a) { S(h, "PartibilityOfOneUnit", a); }
  public static void Resource_setPresentationColor(HandleRef h, HandleRef a) { S(h, "PresentationColor", a); }
  public static void Resource_setPresentationColorIsAutomatic(HandleRef h, bool a) { S(h, "PresentationColorIsAutomatic", a); }
  public static void Resource_setRenewableResource(HandleRef h, bool a) { S(h, "RenewableResource", a); }
  public static void Resource_setResourceUnitType(HandleRef h, int a) { S(h, "ResourceUnitType", a); }
  public static void Resource_setResourceUtilizationLimit(HandleRef h, double a) { S(h, "ResourceUtilizationLimit", a); }
  public static void Resource_setRuleID(HandleRef h, HandleRef a) { S(h, "RuleID", a); }
  public static void Resource_setStatus(HandleRef h, int a) { S(h, "Status", a); }
  public static void Resource_setSupplierID(HandleRef h, HandleRef a) { S(h, "SupplierID", a); }
  public static void Resource_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void Resource_setURL(HandleRef h, HandleRef a) { S(h, "URL", a); }
  public static void Resource_setUnitsOfWorkspaceRequiredByOneUnit(HandleRef h, int a) { S(h, "UnitsOfWorkspaceRequiredByOneUnit", a); }
  public static void Resource_setValueOfWorkspaceRequiredByOneUnit(HandleRef h, double a) { S(h, "ValueOfWorkspaceRequiredByOneUnit", a); }
  public static void ResourcesSubFilter_addResource(HandleRef h, HandleRef a) { Add(h, "Resource", a); }
  public static void ResourcesSubFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr ResourcesSubFilter_create() { return N("ResourcesSubFilter"); }
  public static void ResourcesSubFilter_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr ResourcesSubFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool ResourcesSubFilter_getInUse(HandleRef h) { return V<bool>(h, "InUse"); }
  public static int ResourcesSubFilter_getPolarity(HandleRef h) { return V<int>(h, "Polarity"); }
  public static void ResourcesSubFilter_removeAllResources(HandleRef h) { RemoveAll(h, "Resource"); }
  public static void ResourcesSubFilter_removeResource(HandleRef h, HandleRef a) { Remove(h, "Resource", a); }
  public static void ResourcesSubFilter_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void ResourcesSubFilter_setInUse(HandleRef h, bool a) { S(h, "InUse", a); }
  public static void ResourcesSubFilter_setPolarity(HandleRef h, int a) { S(h, "Polarity", a); }
  public static void Risk_addSubRisk(HandleRef h, HandleRef a) { Add(h, "SubRisk", a); }
  public static void Risk_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Risk_create() { return N("Risk"); }
  public static void Risk_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Risk_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr Risk_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Risk_getSubRisks(HandleRef h) { return L(h, "SubRisk", "IRiskArray"); }
  public static int Risk_getValueMode(HandleRef h) { return V<int>(h, "ValueMode"); }
  public static void Risk_removeAllSubRisks(HandleRef h) { RemoveAll(h, "SubRisk"); }
  public static bool Risk_removeSubRisk(HandleRef h, HandleRef a) { return Remove(h, "SubRisk", a); }
  public static void Risk_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void Risk_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Risk_setValueMode(HandleRef h, int a) { S(h, "ValueMode", a); }
  public static void Role_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Role_create() { return N("Role"); }
  public static void Role_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Role_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Role_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Role_getPermissions(HandleRef h) { return G(h, "Permissions", "Permissions"); }
  public static void Role_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Role_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Role_setPermissions(HandleRef h, HandleRef a) { S(h, "Permissions", a); }
  public static void Rule_addSubRule(HandleRef h, HandleRef a) { Add(h, "SubRule", a); }
  public static void Rule_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Rule_create() { return N("Rule"); }
  public static void Rule_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Rule_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static IntPtr Rule_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static double Rule_getRate(HandleRef h) { return V<double>(h, "Rate"); }
  public static IntPtr Rule_getRuleCode(HandleRef h) { return G(h, "RuleCode", "String"); }
  public static IntPtr Rule_getSubRules(HandleRef h) { return L(h, "SubRule", "IRuleArray"); }
  public static int Rule_getUnit(HandleRef h) { return V<int>(h, "Unit"); }
  public static void Rule_removeAllSubRules(HandleRef h) { RemoveAll(h, "SubRule"); }
  public static bool Rule_removeSubRule(HandleRef h, HandleRef a) { return Remove(h, "SubRule", a); }
  public static void Rule_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void Rule_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Rule_setRate(HandleRef h, double a) { S(h, "Rate", a); }
  public static void Rule_setRuleCode(HandleRef h, HandleRef a) { S(h, "RuleCode", a); }
  public static void Rule_setUnit(HandleRef h, int a) { S(h, "Unit", a); }
  public static void Shell_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Shell_create() { return N("Shell"); }
  public static IntPtr Shell_getIndices(HandleRef h) { return G(h, "Indices", "IntArray"); }
  public static int Shell_getNumberOfParametersPerVertex(HandleRef h) { return V<int>(h, "NumberOfParametersPerVertex"); }
  public static IntPtr Shell_getPoints(HandleRef h) { return G(h, "Points", "IPoint3DArray"); }
  public static IntPtr Shell_getVertexNormals(HandleRef h) { return G(h, "VertexNormals", "FloatArray"); }
  public static IntPtr Shell_getVertexParameters(HandleRef h) { return G(h, "VertexParameters", "FloatArray"); }
  public static bool Shell_hasVertexNormals(HandleRef h) { return Has(h, "VertexNormals"); }
  public static bool Shell_hasVertexParameters(HandleRef h) { return Has(h, "VertexParameters"); }
  public static void Shell_setIndices(HandleRef h, HandleRef a) { S(h, "Indices", a); }
  public static void Shell_setPoints(HandleRef h, HandleRef a) { S(h, "Points", a); }
  public static void Shell_setVertexNormals(HandleRef h, HandleRef a) { S(h, "VertexNormals", a); }
  public static void Sphere_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Sphere_create() { return N("Sphere"); }
  public static IntPtr Sphere_getAxisVector(HandleRef h) { return G(h, "AxisVector", "Point3D"); }
  public static IntPtr Sphere_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr Sphere_getOrthoVector(HandleRef h) { return G(h, "OrthoVector", "Point3D"); }
  public static double Sphere_getRadius(HandleRef h) { return V<double>(h, "Radius"); }
  public static void Sphere_setAxisVector(HandleRef h, HandleRef a) { S(h, "AxisVector", a); }
  public static void Sphere_setCenter(HandleRef h, HandleRef a) { S(h, "Center", a); }
  public static void Sphere_setOrthoVector(HandleRef h, HandleRef a) { S(h, "OrthoVector", a); }
  public static void Sphere_setRadius(HandleRef h, double a) { S(h, "Radius", a); }
  public static void StringArray_add(HandleRef h, HandleRef a) { Push(h, a); }
  public static void StringArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static IntPtr StringArray_at(HandleRef h, int a) { return AtH(h, a, true); }
  public static int StringArray_capacity(HandleRef h) { return Capacity(h); }
  public static void StringArray_clear(HandleRef h) { Clear(h); }
  public static void StringArray_decodeBase64(HandleRef h, string a) { Decode(h, a); }
  public static bool StringArray_empty(HandleRef h) { return Empty(h); }
  public static string StringArray_encodeBase64(HandleRef h) { return Encode(h); }
  public static void StringArray_insert(HandleRef h, int a, HandleRef b) { Insert(h, a, b); }
  public static void StringArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void StringArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void StringArray_set(HandleRef h, int a, HandleRef b) { Set(h, a, b); }
  public static int StringArray_size(HandleRef h) { return Size(h); }
  public static void TaskFilter_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr TaskFilter_create() { return N("TaskFilter"); }
  public static void TaskFilter_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr TaskFilter_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static int TaskFilter_getFilterMode(HandleRef h) { return V<int>(h, "FilterMode"); }
  public static IntPtr TaskFilter_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr TaskFilter_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static void TaskFilter_setCompanyID(HandleRef h, HandleRef a) { S(h, "CompanyID", a); }
  public static void TaskFilter_setFilterMode(HandleRef h, int a) { S(h, "FilterMode", a); }
  public static void TaskFilter_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void TaskFilter_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void TaskReport_addCost(HandleRef h, HandleRef a) { Add(h, "Cost", a); }
  public static void TaskReport_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr TaskReport_create() { return N("TaskReport"); }
  public static void TaskReport_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr TaskReport_getComments(HandleRef h) { return G(h, "Comments", "String"); }
  public static IntPtr TaskReport_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr TaskReport_getDate(HandleRef h) { return G(h, "Date", "Date"); }
  public static IntPtr TaskReport_getDuration(HandleRef h) { return G(h, "Duration", "Duration"); }
  public static IntPtr TaskReport_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr TaskReport_getRiskID(HandleRef h) { return G(h, "RiskID", "ID"); }
  public static int TaskReport_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static void TaskReport_removeAllCosts(HandleRef h) { RemoveAll(h, "Cost"); }
  public static void TaskReport_removeCost(HandleRef h, HandleRef a) { Remove(h, "Cost", a); }
  public static void TaskReport_setComments(HandleRef h, HandleRef a) { S(h, "Comments", a); }
  public static void TaskReport_setDate(HandleRef h, HandleRef a) { S(h, "Date", a); }
  public static void TaskReport_setDuration(HandleRef h, HandleRef a) { S(h, "Duration", a); }
  public static void TaskReport_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void TaskReport_setRiskID(HandleRef h, HandleRef a) { S(h, "RiskID", a); }
  public static void TaskReport_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void TaskState_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr TaskState_create() { return N("TaskState"); }
  public static void TaskState_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr TaskState_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr TaskState_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool TaskState_getIsDefault(HandleRef h) { return V<bool>(h, "Default"); }
  public static IntPtr TaskState_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int TaskState_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static void TaskState_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void TaskState_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void TaskState_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void TaskState_setStatus(HandleRef h, int a) { S(h, "Status", a); }
  public static void Task_addAssignedResource(HandleRef h, HandleRef a) { Add(h, "AssignedResource", a); }
  public static void Task_addAssignedResourceGroup(HandleRef h, HandleRef a) { Add(h, "AssignedResourceGroup", a); }
  public static void Task_addAssignedRisk(HandleRef h, HandleRef a) { Add(h, "AssignedRisk", a); }
  public static void Task_addCodeValueID(HandleRef h, HandleRef a) { Add(h, "CodeValueID", a); }
  public static void Task_addCost(HandleRef h, HandleRef a) { Add(h, "Cost", a); }
  public static void Task_addDocumentID(HandleRef h, HandleRef a) { Add(h, "DocumentID", a); }
  public static void Task_addNote(HandleRef h, HandleRef a) { Add(h, "Note", a); }
  public static void Task_addSubTask(HandleRef h, HandleRef a) { Add(h, "SubTask", a); }
  public static void Task_addTaskReport(HandleRef h, HandleRef a) { Add(h, "TaskReport", a); }
  public static void Task_addUpstreamLink(HandleRef h, HandleRef a) { Add(h, "UpstreamLink", a); }
  public static void Task_addUserFieldValue(HandleRef h, HandleRef a) { Add(h, "UserFieldValue", a); }
  public static void Task_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Task_create() { return N("Task"); }
  public static void Task_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Task_getActualFinishTime(HandleRef h) { return G(h, "ActualFinishTime", "DateTime"); }
  public static double Task_getActualPhysicalVolume(HandleRef h) { return V<double>(h, "ActualPhysicalVolume"); }
  public static IntPtr Task_getActualStartTime(HandleRef h) { return G(h, "ActualStartTime", "DateTime"); }
  public static IntPtr Task_getAssignedResourceGroups(HandleRef h) { return L(h, "AssignedResourceGroup", "IAssignedResourceGroupArray"); }
  public static IntPtr Task_getAssignedResources(HandleRef h) { return L(h, "AssignedResource", "IAssignedResourceArray"); }
  public static IntPtr Task_getAssignedRisks(HandleRef h) { return L(h, "AssignedRisk", "IAssignedRiskArray"); }
  public static IntPtr Task_getCategoryID(HandleRef h) { return G(h, "CategoryID", "ID"); }
  public static IntPtr Task_getCode(HandleRef h) { return G(h, "Code", "String"); }
  public static IntPtr Task_getCodeValueIDs(HandleRef h) { return L(h, "CodeValueID", "IIDArray"); }
  public static IntPtr Task_getComments(HandleRef h) { return G(h, "Comments", "String"); }
  public static IntPtr Task_getCosts(HandleRef h) { return L(h, "Cost", "ICostArray"); }
  public static IntPtr Task_getDocumentIDs(HandleRef h) { return L(h, "DocumentID", "IIDArray"); }
  public static IntPtr Task_getDominantCalendarID(HandleRef h) { return G(h, "DominantCalendarID", "ID"); }
  public static IntPtr Task_getDuration(HandleRef h) { return G(h, "Duration", "Duration"); }
  public static int Task_getDurationType(HandleRef h) { return V<int>(h, "DurationType"); }
  public static IntPtr Task_getExpectedFinishTime(HandleRef h) { return G(h, "ExpectedFinishTime", "DateTime"); }
  public static IntPtr Task_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static double Task_getManualPercentComplete(HandleRef h) { return V<double>(h, "ManualPercentComplete"); }
  public static IntPtr Task_getMaximalDuration(HandleRef h) { return G(h, "MaximalDuration", "Duration"); }
  public static IntPtr Task_getMaximalRemainingDuration(HandleRef h) { return G(h, "MaximalRemainingDuration", "Duration"); }
  public static IntPtr Task_getMinimalDuration(HandleRef h) { return G(h, "MinimalDuration", "Duration"); }
  public static IntPtr Task_getMinimalRemainingDuration(HandleRef h) { return G(h, "MinimalRemainingDuration", "Duration"); }
  public static IntPtr Task_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Task_getNotes(HandleRef h) { return L(h, "Note", "INoteArray"); }
  public static double Task_getPhysicalVolume(HandleRef h) { return V<double>(h, "PhysicalVolume"); }
  public static int Task_getPhysicalVolumeUnit(HandleRef h) { return V<int>(h, "PhysicalVolumeUnit"); }
  public static IntPtr Task_getPlannedFinishTimeForStartedTask(HandleRef h) { return G(h, "PlannedFinishTimeForStartedTask", "DateTime"); }
  public static IntPtr Task_getPlannedStartTime(HandleRef h) { return G(h, "PlannedStartTime", "DateTime"); }
  public static IntPtr Task_getPredictedFinishTime(HandleRef h) { return G(h, "PredictedFinishTime", "DateTime"); }
  public static int Task_getProgressType(HandleRef h) { return V<int>(h, "ProgressType"); }
  public static double Task_getRemainingPhysicalVolume(HandleRef h) { return V<double>(h, "RemainingPhysicalVolume"); }
  public static bool Task_getRiskBuffer(HandleRef h) { return V<bool>(h, "RiskBuffer"); }
  public static int Task_getRiskType(HandleRef h) { return V<int>(h, "RiskType"); }
  public static int Task_getStatus(HandleRef h) { return V<int>(h, "Status"); }
  public static IntPtr Task_getSubTasks(HandleRef h) { return L(h, "SubTask", "ITaskArray"); }
  public static IntPtr Task_getTaskRemainingDuration(HandleRef h) { return G(h, "TaskRemainingDuration", "Duration"); }
  public static IntPtr Task_getTaskReports(HandleRef h) { return L(h, "TaskReport", "ITaskReportArray"); }
  public static IntPtr Task_getTaskStateID(HandleRef h) { return G(h, "TaskStateID", "ID"); }
  public static int Task_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr Task_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static IntPtr Task_getUpstreamLinks(HandleRef h) { return L(h, "UpstreamLink", "ILinkArray"); }
  public static IntPtr Task_getUserFieldValues(HandleRef h) { return L(h, "UserFieldValue", "IUserFieldValueArray"); }
  public static bool Task_isTemplate(HandleRef h) { return V<bool>(h, "Template"); }
  public static void Task_removeAllAssignedResourceGroups(HandleRef h) { RemoveAll(h, "AssignedResourceGroup"); }
  public static void Task_removeAllAssignedResources(HandleRef h) { RemoveAll(h, "AssignedResource"); }
  public static void Task_removeAllAssignedRisks(HandleRef h) { RemoveAll(h, "AssignedRisk"); }
  public static void Task_removeAllCodeValueIDs(HandleRef h) { RemoveAll(h, "CodeValueID"); }
  public static void Task_removeAllCosts(HandleRef h) { RemoveAll(h, "Cost"); }
  public static void Task_removeAllDocumentIDs(HandleRef h) { RemoveAll(h, "DocumentID"); }
  public static void Task_removeAllNotes(HandleRef h) { RemoveAll(h, "Note"); }
  public static void Task_removeAllSubTasks(HandleRef h) { RemoveAll(h, "SubTask"); }
  public static void Task_removeAllTaskReports(HandleRef h) { RemoveAll(h, "TaskReport"); }
  public static void Task_removeAllUpstreamLinks(HandleRef h) { RemoveAll(h, "UpstreamLink"); }
  public static void Task_removeAllUserFieldValues(HandleRef h) { RemoveAll(h, "UserFieldValue"); }
  public static void Task_removeAssignedResource(HandleRef h, HandleRef a) { Remove(h, "AssignedResource", a); }
  public static void Task_removeAssignedResourceGroup(HandleRef h, HandleRef a) { Remove(h, "AssignedResourceGroup", a); }
  public static void Task_removeAssignedRisk(HandleRef h, HandleRef a) { Remove(h, "AssignedRisk", a); }
  public static void Task_removeCodeValueID(HandleRef h, HandleRef a) { Remove(h, "CodeValueID", a); }
  public static void Task_removeCost(HandleRef h, HandleRef a) { Remove(h, "Cost", a); }
  public static void Task_removeDocumentID(HandleRef h, HandleRef a) { Remove(h, "DocumentID", a); }
  public static void Task_removeNote(HandleRef h, HandleRef a) { Remove(h, "Note", a); }
  public static void Task_removeSubTask(HandleRef h, HandleRef a) { Remove(h, "SubTask", a); }
  public static void Task_removeTaskReport(HandleRef h, HandleRef a) { Remove(h, "TaskReport", a); }
  public static void Task_removeUpstreamLink(HandleRef h, HandleRef a) { Remove(h, "UpstreamLink", a); }
  public static void Task_removeUserFieldValue(HandleRef h, HandleRef a) { Remove(h, "UserFieldValue", a); }
  public static void Task_setActualFinishTime(HandleRef h, HandleRef a) { S(h, "ActualFinishTime", a); }
  public static void Task_setActualPhysicalVolume(HandleRef h, double a) { S(h, "ActualPhysicalVolume", a); }
  public static void Task_setActualStartTime(HandleRef h, HandleRef a) { S(h, "ActualStartTime", a); }
  public static void Task_setCategoryID(HandleRef h, HandleRef a) { S(h, "CategoryID", a); }
  public static void Task_setCode(HandleRef h, HandleRef a) { S(h, "Code", a); }
  public static void Task_setComments(HandleRef h, HandleRef a) { S(h, "Comments", a); }
  public static void Task_setDominantCalendarID(HandleRef h, HandleRef a) { S(h, "DominantCalendarID", a); }
  public static void Task_setDuration(HandleRef h, HandleRef a) { S(h, "Duration", a); }
  public static void Task_setDurationType(HandleRef h, int a) { S(h, "DurationType", a); }
  public static void Task_setExpectedFinishTime(HandleRef h, HandleRef a) { S(h, "ExpectedFinishTime", a); }
  public static void Task_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Task_setManualPercentComplete(HandleRef h, double a) { S(h, "ManualPercentComplete", a); }
  public static void Task_setMaximalDuration(HandleRef h, HandleRef a) { S(h, "MaximalDuration", a); }
  public static void Task_setMaximalRemainingDuration(HandleRef h, HandleRef a) { S(h, "MaximalRemainingDuration", a); }
  public static void Task_setMinimalDuration(HandleRef h, HandleRef a) { S(h, "MinimalDuration", a); }
  public static void Task_setMinimalRemainingDuration(HandleRef h, HandleRef a) { S(h, "MinimalRemainingDuration", a); }
  public static void Task_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Task_setPhysicalVolume(HandleRef h, double a) { S(h, "PhysicalVolume", a); }
  public static void Task_setPhysicalVolumeUnit(HandleRef h, int a) { S(h, "PhysicalVolumeUnit", a); }
  public static void Task_setPlannedFinishTimeForStartedTask(HandleRef h, HandleRef a) { S(h, "PlannedFinishTimeForStartedTask", a); }
  public static void Task_setPlannedStartTime(HandleRef h, HandleRef a) { S(h, "PlannedStartTime", a); }
  public static void Task_setPredictedFinishTime(HandleRef h, HandleRef a) { S(h, "PredictedFinishTime", a); }
  public static void Task_setProgressType(HandleRef h, int a) { S(h, "ProgressType", a); }
  public static void Task_setRemainingPhysicalVolume(HandleRef h, double a) { S(h, "RemainingPhysicalVolume", a); }
  public static void Task_setRiskBuffer(HandleRef h, bool a) { S(h, "RiskBuffer", a); }
  public static void Task_setRiskType(HandleRef h, int a) { S(h, "RiskType", a); }
  public static void Task_setTaskRemainingDuration(HandleRef h, HandleRef a) { S(h, "TaskRemainingDuration", a); }
  public static void Task_setTemplate(HandleRef h, bool a) { S(h, "Template", a); }
  public static void Task_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void Task_setURL(HandleRef h, HandleRef a) { S(h, "URL", a); }
  public static IntPtr TextPropertiesHandle_getValue(HandleRef h) { return G(h, "Value", "TextProperties"); }
  public static bool TextPropertiesHandle_hasValue(HandleRef h) { return Has(h, "Value"); }
  public static void TextPropertiesHandle_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void TextProperties_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr TextProperties_getAlignment(HandleRef h) { return G(h, "Alignment", "String"); }
  public static IntPtr TextProperties_getFont(HandleRef h) { return G(h, "Font", "String"); }
  public static void TextProperties_setAlignment(HandleRef h, HandleRef a) { S(h, "Alignment", a); }
  public static void TextProperties_setFont(HandleRef h, HandleRef a) { S(h, "Font", a); }
  public static void Text_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Text_create() { return N("Text"); }
  public static IntPtr Text_getCenter(HandleRef h) { return G(h, "Center", "Point3D"); }
  public static IntPtr Text_getText(HandleRef h) { return G(h, "Text", "String"); }
  public static void Text_setCenter(HandleRef h, HandleRef a) { S(h, "Center", a); }
  public static void Text_setText(HandleRef h, HandleRef a) { S(h, "Text", a); }
  public static void Texture_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Texture_create() { return N("Texture"); }
  public static void Texture_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Texture_getDefinition(HandleRef h) { return G(h, "Definition", "String"); }
  public static IntPtr Texture_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Texture_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Texture_getNameOnImport(HandleRef h) { return G(h, "NameOnImport", "String"); }
  public static IntPtr Texture_getSourceID(HandleRef h) { return G(h, "SourceID", "ID"); }
  public static void Texture_setDefinition(HandleRef h, HandleRef a) { S(h, "Definition", a); }
  public static void Texture_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Texture_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Texture_setNameOnImport(HandleRef h, HandleRef a) { S(h, "NameOnImport", a); }
  public static void Texture_setSourceID(HandleRef h, HandleRef a) { S(h, "SourceID", a); }
  public static IntPtr TransformHandle_getValue(HandleRef h) { return G(h, "Value", "Transform"); }
  public static bool TransformHandle_hasValue(HandleRef h) { return Has(h, "Value"); }
  public static void TransformHandle_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void Tristrip_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Tristrip_create() { return N("Tristrip"); }
  public static IntPtr Tristrip_getIndices(HandleRef h) { return G(h, "Indices", "IntArray"); }
  public static int Tristrip_getNumberOfParametersPerVertex(HandleRef h) { return V<int>(h, "NumberOfParametersPerVertex"); }
  public static IntPtr Tristrip_getPoints(HandleRef h) { return G(h, "Points", "IPoint3DArray"); }
  public static IntPtr Tristrip_getVertexNormals(HandleRef h) { return G(h, "VertexNormals", "FloatArray"); }
  public static IntPtr Tristrip_getVertexParameters(HandleRef h) { return G(h, "VertexParameters", "FloatArray"); }
  public static bool Tristrip_hasVertexNormals(HandleRef h) { return Has(h, "VertexNormals"); }
  public static bool Tristrip_hasVertexParameters(HandleRef h) { return Has(h, "VertexParameters"); }
  public static void Tristrip_setIndices(HandleRef h, HandleRef a) { S(h, "Indices", a); }
  public static void Tristrip_setPoints(HandleRef h, HandleRef a) { S(h, "Points", a); }
  public static void Tristrip_setVertexNormals(HandleRef h, HandleRef a) { S(h, "VertexNormals", a); }
  public static void UseProfile_addSubUseProfile(HandleRef h, HandleRef a) { Add(h, "SubUseProfile", a); }
  public static void UseProfile_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr UseProfile_create() { return N("UseProfile"); }
  public static void UseProfile_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr UseProfile_getActiveAppearance(HandleRef h) { return G(h, "ActiveAppearance", "EntityAppearance"); }
  public static IntPtr UseProfile_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static IntPtr UseProfile_getEndAppearance(HandleRef h) { return G(h, "EndAppearance", "EntityAppearance"); }
  public static IntPtr UseProfile_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr UseProfile_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr UseProfile_getStartAppearance(HandleRef h) { return G(h, "StartAppearance", "EntityAppearance"); }
  public static IntPtr UseProfile_getSubUseProfiles(HandleRef h) { return L(h, "SubUseProfile", "IUseProfileArray"); }
  public static int UseProfile_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static IntPtr UseProfile_getUserID(HandleRef h) { return G(h, "UserID", "ID"); }
  public static void UseProfile_removeAllSubUseProfiles(HandleRef h) { RemoveAll(h, "SubUseProfile"); }
  public static bool UseProfile_removeSubUseProfile(HandleRef h, HandleRef a) { return Remove(h, "SubUseProfile", a); }
  public static void UseProfile_setActiveAppearance(HandleRef h, HandleRef a) { S(h, "ActiveAppearance", a); }
  public static void UseProfile_setCompanyID(HandleRef h, HandleRef a) { S(h, "CompanyID", a); }
  public static void UseProfile_setEndAppearance(HandleRef h, HandleRef a) { S(h, "EndAppearance", a); }
  public static void UseProfile_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void UseProfile_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void UseProfile_setStartAppearance(HandleRef h, HandleRef a) { S(h, "StartAppearance", a); }
  public static void UseProfile_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void UseProfile_setUserID(HandleRef h, HandleRef a) { S(h, "UserID", a); }
  public static void UserFieldValuePropsArray_add__SWIG_0(HandleRef h, HandleRef a) { Push(h, a); }
  public static void UserFieldValuePropsArray_append(HandleRef h, HandleRef a) { Append(h, a); }
  public static IntPtr UserFieldValuePropsArray_at(HandleRef h, int a) { return AtH(h, a, true); }
  public static int UserFieldValuePropsArray_capacity(HandleRef h) { return Capacity(h); }
  public static void UserFieldValuePropsArray_clear(HandleRef h) { Clear(h); }
  public static bool UserFieldValuePropsArray_empty(HandleRef h) { return Empty(h); }
  public static void UserFieldValuePropsArray_insert(HandleRef h, int a, HandleRef b) { Insert(h, a, b); }
  public static void UserFieldValuePropsArray_reserve(HandleRef h, int a) { Reserve(h, a); }
  public static void UserFieldValuePropsArray_resize(HandleRef h, int a) { Resize(h, a); }
  public static void UserFieldValuePropsArray_set(HandleRef h, int a, HandleRef b) { Set(h, a, b); }
  public static int UserFieldValuePropsArray_size(HandleRef h) { return Size(h); }
  public static void UserFieldValueProps_copy__SWIG_0(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr UserFieldValueProps_name_get(HandleRef h) { return G(h, "Name", "String"); }
  public static void UserFieldValueProps_name_set(HandleRef h, HandleRef a) { Rec r = R(h); if (r != null) r["Name"] = Arg(a); }
  public static int UserFieldValueProps_type_get(HandleRef h) { return V<int>(h, "Type"); }
  public static void UserFieldValueProps_type_set(HandleRef h, int a) { S(h, "Type", a); }
  public static IntPtr UserFieldValueProps_value_get(HandleRef h) { return G(h, "Value", "Variant"); }
  public static void UserFieldValueProps_value_set(HandleRef h, HandleRef a) { Rec r = R(h); if (r != null) r["Value"] = Arg(a); }
  public static void UserFieldValue_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static bool UserFieldValue_getImported(HandleRef h) { return V<bool>(h, "Imported"); }
  public static IntPtr UserFieldValue_getUserFieldID(HandleRef h) { return G(h, "UserFieldID", "ID"); }
  public static void UserFieldValue_setImported(HandleRef h, bool a) { S(h, "Imported", a); }
  public static void UserFieldValue_setUserFieldID(HandleRef h, HandleRef a) { S(h, "UserFieldID", a); }
  public static void UserFieldValue_setValue(HandleRef h, HandleRef a) { S(h, "Value", a); }
  public static void UserField_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr UserField_create() { return N("UserField"); }
  public static void UserField_generateIDs(HandleRef h) { Gen(h); }
  public static int UserField_getCategory(HandleRef h) { return V<int>(h, "Category"); }
  public static bool UserField_getCheck(HandleRef h) { return V<bool>(h, "Check"); }
  public static IntPtr UserField_getColor(HandleRef h) { return G(h, "Color", "ColorRGB"); }
  public static IntPtr UserField_getCommentary(HandleRef h) { return G(h, "Commentary", "String"); }
  public static int UserField_getDiscipline(HandleRef h) { return V<int>(h, "Discipline"); }
  public static bool UserField_getDistributeValue(HandleRef h) { return V<bool>(h, "DistributeValue"); }
  public static bool UserField_getDrawCumulativeCurve(HandleRef h) { return V<bool>(h, "DrawCumulativeCurve"); }
  public static bool UserField_getDrawHistogram(HandleRef h) { return V<bool>(h, "DrawHistogram"); }
  public static IntPtr UserField_getFormula(HandleRef h) { return G(h, "Formula", "String"); }
  public static IntPtr UserField_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool UserField_getLimit(HandleRef h) { return V<bool>(h, "Limit"); }
  public static IntPtr UserField_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static int UserField_getType(HandleRef h) { return V<int>(h, "Type"); }
  public static void UserField_setCategory(HandleRef h, int a) { S(h, "Category", a); }
  public static void UserField_setCheck(HandleRef h, bool a) { S(h, "Check", a); }
  public static void UserField_setColor(HandleRef h, HandleRef a) { S(h, "Color", a); }
  public static void UserField_setCommentary(HandleRef h, HandleRef a) { S(h, "Commentary", a); }
  public static void UserField_setDiscipline(HandleRef h, int a) { S(h, "Discipline", a); }
  public static void UserField_setDistributeValue(HandleRef h, bool a) { S(h, "DistributeValue", a); }
  public static void UserField_setDrawCumulativeCurve(HandleRef h, bool a) { S(h, "DrawCumulativeCurve", a); }
  public static void UserField_setDrawHistogram(HandleRef h, bool a) { S(h, "DrawHistogram", a); }
  public static void UserField_setFormula(HandleRef h, HandleRef a) { S(h, "Formula", a); }
  public static void UserField_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void UserField_setLimit(HandleRef h, bool a) { S(h, "Limit", a); }
  public static void UserField_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void UserField_setType(HandleRef h, int a) { S(h, "Type", a); }
  public static void UserGrid_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr UserGrid_create() { return N("UserGrid"); }
  public static void UserGrid_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr UserGrid_getColourOfMajorLines(HandleRef h) { return G(h, "ColourOfMajorLines", "ColorRGB"); }
  public static IntPtr UserGrid_getColourOfMinorLines(HandleRef h) { return G(h, "ColourOfMinorLines", "ColorRGB"); }
  public static int UserGrid_getCountOfColumns(HandleRef h) { return V<int>(h, "CountOfColumns"); }
  public static int UserGrid_getCountOfMinorColumns(HandleRef h) { return V<int>(h, "CountOfMinorColumns"); }
  public static int UserGrid_getCountOfMinorRows(HandleRef h) { return V<int>(h, "CountOfMinorRows"); }
  public static int UserGrid_getCountOfRows(HandleRef h) { return V<int>(h, "CountOfRows"); }
  public static bool UserGrid_getDrawByReferenceLines(HandleRef h) { return V<string>(h, "DrawBy") == "ReferenceLines"; }
  public static bool UserGrid_getDrawBySectors(HandleRef h) { return V<string>(h, "DrawBy") == "Sectors"; }
  public static bool UserGrid_getDrawLabels(HandleRef h) { return V<bool>(h, "DrawLabels"); }
  public static bool UserGrid_getDrawLabelsAlongX(HandleRef h) { return V<bool>(h, "DrawLabelsAlongX"); }
  public static bool UserGrid_getDrawLabelsAlongY(HandleRef h) { return V<bool>(h, "DrawLabelsAlongY"); }
  public static bool UserGrid_getDrawLabelsInCircle(HandleRef h) { return V<bool>(h, "DrawLabelsInCircle"); }
  public static bool UserGrid_getFitGridInParentCell(HandleRef h) { return V<bool>(h, "FitGridInParentCell"); }
  public static float UserGrid_getGridHeight(HandleRef h) { return V<float>(h, "GridHeight"); }
  public static bool UserGrid_getGridHeightIsAbsoluteValue(HandleRef h) { return V<string>(h, "GridHeightIs") == "AbsoluteValue"; }
  public static bool UserGrid_getGridHeightIsHeightOfGround(HandleRef h) { return V<string>(h, "GridHeightIs") == "HeightOfGround"; }
  public static bool UserGrid_getGridHeightIsParentGridHeight(HandleRef h) { return V<string>(h, "GridHeightIs") == "ParentGridHeight"; }
  public static bool UserGrid_getGridHeightIsValueRelatedParentGridHeight(HandleRef h) { return V<string>(h, "GridHeightIs") == "ValueRelatedParentGridHeight"; }
  public static bool UserGrid_getGridHeightIsZero(HandleRef h) { return V<string>(h, "GridHeightIs") == "Zero"; }
  public static int UserGrid_getGridHeightUnits(HandleRef h) { return V<int>(h, "GridHeightUnits"); }
  public static bool UserGrid_getHideLabelsIfAnyPredecessorIsShown(HandleRef h) { return V<bool>(h, "HideLabelsIfAnyPredecessorIsShown"); }
  public static bool UserGrid_getHideLabelsIfParentGridIsShown(HandleRef h) { return V<bool>(h, "HideLabelsIfParentGridIsShown"); }
  public static IntPtr UserGrid_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr UserGrid_getLabelColour(HandleRef h) { return G(h, "LabelColour", "ColorRGB"); }
  public static float UserGrid_getLabelHeight(HandleRef h) { return V<float>(h, "LabelHeight"); }
  public static bool UserGrid_getLabelHeightIsAbsoluteValue(HandleRef h) { return V<string>(h, "LabelHeightIs") == "AbsoluteValue"; }
  public static bool UserGrid_getLabelHeightIsPercentageOfCellSize(HandleRef h) { return V<string>(h, "LabelHeightIs") == "PercentageOfCellSize"; }
  public static bool UserGrid_getLabelHeightIsPercentageOfViewSize(HandleRef h) { return V<string>(h, "LabelHeightIs") == "PercentageOfViewSize"; }
  public static int UserGrid_getLabelHeightUnits(HandleRef h) { return V<int>(h, "LabelHeightUnits"); }
  public static bool UserGrid_getLabelsAlongXAreLetters(HandleRef h) { return V<string>(h, "LabelsAlongXAre") == "Letters"; }
  public static bool UserGrid_getLabelsAlongXAreNumbers(HandleRef h) { return V<string>(h, "LabelsAlongXAre") == "Numbers"; }
  public static bool UserGrid_getLabelsAlongYAreLetters(HandleRef h) { return V<string>(h, "LabelsAlongYAre") == "Letters"; }
  public static bool UserGrid_getLabelsAlongYAreNumbers(HandleRef h) { return V<string>(h, "LabelsAlongYAre") == "Numbers"; }
  public static IntPtr UserGrid_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static bool UserGrid_getOffsetIsAbsoluteValue(HandleRef h) { return V<bool>(h, "OffsetIsAbsoluteValue"); }
  public static bool UserGrid_getOffsetIsValueRelatedParentGridCell(HandleRef h) { return V<bool>(h, "OffsetIsValueRelatedParentGridCell"); }
  public static bool UserGrid_getOffsetIsValueRelatedParentGridCenter(HandleRef h) { return V<bool>(h, "OffsetIsValueRelatedParentGridCenter"); }
  public static bool UserGrid_getOrientLabelsOnCamera(HandleRef h) { return V<bool>(h, "OrientLabelsOnCamera"); }
  public static int UserGrid_getParentColumn(HandleRef h) { return V<int>(h, "ParentColumn"); }
  public static IntPtr UserGrid_getParentID(HandleRef h) { return G(h, "ParentID", "ID"); }
  public static int UserGrid_getParentRow(HandleRef h) { return V<int>(h, "ParentRow"); }
  public static bool UserGrid_getReverseOrderAlongX(HandleRef h) { return V<bool>(h, "ReverseOrderAlongX"); }
  public static bool UserGrid_getReverseOrderAlongY(HandleRef h) { return V<bool>(h, "ReverseOrderAlongY"); }
  public static float UserGrid_getRotation(HandleRef h) { return V<float>(h, "Rotation"); }
  public static bool UserGrid_getRotationIsAbsoluteValue(HandleRef h) { return V<string>(h, "RotationIs") == "AbsoluteValue"; }
  public static bool UserGrid_getRotationIsValueRelatedParentGridRotation(HandleRef h) { return V<string>(h, "RotationIs") == "ValueRelatedParentGridRotation"; }
  public static bool UserGrid_getShowLabelsAlways(HandleRef h) { return V<bool>(h, "ShowLabelsAlways"); }
  public static float UserGrid_getSlope(HandleRef h) { return V<float>(h, "Slope"); }
  public static bool UserGrid_getSlopeIsAbsoluteValue(HandleRef h) { return V<string>(h, "SlopeIs") == "AbsoluteValue"; }
  public static bool UserGrid_getSlopeIsValueRelatedParentGridSlope(HandleRef h) { return V<string>(h, "SlopeIs") == "ValueRelatedParentGridSlope"; }
  public static float UserGrid_getStepAlongX(HandleRef h) { return V<float>(h, "StepAlongX"); }
  public static int UserGrid_getStepAlongXUnits(HandleRef h) { return V<int>(h, "StepAlongXUnits"); }
  public static float UserGrid_getStepAlongY(HandleRef h) { return V<float>(h, "StepAlongY"); }
  public static int UserGrid_getStepAlongYUnits(HandleRef h) { return V<int>(h, "StepAlongYUnits"); }
  public static bool UserGrid_getUseIndividualColourOfMajorLines(HandleRef h) { return V<bool>(h, "UseIndividualColourOfMajorLines"); }
  public static bool UserGrid_getUseIndividualColourOfMinorLines(HandleRef h) { return V<bool>(h, "UseIndividualColourOfMinorLines"); }
  public static bool UserGrid_getUseIndividualDrawStyle(HandleRef h) { return V<bool>(h, "UseIndividualDrawStyle"); }
  public static bool UserGrid_getUseIndividualLabelColour(HandleRef h) { return V<bool>(h, "UseIndividualLabelColour"); }
  public static bool UserGrid_getUseIndividualLabelHeight(HandleRef h) { return V<bool>(h, "UseIndividualLabelHeight"); }
  public static bool UserGrid_getUseIndividualOptionsOfDrawLabels(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabels"); }
  public static bool UserGrid_getUseIndividualOptionsOfDrawLabelsAlongX(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabelsAlongX"); }
  public static bool UserGrid_getUseIndividualOptionsOfDrawLabelsAlongY(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabelsAlongY"); }
  public static bool UserGrid_getUseIndividualOptionsOfDrawLabelsInCircle(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfDrawLabelsInCircle"); }
  public static bool UserGrid_getUseIndividualOptionsOfOrientLabelsOnCamera(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfOrientLabelsOnCamera"); }
  public static bool UserGrid_getUseIndividualOptionsOfReverseOrderAlongX(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfReverseOrderAlongX"); }
  public static bool UserGrid_getUseIndividualOptionsOfReverseOrderAlongY(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfReverseOrderAlongY"); }
  public static bool UserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongX(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfStyleOfLabelsAlongX"); }
  public static bool UserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongY(HandleRef h) { return V<bool>(h, "UseIndividualOptionsOfStyleOfLabelsAlongY"); }
  public static bool UserGrid_getUseIndividualRotation(HandleRef h) { return V<bool>(h, "UseIndividualRotation"); }
  public static bool UserGrid_getUseIndividualSlope(HandleRef h) { return V<bool>(h, "UseIndividualSlope"); }
  public static bool UserGrid_getUseMinorColumns(HandleRef h) { return V<bool>(h, "UseMinorColumns"); }
  public static bool UserGrid_getUseMinorRows(HandleRef h) { return V<bool>(h, "UseMinorRows"); }
  public static float UserGrid_getXOffset(HandleRef h) { return V<float>(h, "XOffset"); }
  public static int UserGrid_getXOffsetUnits(HandleRef h) { return V<int>(h, "XOffsetUnits"); }
  public static float UserGrid_getYOffset(HandleRef h) { return V<float>(h, "YOffset"); }
  public static int UserGrid_getYOffsetUnits(HandleRef h) { return V<int>(h, "YOffsetUnits"); }
  public static void UserGrid_setColourOfMajorLines(HandleRef h, HandleRef a) { S(h, "ColourOfMajorLines", a); }
  public static void UserGrid_setColourOfMinorLines(HandleRef h, HandleRef a) { S(h, "ColourOfMinorLines", a); }
  public static void UserGrid_setCountOfColumns(HandleRef h, out int a) { a = V<int>(h, "CountOfColumns"); }
  public static void UserGrid_setCountOfMinorColumns(HandleRef h, out int a) { a = V<int>(h, "CountOfMinorColumns"); }
  public static void UserGrid_setCountOfMinorRows(HandleRef h, out int a) { a = V<int>(h, "CountOfMinorRows"); }
  public static void UserGrid_setCountOfRows(HandleRef h, out int a) { a = V<int>(h, "CountOfRows"); }
  public static void UserGrid_setDrawByReferenceLines(HandleRef h) { S(h, "DrawBy", "ReferenceLines"); }
  public static void UserGrid_setDrawBySectors(HandleRef h) { S(h, "DrawBy", "Sectors"); }
  public static void UserGrid_setDrawLabels(HandleRef h, bool a) { S(h, "DrawLabels", a); }
  public static void UserGrid_setDrawLabelsAlongX(HandleRef h, bool a) { S(h, "DrawLabelsAlongX", a); }
  public static void UserGrid_setDrawLabelsAlongY(HandleRef h, bool a) { S(h, "DrawLabelsAlongY", a); }
  public static void UserGrid_setDrawLabelsInCircle(HandleRef h, bool a) { S(h, "DrawLabelsInCircle", a); }
  public static void UserGrid_setFitGridInParentCell(HandleRef h, bool a) { S(h, "FitGridInParentCell", a); }
  public static void UserGrid_setGridHeight(HandleRef h, float a) { S(h, "GridHeight", a); }
  public static void UserGrid_setGridHeightIsAbsoluteValue(HandleRef h) { S(h, "GridHeightIs", "AbsoluteValue"); }
  public static void UserGrid_setGridHeightIsHeightOfGround(HandleRef h) { S(h, "GridHeightIs", "HeightOfGround"); }
  public static void UserGrid_setGridHeightIsParentGridHeight(HandleRef h) { S(h, "GridHeightIs", "ParentGridHeight"); }
  public static void UserGrid_setGridHeightIsValueRelatedParentGridHeight(HandleRef h) { S(h, "GridHeightIs", "ValueRelatedParentGridHeight"); }
  public static void UserGrid_setGridHeightIsZero(HandleRef h) { S(h, "GridHeightIs", "Zero"); }
  public static void UserGrid_setGridHeightUnits(HandleRef h, int a) { S(h, "GridHeightUnits", a); }
  public static void UserGrid_setHideLabelsIfAnyPredecessorIsShown(HandleRef h, bool a) { S(h, "HideLabelsIfAnyPredecessorIsShown", a); }
  public static void UserGrid_setHideLabelsIfParentGridIsShown(HandleRef h, bool a) { S(h, "HideLabelsIfParentGridIsShown", a); }
  public static void UserGrid_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void UserGrid_setLabelColour(HandleRef h, HandleRef a) { S(h, "LabelColour", a); }
  public static void UserGrid_setLabelHeight(HandleRef h, float a) { S(h, "LabelHeight", a); }
  public static void UserGrid_setLabelHeightIsAbsoluteValue(HandleRef h) { S(h, "LabelHeightIs", "AbsoluteValue"); }
  public static void UserGrid_setLabelHeightIsPercentageOfCellSize(HandleRef h) { S(h, "LabelHeightIs", "PercentageOfCellSize"); }
  public static void UserGrid_setLabelHeightIsPercentageOfViewSize(HandleRef h) { S(h, "LabelHeightIs", "PercentageOfViewSize"); }
  public static void UserGrid_setLabelHeightUnits(HandleRef h, int a) { S(h, "LabelHeightUnits", a); }
  public static void UserGrid_setLabelsAlongXAreLetters(HandleRef h) { S(h, "LabelsAlongXAre", "Letters"); }
  public static void UserGrid_setLabelsAlongXAreNumbers(HandleRef h) { S(h, "LabelsAlongXAre", "Numbers"); }
  public static void UserGrid_setLabelsAlongYAreLetters(HandleRef h) { S(h, "LabelsAlongYAre", "Letters"); }
  public static void UserGrid_setLabelsAlongYAreNumbers(HandleRef h) { S(h, "LabelsAlongYAre", "Numbers"); }
  public static void UserGrid_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void UserGrid_setOffsetIsAbsoluteValue(HandleRef h, bool a) { S(h, "OffsetIsAbsoluteValue", a); }
  public static void UserGrid_setOffsetIsValueRelatedParentGridCell(HandleRef h, bool a) { S(h, "OffsetIsValueRelatedParentGridCell", a); }
  public static void UserGrid_setOffsetIsValueRelatedParentGridCenter(HandleRef h, bool a) { S(h, "OffsetIsValueRelatedParentGridCenter", a); }
  public static void UserGrid_setOrientLabelsOnCamera(HandleRef h, bool a) { S(h, "OrientLabelsOnCamera", a); }
  public static void UserGrid_setParentColumn(HandleRef h, out int a) { a = V<int>(h, "ParentColumn"); }
  public static void UserGrid_setParentID(HandleRef h, HandleRef a) { S(h, "ParentID", a); }
  public static void UserGrid_setParentRow(HandleRef h, out int a) { a = V<int>(h, "ParentRow"); }
  public static void UserGrid_setReverseOrderAlongX(HandleRef h, bool a) { S(h, "ReverseOrderAlongX", a); }
  public static void UserGrid_setReverseOrderAlongY(HandleRef h, bool a) { S(h, "ReverseOrderAlongY", a); }
  public static void UserGrid_setRotation(HandleRef h, float a) { S(h, "Rotation", a); }
  public static void UserGrid_setRotationIsAbsoluteValue(HandleRef h) { S(h, "RotationIs", "AbsoluteValue"); }
  public static void UserGrid_setRotationIsValueRelatedParentGridRotation(HandleRef h) { S(h, "RotationIs", "ValueRelatedParentGridRotation"); }
  public static void UserGrid_setShowLabelsAlways(HandleRef h, bool a) { S(h, "ShowLabelsAlways", a); }
  public static void UserGrid_setSlope(HandleRef h, float a) { S(h, "Slope", a); }
  public static void UserGrid_setSlopeIsAbsoluteValue(HandleRef h) { S(h, "SlopeIs", "AbsoluteValue"); }
  public static void UserGrid_setSlopeIsValueRelatedParentGridSlope(HandleRef h) { S(h, "SlopeIs", "ValueRelatedParentGridSlope"); }
  public static void UserGrid_setStepAlongX(HandleRef h, float a) { S(h, "StepAlongX", a); }
  public static void UserGrid_setStepAlongXUnits(HandleRef h, int a) { S(h, "StepAlongXUnits", a); }
  public static void UserGrid_setStepAlongY(HandleRef h, float a) { S(h, "StepAlongY", a); }
  public static void UserGrid_setStepAlongYUnits(HandleRef h, int a) { S(h, "StepAlongYUnits", a); }
  public static void UserGrid_setUseIndividualColourOfMajorLines(HandleRef h, bool a) { S(h, "UseIndividualColourOfMajorLines", a); }
  public static void UserGrid_setUseIndividualColourOfMinorLines(HandleRef h, bool a) { S(h, "UseIndividualColourOfMinorLines", a); }
  public static void UserGrid_setUseIndividualDrawStyle(HandleRef h, bool a) { S(h, "UseIndividualDrawStyle", a); }
  public static void UserGrid_setUseIndividualLabelColour(HandleRef h, bool a) { S(h, "UseIndividualLabelColour", a); }
  public static void UserGrid_setUseIndividualLabelHeight(HandleRef h, bool a) { S(h, "UseIndividualLabelHeight", a); }
  public static void UserGrid_setUseIndividualOptionsOfDrawLabels(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfDrawLabels", a); }
  public static void UserGrid_setUseIndividualOptionsOfDrawLabelsAlongX(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfDrawLabelsAlongX", a); }
  public static void UserGrid_setUseIndividualOptionsOfDrawLabelsAlongY(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfDrawLabelsAlongY", a); }
  public static void UserGrid_setUseIndividualOptionsOfDrawLabelsInCircle(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfDrawLabelsInCircle", a); }
  public static void UserGrid_setUseIndividualOptionsOfOrientLabelsOnCamera(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfOrientLabelsOnCamera", a); }
  public static void UserGrid_setUseIndividualOptionsOfReverseOrderAlongX(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfReverseOrderAlongX", a); }
  public static void UserGrid_setUseIndividualOptionsOfReverseOrderAlongY(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfReverseOrderAlongY", a); }
  public static void UserGrid_setUseIndividualOptionsOfStyleOfLabelsAlongX(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfStyleOfLabelsAlongX", a); }
  public static void UserGrid_setUseIndividualOptionsOfStyleOfLabelsAlongY(HandleRef h, bool a) { S(h, "UseIndividualOptionsOfStyleOfLabelsAlongY", a); }
  public static void UserGrid_setUseIndividualRotation(HandleRef h, bool a) { S(h, "UseIndividualRotation", a); }
  public static void UserGrid_setUseIndividualSlope(HandleRef h, bool a) { S(h, "UseIndividualSlope", a); }
  public static void UserGrid_setUseMinorColumns(HandleRef h, bool a) { S(h, "UseMinorColumns", a); }
  public static void UserGrid_setUseMinorRows(HandleRef h, bool a) { S(h, "UseMinorRows", a); }
  public static void UserGrid_setXOffset(HandleRef h, float a) { S(h, "XOffset", a); }
  public static void UserGrid_setXOffsetUnits(HandleRef h, int a) { S(h, "XOffsetUnits", a); }
  public static void UserGrid_setYOffset(HandleRef h, float a) { S(h, "YOffset", a); }
  public static void UserGrid_setYOffsetUnits(HandleRef h, int a) { S(h, "YOffsetUnits", a); }
  public static void User_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr User_create() { return N("User"); }
  public static void User_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr User_getCompanyID(HandleRef h) { return G(h, "CompanyID", "ID"); }
  public static IntPtr User_getEmail(HandleRef h) { return G(h, "Email", "String"); }
  public static IntPtr User_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static bool User_getLdapProperty(HandleRef h) { return V<bool>(h, "LdapProperty"); }
  public static IntPtr User_getLogin(HandleRef h) { return G(h, "Login", "String"); }
  public static IntPtr User_getMobileTelephoneNumber(HandleRef h) { return G(h, "MobileTelephoneNumber", "String"); }
  public static IntPtr User_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr User_getPassword(HandleRef h) { return G(h, "Password", "String"); }
  public static IntPtr User_getPermissions(HandleRef h) { return G(h, "Permissions", "Permissions"); }
  public static IntPtr User_getRoleID(HandleRef h) { return G(h, "RoleID", "ID"); }
  public static IntPtr User_getTelephoneNumber(HandleRef h) { return G(h, "TelephoneNumber", "String"); }
  public static void User_setCompanyID(HandleRef h, HandleRef a) { S(h, "CompanyID", a); }
  public static void User_setEmail(HandleRef h, HandleRef a) { S(h, "Email", a); }
  public static void User_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void User_setLdapProperty(HandleRef h, bool a) { S(h, "LdapProperty", a); }
  public static void User_setLogin(HandleRef h, HandleRef a) { S(h, "Login", a); }
  public static void User_setMobileTelephoneNumber(HandleRef h, HandleRef a) { S(h, "MobileTelephoneNumber", a); }
  public static void User_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void User_setPassword(HandleRef h, HandleRef a) { S(h, "Password", a); }
  public static void User_setPermissions(HandleRef h, HandleRef a) { S(h, "Permissions", a); }
  public static void User_setRoleID(HandleRef h, HandleRef a) { S(h, "RoleID", a); }
  public static void User_setTelephoneNumber(HandleRef h, HandleRef a) { S(h, "TelephoneNumber", a); }
  public static void Variant_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static void Viewpoint_addCuttingPlane(HandleRef h, HandleRef a) { Add(h, "CuttingPlane", a); }
  public static void Viewpoint_addFilter(HandleRef h, HandleRef a) { Add(h, "Filter", a); }
  public static void Viewpoint_copy(HandleRef h, HandleRef a) { Copy(h, a); }
  public static IntPtr Viewpoint_create() { return N("Viewpoint"); }
  public static void Viewpoint_generateIDs(HandleRef h) { Gen(h); }
  public static IntPtr Viewpoint_getCamera(HandleRef h) { return G(h, "Camera", "CameraHandle"); }
  public static IntPtr Viewpoint_getDescription(HandleRef h) { return G(h, "Description", "String"); }
  public static bool Viewpoint_getEnableCamera(HandleRef h) { return V<bool>(h, "EnableCamera"); }
  public static bool Viewpoint_getEnableFocusTime(HandleRef h) { return V<bool>(h, "EnableFocusTime"); }
  public static IntPtr Viewpoint_getFocusTime(HandleRef h) { return G(h, "FocusTime", "DateTime"); }
  public static IntPtr Viewpoint_getID(HandleRef h) { return G(h, "ID", "ID"); }
  public static IntPtr Viewpoint_getName(HandleRef h) { return G(h, "Name", "String"); }
  public static IntPtr Viewpoint_getURL(HandleRef h) { return G(h, "URL", "String"); }
  public static void Viewpoint_removeAllCuttingPlanes(HandleRef h) { RemoveAll(h, "CuttingPlane"); }
  public static void Viewpoint_removeAllFilters(HandleRef h) { RemoveAll(h, "Filter"); }
  public static void Viewpoint_removeCuttingPlane(HandleRef h, HandleRef a) { Remove(h, "CuttingPlane", a); }
  public static void Viewpoint_removeFilter(HandleRef h, HandleRef a) { Remove(h, "Filter", a); }
  public static void Viewpoint_setCamera(HandleRef h, HandleRef a) { S(h, "Camera", a); }
  public static void Viewpoint_setDescription(HandleRef h, HandleRef a) { S(h, "Description", a); }
  public static void Viewpoint_setEnableCamera(HandleRef h, bool a) { S(h, "EnableCamera", a); }
  public static void Viewpoint_setEnableFocusTime(HandleRef h, bool a) { S(h, "EnableFocusTime", a); }
  public static void Viewpoint_setFocusTime(HandleRef h, HandleRef a) { S(h, "FocusTime", a); }
  public static void Viewpoint_setID(HandleRef h, HandleRef a) { S(h, "ID", a); }
  public static void Viewpoint_setName(HandleRef h, HandleRef a) { S(h, "Name", a); }
  public static void Viewpoint_setURL(HandleRef h, HandleRef a) { S(h, "URL", a); }
  public static void delete_ActiveProject(HandleRef h) { Del(h); }
  public static void delete_AssignedResource(HandleRef h) { Del(h); }
  public static void delete_AssignedResourceGroup(HandleRef h) { Del(h); }
  public static void delete_AssignedRisk(HandleRef h) { Del(h); }
  public static void delete_BrowserAuthentication(HandleRef h) { Del(h); }
  public static void delete_BuildTime(HandleRef h) { Del(h); }
  public static void delete_ByteArray(HandleRef h) { Del(h); }
  public static void delete_Calendar(HandleRef h) { Del(h); }
  public static void delete_CalendarDayType(HandleRef h) { Del(h); }
  public static void delete_Camera(HandleRef h) { Del(h); }
  public static void delete_CameraHandle(HandleRef h) { Del(h); }
  public static void delete_Circle(HandleRef h) { Del(h); }
  public static void delete_CircularArc(HandleRef h) { Del(h); }
  public static void delete_ClientSecretAuthentication(HandleRef h) { Del(h); }
  public static void delete_Code(HandleRef h) { Del(h); }
  public static void delete_CodeValue(HandleRef h) { Del(h); }
  public static void delete_Company(HandleRef h) { Del(h); }
  public static void delete_Cost(HandleRef h) { Del(h); }
  public static void delete_CuttingPlane(HandleRef h) { Del(h); }
  public static void delete_Cylinder(HandleRef h) { Del(h); }
  public static void delete_Document(HandleRef h) { Del(h); }
  public static void delete_DoubleArray(HandleRef h) { Del(h); }
  public static void delete_Ellipse(HandleRef h) { Del(h); }
  public static void delete_EllipticalArc(HandleRef h) { Del(h); }
  public static void delete_Entity3D(HandleRef h) { Del(h); }
  public static void delete_Entity3DFilter(HandleRef h) { Del(h); }
  public static void delete_Entity3DSubFilter(HandleRef h) { Del(h); }
  public static void delete_EntityAppearance(HandleRef h) { Del(h); }
  public static void delete_EntityAppearanceHandle(HandleRef h) { Del(h); }
  public static void delete_Exporter(HandleRef h) { Del(h); }
  public static void delete_Extrusion(HandleRef h) { Del(h); }
  public static void delete_FloatArray(HandleRef h) { Del(h); }
  public static void delete_IAssignedResource(HandleRef h) { Del(h); }
  public static void delete_IAssignedResourceArray(HandleRef h) { Del(h); }
  public static void delete_IAssignedResourceGroup(HandleRef h) { Del(h); }
  public static void delete_IAssignedResourceGroupArray(HandleRef h) { Del(h); }
  public static void delete_IAssignedRiskArray(HandleRef h) { Del(h); }
  public static void delete_ICalendar(HandleRef h) { Del(h); }
  public static void delete_ICalendarArray(HandleRef h) { Del(h); }
  public static void delete_ICalendarDayType(HandleRef h) { Del(h); }
  public static void delete_ICalendarDayTypeArray(HandleRef h) { Del(h); }
  public static void delete_ICircle(HandleRef h) { Del(h); }
  public static void delete_ICircularArc(HandleRef h) { Del(h); }
  public static void delete_ICode(HandleRef h) { Del(h); }
  public static void delete_ICodeArray(HandleRef h) { Del(h); }
  public static void delete_ICodeValue(HandleRef h) { Del(h); }
  public static void delete_ICodeValueArray(HandleRef h) { Del(h); }
  public static void delete_ICompany(HandleRef h) { Del(h); }
  public static void delete_ICompanyArray(HandleRef h) { Del(h); }
  public static void delete_ICost(HandleRef h) { Del(h); }
  public static void delete_ICostArray(HandleRef h) { Del(h); }
  public static void delete_ICuttingPlane(HandleRef h) { Del(h); }
  public static void delete_ICuttingPlaneArray(HandleRef h) { Del(h); }
  public static void delete_ICylinder(HandleRef h) { Del(h); }
  public static void delete_IDocument(HandleRef h) { Del(h); }
  public static void delete_IDocumentArray(HandleRef h) { Del(h); }
  public static void delete_IEllipse(HandleRef h) { Del(h); }
  public static void delete_IEllipticalArc(HandleRef h) { Del(h); }
  public static void delete_IEntity3D(HandleRef h) { Del(h); }
  public static void delete_IEntity3DArray(HandleRef h) { Del(h); }
  public static void delete_IEntity3DFilter(HandleRef h) { Del(h); }
  public static void delete_IEntity3DFilterArray(HandleRef h) { Del(h); }
  public static void delete_IEntity3DSubFilter(HandleRef h) { Del(h); }
  public static void delete_IEnumeration(HandleRef h) { Del(h); }
  public static void delete_IExtrusion(HandleRef h) { Del(h); }
  public static void delete_IFolder(HandleRef h) { Del(h); }
  public static void delete_IFolderArray(HandleRef h) { Del(h); }
  public static void delete_IIDArray(HandleRef h) { Del(h); }
  public static void delete_IImage(HandleRef h) { Del(h); }
  public static void delete_IImageArray(HandleRef h) { Del(h); }
  public static void delete_IInclude(HandleRef h) { Del(h); }
  public static void delete_IIssue(HandleRef h) { Del(h); }
  public static void delete_IIssueArray(HandleRef h) { Del(h); }
  public static void delete_ILink(HandleRef h) { Del(h); }
  public static void delete_ILinkArray(HandleRef h) { Del(h); }
  public static void delete_IMesh(HandleRef h) { Del(h); }
  public static void delete_INotation3D(HandleRef h) { Del(h); }
  public static void delete_INotation3DArray(HandleRef h) { Del(h); }
  public static void delete_INote(HandleRef h) { Del(h); }
  public static void delete_INoteArray(HandleRef h) { Del(h); }
  public static void delete_INurbsCurve(HandleRef h) { Del(h); }
  public static void delete_INurbsSurface(HandleRef h) { Del(h); }
  public static void delete_IObjectProperty(HandleRef h) { Del(h); }
  public static void delete_IPath(HandleRef h) { Del(h); }
  public static void delete_IPathArray(HandleRef h) { Del(h); }
  public static void delete_IPathKey(HandleRef h) { Del(h); }
  public static void delete_IPathTimeline(HandleRef h) { Del(h); }
  public static void delete_IPoint2DArray(HandleRef h) { Del(h); }
  public static void delete_IPoint3DArray(HandleRef h) { Del(h); }
  public static void delete_IPolyCylinder(HandleRef h) { Del(h); }
  public static void delete_IPolygon(HandleRef h) { Del(h); }
  public static void delete_IPolyline(HandleRef h) { Del(h); }
  public static void delete_IProject(HandleRef h) { Del(h); }
  public static void delete_IProjectDocument(HandleRef h) { Del(h); }
  public static void delete_IPropertyAccessor(HandleRef h) { Del(h); }
  public static void delete_IPropertyIterator(HandleRef h) { Del(h); }
  public static void delete_IResource(HandleRef h) { Del(h); }
  public static void delete_IResourceArray(HandleRef h) { Del(h); }
  public static void delete_IResourceGroup(HandleRef h) { Del(h); }
  public static void delete_IResourceGroupArray(HandleRef h) { Del(h); }
  public static void delete_IResourceRate(HandleRef h) { Del(h); }
  public static void delete_IResourceRateArray(HandleRef h) { Del(h); }
  public static void delete_IResourceState(HandleRef h) { Del(h); }
  public static void delete_IResourceStateArray(HandleRef h) { Del(h); }
  public static void delete_IResourcesSubFilter(HandleRef h) { Del(h); }
  public static void delete_IRisk(HandleRef h) { Del(h); }
  public static void delete_IRiskArray(HandleRef h) { Del(h); }
  public static void delete_IRole(HandleRef h) { Del(h); }
  public static void delete_IRoleArray(HandleRef h) { Del(h); }
  public static void delete_IRule(HandleRef h) { Del(h); }
  public static void delete_IRuleArray(HandleRef h) { Del(h); }
  public static void delete_ISelectionAccessor(HandleRef h) { Del(h); }
  public static void delete_IShell(HandleRef h) { Del(h); }
  public static void delete_ISphere(HandleRef h) { Del(h); }
  public static void delete_ITask(HandleRef h) { Del(h); }
  public static void delete_ITaskArray(HandleRef h) { Del(h); }
  public static void delete_ITaskFilter(HandleRef h) { Del(h); }
  public static void delete_ITaskFilterArray(HandleRef h) { Del(h); }
  public static void delete_ITaskReport(HandleRef h) { Del(h); }
  public static void delete_ITaskReportArray(HandleRef h) { Del(h); }
  public static void delete_ITaskState(HandleRef h) { Del(h); }
  public static void delete_ITaskStateArray(HandleRef h) { Del(h); }
  public static void delete_IText(HandleRef h) { Del(h); }
  public static void delete_ITexture(HandleRef h) { Del(h); }
  public static void delete_ITextureArray(HandleRef h) { Del(h); }
  public static void delete_ITransformArray(HandleRef h) { Del(h); }
  public static void delete_ITristrip(HandleRef h) { Del(h); }
  public static void delete_IUseProfile(HandleRef h) { Del(h); }
  public static void delete_IUseProfileArray(HandleRef h) { Del(h); }
  public static void delete_IUser(HandleRef h) { Del(h); }
  public static void delete_IUserArray(HandleRef h) { Del(h); }
  public static void delete_IUserField(HandleRef h) { Del(h); }
  public static void delete_IUserFieldArray(HandleRef h) { Del(h); }
  public static void delete_IUserFieldValueArray(HandleRef h) { Del(h); }
  public static void delete_IUserGrid(HandleRef h) { Del(h); }
  public static void delete_IUserGridArray(HandleRef h) { Del(h); }
  public static void delete_IViewpoint(HandleRef h) { Del(h); }
  public static void delete_IViewpointArray(HandleRef h) { Del(h); }
  public static void delete_Image(HandleRef h) { Del(h); }
  public static void delete_Include(HandleRef h) { Del(h); }
  public static void delete_IntArray(HandleRef h) { Del(h); }
  public static void delete_Issue(HandleRef h) { Del(h); }
  public static void delete_LineProperties(HandleRef h) { Del(h); }
  public static void delete_LinePropertiesHandle(HandleRef h) { Del(h); }
  public static void delete_Link(HandleRef h) { Del(h); }
  public static void delete_Log(HandleRef h) { Del(h); }
  public static void delete_MainGrid(HandleRef h) { Del(h); }
  public static void delete_Material(HandleRef h) { Del(h); }
  public static void delete_MaterialHandle(HandleRef h) { Del(h); }
  public static void delete_Mesh(HandleRef h) { Del(h); }
  public static void delete_Notation3D(HandleRef h) { Del(h); }
  public static void delete_Note(HandleRef h) { Del(h); }
  public static void delete_NurbsCurve(HandleRef h) { Del(h); }
  public static void delete_NurbsSurface(HandleRef h) { Del(h); }
  public static void delete_Path(HandleRef h) { Del(h); }
  public static void delete_PathKey(HandleRef h) { Del(h); }
  public static void delete_PathTimeline(HandleRef h) { Del(h); }
  public static void delete_Permissions(HandleRef h) { Del(h); }
  public static void delete_PermissionsHandle(HandleRef h) { Del(h); }
  public static void delete_Point2DArray(HandleRef h) { Del(h); }
  public static void delete_Point3DArray(HandleRef h) { Del(h); }
  public static void delete_PolyCylinder(HandleRef h) { Del(h); }
  public static void delete_PolyPolyline(HandleRef h) { Del(h); }
  public static void delete_Polygon(HandleRef h) { Del(h); }
  public static void delete_PolygonSoup(HandleRef h) { Del(h); }
  public static void delete_Polyline(HandleRef h) { Del(h); }
  public static void delete_ProductVersion(HandleRef h) { Del(h); }
  public static void delete_ProgressInterface(HandleRef h) { Del(h); }
  public static void delete_Requests(HandleRef h) { Del(h); }
  public static void delete_Resource(HandleRef h) { Del(h); }
  public static void delete_ResourceGroup(HandleRef h) { Del(h); }
  public static void delete_ResourceRate(HandleRef h) { Del(h); }
  public static void delete_ResourceState(HandleRef h) { Del(h); }
  public static void delete_ResourcesSubFilter(HandleRef h) { Del(h); }
  public static void delete_Risk(HandleRef h) { Del(h); }
  public static void delete_Role(HandleRef h) { Del(h); }
  public static void delete_Rule(HandleRef h) { Del(h); }
  public static void delete_SharedProgress(HandleRef h) { Del(h); }
  public static void delete_Shell(HandleRef h) { Del(h); }
  public static void delete_Sphere(HandleRef h) { Del(h); }
  public static void delete_StringArray(HandleRef h) { Del(h); }
  public static void delete_Task(HandleRef h) { Del(h); }
  public static void delete_TaskFilter(HandleRef h) { Del(h); }
  public static void delete_TaskReport(HandleRef h) { Del(h); }
  public static void delete_TaskState(HandleRef h) { Del(h); }
  public static void delete_Text(HandleRef h) { Del(h); }
  public static void delete_TextProperties(HandleRef h) { Del(h); }
  public static void delete_TextPropertiesHandle(HandleRef h) { Del(h); }
  public static void delete_Texture(HandleRef h) { Del(h); }
  public static void delete_Trace(HandleRef h) { Del(h); }
  public static void delete_Transaction(HandleRef h) { Del(h); }
  public static void delete_TransformHandle(HandleRef h) { Del(h); }
  public static void delete_Tristrip(HandleRef h) { Del(h); }
  public static void delete_UseProfile(HandleRef h) { Del(h); }
  public static void delete_User(HandleRef h) { Del(h); }
  public static void delete_UserField(HandleRef h) { Del(h); }
  public static void delete_UserFieldCache(HandleRef h) { Del(h); }
  public static void delete_UserFieldValue(HandleRef h) { Del(h); }
  public static void delete_UserFieldValueProps(HandleRef h) { Del(h); }
  public static void delete_UserFieldValuePropsArray(HandleRef h) { Del(h); }
  public static void delete_UserGrid(HandleRef h) { Del(h); }
  public static void delete_Variant(HandleRef h) { Del(h); }
  public static void delete_Viewpoint(HandleRef h) { Del(h); }
  public static IntPtr new_ActiveProject() { return N("ActiveProject"); }
  public static IntPtr new_AssignedResourceGroup__SWIG_0() { return N("AssignedResourceGroup"); }
  public static IntPtr new_AssignedResourceGroup__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_AssignedResource__SWIG_0() { return N("AssignedResource"); }
  public static IntPtr new_AssignedResource__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_AssignedRisk__SWIG_0() { return N("AssignedRisk"); }
  public static IntPtr new_AssignedRisk__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_BrowserAuthentication__SWIG_0() { return N("BrowserAuthentication"); }
  public static IntPtr new_BrowserAuthentication__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_BuildTime() { return N("BuildTime"); }
  public static IntPtr new_ByteArray__SWIG_0() { return N("ByteArray"); }
  public static IntPtr new_ByteArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_CalendarDayType__SWIG_0() { return N("CalendarDayType"); }
  public static IntPtr new_CalendarDayType__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Calendar__SWIG_0() { return N("Calendar"); }
  public static IntPtr new_Calendar__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_CameraHandle__SWIG_0() { return N("CameraHandle"); }
  public static IntPtr new_CameraHandle__SWIG_1(HandleRef h) { return N("CameraHandle", "Value", h); }
  public static IntPtr new_CameraHandle__SWIG_3(HandleRef h) { return Clone(h); }
  public static IntPtr new_Camera__SWIG_0() { return N("Camera"); }
  public static IntPtr new_Camera__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Circle__SWIG_0() { return N("Circle"); }
  public static IntPtr new_Circle__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Circle__SWIG_2(HandleRef h, HandleRef a, HandleRef b) { return N("Circle", "Point1", h, "Point2", a, "Point3", b); }
  public static IntPtr new_CircularArc__SWIG_0() { return N("CircularArc"); }
  public static IntPtr new_CircularArc__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_CircularArc__SWIG_2(HandleRef h, HandleRef a, HandleRef b) { return N("CircularArc", "Point1", h, "Point2", a, "Point3", b); }
  public static IntPtr new_ClientSecretAuthentication__SWIG_0() { return N("ClientSecretAuthentication"); }
  public static IntPtr new_ClientSecretAuthentication__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_CodeValue__SWIG_0() { return N("CodeValue"); }
  public static IntPtr new_CodeValue__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Code__SWIG_0() { return N("Code"); }
  public static IntPtr new_Code__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Company__SWIG_0() { return N("Company"); }
  public static IntPtr new_Company__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Cost() { return N("Cost"); }
  public static IntPtr new_CuttingPlane() { return N("CuttingPlane"); }
  public static IntPtr new_Cylinder__SWIG_0() { return N("Cylinder"); }
  public static IntPtr new_Cylinder__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Cylinder__SWIG_2(double h, HandleRef a, HandleRef b, int c) { return N("Cylinder", "Radius", h, "Point1", a, "Point2", b, "CapStyle", c); }
  public static IntPtr new_Document__SWIG_0() { return N("Document"); }
  public static IntPtr new_Document__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_DoubleArray__SWIG_0() { return N("DoubleArray"); }
  public static IntPtr new_DoubleArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Ellipse__SWIG_0() { return N("Ellipse"); }
  public static IntPtr new_Ellipse__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Ellipse__SWIG_2(HandleRef h, HandleRef a, HandleRef b) { return N("Ellipse", "Center", h, "MinorAxis", a, "MajorAxis", b); }
  public static IntPtr new_EllipticalArc__SWIG_0() { return N("EllipticalArc"); }
  public static IntPtr new_EllipticalArc__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_EllipticalArc__SWIG_2(HandleRef h, HandleRef a, HandleRef b, double c, double d) { return N("EllipticalArc", "Center", h, "MinorAxis", a, "MajorAxis", b, "Start", c, "End", d); }
  public static IntPtr new_Entity3DFilter__SWIG_0() { return N("Entity3DFilter"); }
  public static IntPtr new_Entity3DFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Entity3DSubFilter__SWIG_0() { return N("Entity3DSubFilter"); }
  public static IntPtr new_Entity3DSubFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Entity3D__SWIG_0() { return N("Entity3D"); }
  public static IntPtr new_Entity3D__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_EntityAppearanceHandle__SWIG_0() { return N("EntityAppearanceHandle"); }
  public static IntPtr new_EntityAppearanceHandle__SWIG_1(HandleRef h) { return N("EntityAppearanceHandle", "Value", h); }
  public static IntPtr new_EntityAppearanceHandle__SWIG_3(HandleRef h) { return Clone(h); }
  public static IntPtr new_EntityAppearance__SWIG_0() { return N("EntityAppearance"); }
  public static IntPtr new_EntityAppearance__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Exporter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Extrusion() { return N("Extrusion"); }
  public static IntPtr new_FloatArray() { return N("FloatArray"); }
  public static IntPtr new_IAssignedResourceGroupArray__SWIG_0() { return N("IAssignedResourceGroupArray"); }
  public static IntPtr new_IAssignedResourceGroupArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IAssignedResourceGroup__SWIG_0() { return N("IAssignedResourceGroup"); }
  public static IntPtr new_IAssignedResourceGroup__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICircle__SWIG_0() { return N("ICircle"); }
  public static IntPtr new_ICircle__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICircularArc__SWIG_0() { return N("ICircularArc"); }
  public static IntPtr new_ICircularArc__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICodeArray__SWIG_0() { return N("ICodeArray"); }
  public static IntPtr new_ICodeArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICodeValueArray__SWIG_0() { return N("ICodeValueArray"); }
  public static IntPtr new_ICodeValueArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICodeValue__SWIG_0() { return N("ICodeValue"); }
  public static IntPtr new_ICodeValue__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICode__SWIG_0() { return N("ICode"); }
  public static IntPtr new_ICode__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICompanyArray__SWIG_0() { return N("ICompanyArray"); }
  public static IntPtr new_ICompanyArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICompany__SWIG_0() { return N("ICompany"); }
  public static IntPtr new_ICompany__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICostArray__SWIG_0() { return N("ICostArray"); }
  public static IntPtr new_ICostArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICost__SWIG_0() { return N("ICost"); }
  public static IntPtr new_ICost__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICuttingPlaneArray__SWIG_0() { return N("ICuttingPlaneArray"); }
  public static IntPtr new_ICuttingPlaneArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICuttingPlane__SWIG_0() { return N("ICuttingPlane"); }
  public static IntPtr new_ICuttingPlane__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ICylinder__SWIG_0() { return N("ICylinder"); }
  public static IntPtr new_ICylinder__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IDocumentArray__SWIG_0() { return N("IDocumentArray"); }
  public static IntPtr new_IDocumentArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IDocument__SWIG_0() { return N("IDocument"); }
  public static IntPtr new_IDocument__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEllipse__SWIG_0() { return N("IEllipse"); }
  public static IntPtr new_IEllipse__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEllipticalArc__SWIG_0() { return N("IEllipticalArc"); }
  public static IntPtr new_IEllipticalArc__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEntity3DArray__SWIG_0() { return N("IEntity3DArray"); }
  public static IntPtr new_IEntity3DArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEntity3DFilterArray__SWIG_0() { return N("IEntity3DFilterArray"); }
  public static IntPtr new_IEntity3DFilterArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEntity3DFilter__SWIG_0() { return N("IEntity3DFilter"); }
  public static IntPtr new_IEntity3DFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEntity3DSubFilter__SWIG_0() { return N("IEntity3DSubFilter"); }
  public static IntPtr new_IEntity3DSubFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEntity3D__SWIG_0() { return N("IEntity3D"); }
  public static IntPtr new_IEntity3D__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IEnumeration__SWIG_0() { return N("IEnumeration"); }
  public static IntPtr new_IEnumeration__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IExtrusion__SWIG_0() { return N("IExtrusion"); }
  public static IntPtr new_IExtrusion__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IFolderArray__SWIG_0() { return N("IFolderArray"); }
  public static IntPtr new_IFolderArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IFolder__SWIG_0() { return N("IFolder"); }
  public static IntPtr new_IFolder__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IIDArray__SWIG_0() { return N("IIDArray"); }
  public static IntPtr new_IIDArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IImageArray__SWIG_0() { return N("IImageArray"); }
  public static IntPtr new_IImageArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IImage__SWIG_0() { return N("IImage"); }
  public static IntPtr new_IImage__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IInclude__SWIG_0() { return N("IInclude"); }
  public static IntPtr new_IInclude__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IIssueArray__SWIG_0() { return N("IIssueArray"); }
  public static IntPtr new_IIssueArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IIssue__SWIG_0() { return N("IIssue"); }
  public static IntPtr new_IIssue__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ILinkArray__SWIG_0() { return N("ILinkArray"); }
  public static IntPtr new_ILinkArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ILink__SWIG_0() { return N("ILink"); }
  public static IntPtr new_ILink__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IMesh__SWIG_0() { return N("IMesh"); }
  public static IntPtr new_IMesh__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_INotation3DArray__SWIG_0() { return N("INotation3DArray"); }
  public static IntPtr new_INotation3DArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_INotation3D__SWIG_0() { return N("INotation3D"); }
  public static IntPtr new_INotation3D__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_INoteArray__SWIG_0() { return N("INoteArray"); }
  public static IntPtr new_INoteArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_INote__SWIG_0() { return N("INote"); }
  public static IntPtr new_INote__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_INurbsCurve__SWIG_0() { return N("INurbsCurve"); }
  public static IntPtr new_INurbsCurve__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_INurbsSurface__SWIG_0() { return N("INurbsSurface"); }
  public static IntPtr new_INurbsSurface__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IObjectProperty__SWIG_0() { return N("IObjectProperty"); }
  public static IntPtr new_IObjectProperty__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPathArray__SWIG_0() { return N("IPathArray"); }
  public static IntPtr new_IPathArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPathKey__SWIG_0() { return N("IPathKey"); }
  public static IntPtr new_IPathKey__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPathTimeline__SWIG_0() { return N("IPathTimeline"); }
  public static IntPtr new_IPathTimeline__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPath__SWIG_0() { return N("IPath"); }
  public static IntPtr new_IPath__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPoint2DArray__SWIG_0() { return N("IPoint2DArray"); }
  public static IntPtr new_IPoint2DArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPoint3DArray__SWIG_0() { return N("IPoint3DArray"); }
  public static IntPtr new_IPoint3DArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPolyCylinder__SWIG_0() { return N("IPolyCylinder"); }
  public static IntPtr new_IPolyCylinder__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPolygon__SWIG_0() { return N("IPolygon"); }
  public static IntPtr new_IPolygon__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPolyline__SWIG_0() { return N("IPolyline"); }
  public static IntPtr new_IPolyline__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IProjectDocument__SWIG_0() { return N("IProjectDocument"); }
  public static IntPtr new_IProjectDocument__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IProject__SWIG_0() { return N("IProject"); }
  public static IntPtr new_IProject__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IPropertyAccessor__SWIG_0() { return N("IPropertyAccessor"); }
  public static IntPtr new_IPropertyAccessor__SWIG_1(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "Task", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_2(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "Resource", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_3(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "ResourceGroup", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_4(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "Entity", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_5(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "Rule", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_6(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "Link", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_7(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "AssignedResource", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_8(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "AssignedResourceGroup", a); }
  public static IntPtr new_IPropertyAccessor__SWIG_9(HandleRef h, HandleRef a) { return N("IPropertyAccessor", "Project", h, "Task", a); }
  public static IntPtr new_IPropertyIterator__SWIG_0() { return N("IPropertyIterator"); }
  public static IntPtr new_IPropertyIterator__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceArray__SWIG_0() { return N("IResourceArray"); }
  public static IntPtr new_IResourceArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceGroupArray__SWIG_0() { return N("IResourceGroupArray"); }
  public static IntPtr new_IResourceGroupArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceGroup__SWIG_0() { return N("IResourceGroup"); }
  public static IntPtr new_IResourceGroup__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceRateArray__SWIG_0() { return N("IResourceRateArray"); }
  public static IntPtr new_IResourceRateArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceRate__SWIG_0() { return N("IResourceRate"); }
  public static IntPtr new_IResourceRate__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceStateArray__SWIG_0() { return N("IResourceStateArray"); }
  public static IntPtr new_IResourceStateArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourceState__SWIG_0() { return N("IResourceState"); }
  public static IntPtr new_IResourceState__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResource__SWIG_0() { return N("IResource"); }
  public static IntPtr new_IResource__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IResourcesSubFilter__SWIG_0() { return N("IResourcesSubFilter"); }
  public static IntPtr new_IResourcesSubFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IRiskArray__SWIG_0() { return N("IRiskArray"); }
  public static IntPtr new_IRiskArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IRisk__SWIG_0() { return N("IRisk"); }
  public static IntPtr new_IRisk__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IRoleArray__SWIG_0() { return N("IRoleArray"); }
  public static IntPtr new_IRoleArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IRole__SWIG_0() { return N("IRole"); }
  public static IntPtr new_IRole__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IRuleArray__SWIG_0() { return N("IRuleArray"); }
  public static IntPtr new_IRuleArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IRule__SWIG_0() { return N("IRule"); }
  public static IntPtr new_IRule__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ISelectionAccessor() { return N("ISelectionAccessor"); }
  public static IntPtr new_IShell__SWIG_0() { return N("IShell"); }
  public static IntPtr new_IShell__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ISphere__SWIG_0() { return N("ISphere"); }
  public static IntPtr new_ISphere__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskArray__SWIG_0() { return N("ITaskArray"); }
  public static IntPtr new_ITaskArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskFilterArray__SWIG_0() { return N("ITaskFilterArray"); }
  public static IntPtr new_ITaskFilterArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskFilter__SWIG_0() { return N("ITaskFilter"); }
  public static IntPtr new_ITaskFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskReportArray__SWIG_0() { return N("ITaskReportArray"); }
  public static IntPtr new_ITaskReportArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskReport__SWIG_0() { return N("ITaskReport"); }
  public static IntPtr new_ITaskReport__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskStateArray__SWIG_0() { return N("ITaskStateArray"); }
  public static IntPtr new_ITaskStateArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITaskState__SWIG_0() { return N("ITaskState"); }
  public static IntPtr new_ITaskState__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITask__SWIG_0() { return N("ITask"); }
  public static IntPtr new_ITask__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IText__SWIG_0() { return N("IText"); }
  public static IntPtr new_IText__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITextureArray__SWIG_0() { return N("ITextureArray"); }
  public static IntPtr new_ITextureArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITexture__SWIG_0() { return N("ITexture"); }
  public static IntPtr new_ITexture__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITransformArray__SWIG_0() { return N("ITransformArray"); }
  public static IntPtr new_ITransformArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ITristrip__SWIG_0() { return N("ITristrip"); }
  public static IntPtr new_ITristrip__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUseProfileArray__SWIG_0() { return N("IUseProfileArray"); }
  public static IntPtr new_IUseProfileArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUseProfile__SWIG_0() { return N("IUseProfile"); }
  public static IntPtr new_IUseProfile__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUserArray__SWIG_0() { return N("IUserArray"); }
  public static IntPtr new_IUserArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUserFieldArray__SWIG_0() { return N("IUserFieldArray"); }
  public static IntPtr new_IUserFieldArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUserFieldValueArray__SWIG_0() { return N("IUserFieldValueArray"); }
  public static IntPtr new_IUserFieldValueArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUserField__SWIG_0() { return N("IUserField"); }
  public static IntPtr new_IUserField__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUserGridArray__SWIG_0() { return N("IUserGridArray"); }
  public static IntPtr new_IUserGridArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUserGrid__SWIG_0() { return N("IUserGrid"); }
  public static IntPtr new_IUserGrid__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_IUser__SWIG_0() { return N("IUser"); }
  public static IntPtr new_IUser__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Image__SWIG_0() { return N("Image"); }
  public static IntPtr new_Image__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Include__SWIG_0() { return N("Include"); }
  public static IntPtr new_Include__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Include__SWIG_2(HandleRef h) { return N("Include", "EntityID", h); }
  public static IntPtr new_IntArray__SWIG_0() { return N("IntArray"); }
  public static IntPtr new_IntArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Issue__SWIG_0() { return N("Issue"); }
  public static IntPtr new_Issue__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_LineProperties() { return N("LineProperties"); }
  public static IntPtr new_Link() { return N("Link"); }
  public static IntPtr new_MainGrid__SWIG_0() { return N("MainGrid"); }
  public static IntPtr new_MainGrid__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_MaterialHandle__SWIG_0() { return N("MaterialHandle"); }
  public static IntPtr new_MaterialHandle__SWIG_1(HandleRef h) { return N("MaterialHandle", "Value", h); }
  public static IntPtr new_MaterialHandle__SWIG_3(HandleRef h) { return Clone(h); }
  public static IntPtr new_Material__SWIG_0() { return N("Material"); }
  public static IntPtr new_Material__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Mesh__SWIG_0() { return N("Mesh"); }
  public static IntPtr new_Mesh__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Notation3D__SWIG_0() { return N("Notation3D"); }
  public static IntPtr new_Notation3D__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Note__SWIG_0() { return N("Note"); }
  public static IntPtr new_Note__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_NurbsCurve__SWIG_0() { return N("NurbsCurve"); }
  public static IntPtr new_NurbsCurve__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_NurbsCurve__SWIG_2(HandleRef h, int a, HandleRef b, HandleRef c, double d, double e) { return N("NurbsCurve", "ControlPoints", h, "Degree", a, "Weights", b, "Knots", c, "UStart", d, "UEnd", e); }
  public static IntPtr new_NurbsSurface__SWIG_0() { return N("NurbsSurface"); }
  public static IntPtr new_NurbsSurface__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_NurbsSurface__SWIG_2(HandleRef h, int a, int b, int c, int d, HandleRef e, HandleRef f, HandleRef g) { return N("NurbsSurface", "ControlPoints", h, "UCount", a, "VCount", b, "UDegree", c, "VDegree", d, "Weights", e, "UKnots", f, "VKnots", g); }
  public static IntPtr new_PathKey__SWIG_0() { return N("PathKey"); }
  public static IntPtr new_PathKey__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_PathTimeline__SWIG_0() { return N("PathTimeline"); }
  public static IntPtr new_PathTimeline__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Path__SWIG_0() { return N("Path"); }
  public static IntPtr new_Path__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_PermissionsHandle__SWIG_0() { return N("PermissionsHandle"); }
  public static IntPtr new_PermissionsHandle__SWIG_1(HandleRef h) { return N("PermissionsHandle", "Value", h); }
  public static IntPtr new_PermissionsHandle__SWIG_3(HandleRef h) { return Clone(h); }
  public static IntPtr new_Permissions__SWIG_0() { return N("Permissions"); }
  public static IntPtr new_Permissions__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Point2DArray__SWIG_0() { return N("Point2DArray"); }
  public static IntPtr new_Point2DArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Point3DArray__SWIG_0() { return N("Point3DArray"); }
  public static IntPtr new_Point3DArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_PolyCylinder__SWIG_0() { return N("PolyCylinder"); }
  public static IntPtr new_PolyCylinder__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_PolyCylinder__SWIG_2(HandleRef h, HandleRef a, int b) { return N("PolyCylinder", "Centerlines", h, "Radii", a, "CapStyle", b); }
  public static IntPtr new_PolyPolyline__SWIG_0() { return N("PolyPolyline"); }
  public static IntPtr new_PolyPolyline__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_PolygonSoup__SWIG_0() { return N("PolygonSoup"); }
  public static IntPtr new_PolygonSoup__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Polygon__SWIG_0() { return N("Polygon"); }
  public static IntPtr new_Polygon__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Polygon__SWIG_2(HandleRef h) { return N("Polygon", "Points", h); }
  public static IntPtr new_Polyline__SWIG_0() { return N("Polyline"); }
  public static IntPtr new_Polyline__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Polyline__SWIG_2(HandleRef h, HandleRef a) { return N("Polyline", "Start", h, "End", a); }
  public static IntPtr new_Polyline__SWIG_3(HandleRef h) { return N("Polyline", "Points", h); }
  public static IntPtr new_ProductVersion() { return N("ProductVersion"); }
  public static IntPtr new_Requests() { return N("Requests"); }
  public static IntPtr new_ResourceGroup__SWIG_0() { return N("ResourceGroup"); }
  public static IntPtr new_ResourceGroup__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ResourceRate__SWIG_0() { return N("ResourceRate"); }
  public static IntPtr new_ResourceRate__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ResourceState__SWIG_0() { return N("ResourceState"); }
  public static IntPtr new_ResourceState__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Resource__SWIG_0() { return N("Resource"); }
  public static IntPtr new_Resource__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_ResourcesSubFilter__SWIG_0() { return N("ResourcesSubFilter"); }
  public static IntPtr new_ResourcesSubFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Risk__SWIG_0() { return N("Risk"); }
  public static IntPtr new_Risk__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Role__SWIG_0() { return N("Role"); }
  public static IntPtr new_Role__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Rule__SWIG_0() { return N("Rule"); }
  public static IntPtr new_Rule__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Shell__SWIG_0() { return N("Shell"); }
  public static IntPtr new_Shell__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Shell__SWIG_2(HandleRef h, HandleRef a) { return N("Shell", "Points", h, "Indices", a); }
  public static IntPtr new_Sphere__SWIG_0() { return N("Sphere"); }
  public static IntPtr new_Sphere__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Sphere__SWIG_2(HandleRef h, double a) { return N("Sphere", "Center", h, "Radius", a); }
  public static IntPtr new_Sphere__SWIG_3(HandleRef h, double a, HandleRef b, HandleRef c) { return N("Sphere", "Center", h, "Radius", a, "Axis", b, "Ortho", c); }
  public static IntPtr new_StringArray__SWIG_0() { return N("StringArray"); }
  public static IntPtr new_StringArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_TaskFilter__SWIG_0() { return N("TaskFilter"); }
  public static IntPtr new_TaskFilter__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_TaskReport__SWIG_0() { return N("TaskReport"); }
  public static IntPtr new_TaskReport__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_TaskState__SWIG_0() { return N("TaskState"); }
  public static IntPtr new_TaskState__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Task__SWIG_0() { return N("Task"); }
  public static IntPtr new_Task__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_TextPropertiesHandle__SWIG_0() { return N("TextPropertiesHandle"); }
  public static IntPtr new_TextPropertiesHandle__SWIG_1(HandleRef h) { return N("TextPropertiesHandle", "Value", h); }
  public static IntPtr new_TextPropertiesHandle__SWIG_3(HandleRef h) { return Clone(h); }
  public static IntPtr new_TextProperties__SWIG_0() { return N("TextProperties"); }
  public static IntPtr new_TextProperties__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Text__SWIG_0() { return N("Text"); }
  public static IntPtr new_Text__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Text__SWIG_2(HandleRef h, HandleRef a) { return N("Text", "Center", h, "Text", a); }
  public static IntPtr new_Texture__SWIG_0() { return N("Texture"); }
  public static IntPtr new_Texture__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Texture__SWIG_2(HandleRef h, HandleRef a) { return N("Texture", "Name", h, "Definition", a); }
  public static IntPtr new_Trace() { return N("Trace"); }
  public static IntPtr new_Transaction() { return N("Transaction"); }
  public static IntPtr new_TransformHandle__SWIG_0() { return N("TransformHandle"); }
  public static IntPtr new_TransformHandle__SWIG_1(HandleRef h) { return N("TransformHandle", "Value", h); }
  public static IntPtr new_TransformHandle__SWIG_3(HandleRef h) { return Clone(h); }
  public static IntPtr new_Tristrip__SWIG_0() { return N("Tristrip"); }
  public static IntPtr new_Tristrip__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Tristrip__SWIG_2(HandleRef h, HandleRef a) { return N("Tristrip", "Points", h, "Indices", a); }
  public static IntPtr new_UseProfile__SWIG_0() { return N("UseProfile"); }
  public static IntPtr new_UseProfile__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_UserFieldCache() { return N("UserFieldCache"); }
  public static IntPtr new_UserFieldValuePropsArray__SWIG_0() { return N("UserFieldValuePropsArray"); }
  public static IntPtr new_UserFieldValuePropsArray__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_UserFieldValueProps__SWIG_0() { return N("UserFieldValueProps"); }
  public static IntPtr new_UserFieldValueProps__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_UserFieldValueProps__SWIG_3(int h, HandleRef a, HandleRef b) { return N("UserFieldValueProps", "Type", h, "Name", a, "Value", b); }
  public static IntPtr new_UserFieldValue__SWIG_0() { return N("UserFieldValue"); }
  public static IntPtr new_UserFieldValue__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_UserField__SWIG_0() { return N("UserField"); }
  public static IntPtr new_UserField__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_UserGrid__SWIG_0() { return N("UserGrid"); }
  public static IntPtr new_UserGrid__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_User__SWIG_0() { return N("User"); }
  public static IntPtr new_User__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Variant__SWIG_0() { return N("Variant"); }
  public static IntPtr new_Variant__SWIG_1(HandleRef h) { return Clone(h); }
  public static IntPtr new_Viewpoint__SWIG_0() { return N("Viewpoint"); }
  public static IntPtr new_Viewpoint__SWIG_1(HandleRef h) { return Clone(h); }
}

}
