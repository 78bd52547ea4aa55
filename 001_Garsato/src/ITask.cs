/*
 * Wraps one native task object behind a managed handle so .NET code can read its schedule dates,
 * durations, progress, physical volume, status and related collections. The constructors obtain a
 * native pointer and mark it as owned. Each getter forwards swigCPtr to a SynchroAPIPINVOKE entry
 * point and returns the result, wrapping any returned object in a new wrapper that owns it.
 * Dispose or the finalizer deletes an owned native object once, while swigRelease hands that
 * ownership back to native code. The copy constructor and copy check for an error recorded by
 * native code during the call and rethrow it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITask : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a native
  /// call using it returns, so the finalizer cannot delete the object mid-call. After disposal or
  /// release it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; it is cleared before
  /// deletion or release so the object is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The path every wrapper is built through: cMemoryOwn decides whether Dispose will later delete
  /// cPtr. The public constructors and ITaskArray's at and find pass true, making the new wrapper
  /// the owner.
  /// </summary>
  internal ITask(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a missing argument reaches native code as a null
  /// pointer instead of failing here; ownership is not touched.
  /// </summary>
  internal static HandleRef getCPtr(ITask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object away: the flag is cleared first so the Dispose that follows only
  /// zeroes this wrapper's handle without deleting, and the saved handle is returned to the caller.
  /// The wrapper cannot be used afterwards. Null yields a zero handle; an unowned wrapper throws
  /// because it has no ownership to give.
  /// </summary>
  internal static HandleRef swigRelease(ITask obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
	throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITask() {
    // Runs only for wrappers that were never disposed, and deletes the owned native object on the
    // finalizer thread.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the handle is already zero, so a finalizer pass would
    // have nothing left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls do nothing: the lock serializes Dispose against the finalizer or swigRelease, and
  /// the zero-handle check skips a second run. The disposing argument is ignored, so both paths do
  /// the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so if the delete throws, a later call
          // only zeroes the handle and never deletes twice.
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITask() : this(SynchroAPIPINVOKE.new_ITask__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native copy of other; a null other goes to native code as a null pointer, and a
  /// native error is rethrown after this wrapper has been constructed.
  /// </summary>
  public ITask(ITask other) : this(SynchroAPIPINVOKE.new_ITask__SWIG_1(ITask.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.ITask_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes both handles to the native copy routine; this wrapper keeps its own pointer and
  /// ownership flag, and any native error raised during the call is rethrown.
  /// </summary>
  public void copy(ITask other) {
    SynchroAPIPINVOKE.ITask_copy(swigCPtr, ITask.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITask_getID(swigCPtr), true);
    return ret;
  }

  public String getCode() {
    // String here is Garsato's own type, not System.String: System.String has no (IntPtr, bool)
    // constructor, so the name resolves to the namespace member, which owns the returned native
    // string.
    String ret = new String(SynchroAPIPINVOKE.ITask_getCode(swigCPtr), true);
    return ret;
  }

  public TaskType getType() {
    // A plain cast of the native integer with no range check, so a value missing from TaskType
    // comes through as an unnamed enum value.
    TaskType ret = (TaskType)SynchroAPIPINVOKE.ITask_getType(swigCPtr);
    return ret;
  }

  public String getName() {
    String ret = new String(SynchroAPIPINVOKE.ITask_getName(swigCPtr), true);
    return ret;
  }

  public Duration getMinimalDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITask_getMinimalDuration(swigCPtr), true);
    return ret;
  }

  public Duration getMaximalDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITask_getMaximalDuration(swigCPtr), true);
    return ret;
  }

  public Duration getDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITask_getDuration(swigCPtr), true);
    return ret;
  }

  public DateTime getPlannedStartTime() {
    // DateTime is likewise Garsato's type, not System.DateTime, which has no (IntPtr, bool)
    // constructor; each call yields a new owned object that should be disposed.
    DateTime ret = new DateTime(SynchroAPIPINVOKE.ITask_getPlannedStartTime(swigCPtr), true);
    return ret;
  }

  public DateTime getActualStartTime() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.ITask_getActualStartTime(swigCPtr), true);
    return ret;
  }

  public DateTime getPlannedFinishTimeForStartedTask() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.ITask_getPlannedFinishTimeForStartedTask(swigCPtr), true);
    return ret;
  }

  public DateTime getPredictedFinishTime() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.ITask_getPredictedFinishTime(swigCPtr), true);
    return ret;
  }

  public DateTime getActualFinishTime() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.ITask_getActualFinishTime(swigCPtr), true);
    return ret;
  }

  public DateTime getExpectedFinishTime() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.ITask_getExpectedFinishTime(swigCPtr), true);
    return ret;
  }

  public ID getCategoryID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITask_getCategoryID(swigCPtr), true);
    return ret;
  }

  public RiskType getRiskType() {
    RiskType ret = (RiskType)SynchroAPIPINVOKE.ITask_getRiskType(swigCPtr);
    return ret;
  }

  public bool getRiskBuffer() {
    // Returns only a flag, unlike the neighbouring getters that return wrapped objects or enum
    // values.
    bool ret = SynchroAPIPINVOKE.ITask_getRiskBuffer(swigCPtr);
    return ret;
  }

  public String getURL() {
    String ret = new String(SynchroAPIPINVOKE.ITask_getURL(swigCPtr), true);
    return ret;
  }

  public String getComments() {
    String ret = new String(SynchroAPIPINVOKE.ITask_getComments(swigCPtr), true);
    return ret;
  }

  public ProgressType getProgressType() {
    ProgressType ret = (ProgressType)SynchroAPIPINVOKE.ITask_getProgressType(swigCPtr);
    return ret;
  }

  public double getManualPercentComplete() {
    // The native double is returned as is, with no scaling or range check on this side.
    double ret = SynchroAPIPINVOKE.ITask_getManualPercentComplete(swigCPtr);
    return ret;
  }

  public ID getDominantCalendarID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITask_getDominantCalendarID(swigCPtr), true);
    return ret;
  }

  public bool isTemplate() {
    bool ret = SynchroAPIPINVOKE.ITask_isTemplate(swigCPtr);
    return ret;
  }

  public Duration getMinimalRemainingDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITask_getMinimalRemainingDuration(swigCPtr), true);
    return ret;
  }

  public Duration getMaximalRemainingDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITask_getMaximalRemainingDuration(swigCPtr), true);
    return ret;
  }

  public Duration getTaskRemainingDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITask_getTaskRemainingDuration(swigCPtr), true);
    return ret;
  }

  public DurationType getDurationType() {
    DurationType ret = (DurationType)SynchroAPIPINVOKE.ITask_getDurationType(swigCPtr);
    return ret;
  }

  public double getPhysicalVolume() {
    double ret = SynchroAPIPINVOKE.ITask_getPhysicalVolume(swigCPtr);
    return ret;
  }

  public double getRemainingPhysicalVolume() {
    double ret = SynchroAPIPINVOKE.ITask_getRemainingPhysicalVolume(swigCPtr);
    return ret;
  }

  public double getActualPhysicalVolume() {
    double ret = SynchroAPIPINVOKE.ITask_getActualPhysicalVolume(swigCPtr);
    return ret;
  }

  public ResourceUnitType getPhysicalVolumeUnit() {
    ResourceUnitType ret = (ResourceUnitType)SynchroAPIPINVOKE.ITask_getPhysicalVolumeUnit(swigCPtr);
    return ret;
  }

  public ID getTaskStateID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITask_getTaskStateID(swigCPtr), true);
    return ret;
  }

  public TaskStatus getStatus() {
    TaskStatus ret = (TaskStatus)SynchroAPIPINVOKE.ITask_getStatus(swigCPtr);
    return ret;
  }

  public ITaskArray getSubTasks() {
    // Each call creates a new owned array wrapper, and every ITask later read from it through at
    // or find is separately owned, so both need disposing.
    ITaskArray ret = new ITaskArray(SynchroAPIPINVOKE.ITask_getSubTasks(swigCPtr), true);
    return ret;
  }

  public ILinkArray getUpstreamLinks() {
    ILinkArray ret = new ILinkArray(SynchroAPIPINVOKE.ITask_getUpstreamLinks(swigCPtr), true);
    return ret;
  }

  public IAssignedResourceArray getAssignedResources() {
    IAssignedResourceArray ret = new IAssignedResourceArray(SynchroAPIPINVOKE.ITask_getAssignedResources(swigCPtr), true);
    return ret;
  }

  public IAssignedResourceGroupArray getAssignedResourceGroups() {
    IAssignedResourceGroupArray ret = new IAssignedResourceGroupArray(SynchroAPIPINVOKE.ITask_getAssignedResourceGroups(swigCPtr), true);
    return ret;
  }

  public IAssignedRiskArray getAssignedRisks() {
    IAssignedRiskArray ret = new IAssignedRiskArray(SynchroAPIPINVOKE.ITask_getAssignedRisks(swigCPtr), true);
    return ret;
  }

  public ICostArray getCosts() {
    ICostArray ret = new ICostArray(SynchroAPIPINVOKE.ITask_getCosts(swigCPtr), true);
    return ret;
  }

  public ITaskReportArray getTaskReports() {
    ITaskReportArray ret = new ITaskReportArray(SynchroAPIPINVOKE.ITask_getTaskReports(swigCPtr), true);
    return ret;
  }

  public IIDArray getCodeValueIDs() {
    IIDArray ret = new IIDArray(SynchroAPIPINVOKE.ITask_getCodeValueIDs(swigCPtr), true);
    return ret;
  }

  public IUserFieldValueArray getUserFieldValues() {
    IUserFieldValueArray ret = new IUserFieldValueArray(SynchroAPIPINVOKE.ITask_getUserFieldValues(swigCPtr), true);
    return ret;
  }

  public INoteArray getNotes() {
    INoteArray ret = new INoteArray(SynchroAPIPINVOKE.ITask_getNotes(swigCPtr), true);
    return ret;
  }

  public IIDArray getDocumentIDs() {
    // Same IIDArray type as getCodeValueIDs; the two differ only in which native entry point fills
    // the array.
    IIDArray ret = new IIDArray(SynchroAPIPINVOKE.ITask_getDocumentIDs(swigCPtr), true);
    return ret;
  }
}

}
