/*
 * Wraps a native task object behind a C# class: every method forwards the stored native handle
 * through GarsatoAPIPINVOKE and converts the result back into a wrapper, enum or primitive. A
 * wrapper either owns its native object, so that Dispose or the finalizer deletes it, or borrows
 * it, so that only the handle is dropped. Object-valued getters hand back new owning wrappers.
 * Setters and add methods pass the argument's handle. Calls that take object arguments check
 * afterwards for a pending native exception and rethrow it in C#. After Dispose the handle is
 * zero, so any later call passes a null native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class Task : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each native call, so the finalizer cannot run mid-call. It is reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared before deletion or when
  /// ownership is released, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will delete it. The
  /// public constructors and create pass true, so those wrappers own their objects.
  /// </summary>
  internal Task(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code and maps a null wrapper to a zero handle instead of
  /// throwing. Every setter and add method relies on this, so passing null sends a null pointer to
  /// the native side.
  /// </summary>
  internal static HandleRef getCPtr(Task obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The wrapper gives up ownership, then Dispose clears
  /// its handle without deleting the object, and the original handle is returned. A null wrapper
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Task obj) {
    if (obj != null) {
      // A borrowing wrapper cannot give away what it does not own, so this throws instead of
      // returning a pointer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose takes the no-delete branch and the returned pointer
      // stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It deletes an
  /// owned native object the same way Dispose does.
  /// </summary>
  ~Task() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so the explicit and finalizer paths behave the same.
  /// Repeated calls are harmless: the first one zeroes the handle and later ones find nothing to
  /// do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers skip the delete and only have their handle dropped.
        if (swigCMemOwn)
        {
          // Ownership is cleared before the native delete, so the object is not deleted twice even
          // if this path is reached again.
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Task(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds an owning wrapper from a separate native factory entry point, not from the native
  /// default constructor used below.
  /// </summary>
  public static Task create() {
    return new Task(GarsatoAPIPINVOKE.Task_create(), true);
  }

  public Task() : this(GarsatoAPIPINVOKE.new_Task__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy-constructs a new native object from other, with a null other sent as a zero handle. Any
  /// exception recorded by the native call is rethrown here, after the wrapper itself has been
  /// built.
  /// </summary>
  public Task(Task other) : this(GarsatoAPIPINVOKE.new_Task__SWIG_1(Task.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this native object's contents from other in place, unlike the copy constructor,
  /// which makes a new object.
  /// </summary>
  public void copy(Task other) {
    GarsatoAPIPINVOKE.Task_copy(swigCPtr, Task.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards directly with no pending-exception check, like the other calls that take no object
  /// arguments.
  /// </summary>
  public void generateIDs() {
    GarsatoAPIPINVOKE.Task_generateIDs(swigCPtr);
  }

  /// <summary>
  /// Each call returns a fresh wrapper that owns the native value it receives, so two calls give
  /// two distinct wrappers and each should be disposed.
  /// </summary>
  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.Task_getID(swigCPtr), true);
  }

  /// <summary>
  /// The value's handle is passed as is, and a null ID becomes a zero handle. A native error
  /// surfaces as a thrown exception after the call returns.
  /// </summary>
  public void setID(ID value) {
    GarsatoAPIPINVOKE.Task_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String and DateTime here resolve to the Garsato wrapper types, not System.String or
  /// System.DateTime, because types in the enclosing namespace are found before those brought in by
  /// using directives.
  /// </summary>
  public String getCode() {
    return new String(GarsatoAPIPINVOKE.Task_getCode(swigCPtr), true);
  }

  public void setCode(String value) {
    GarsatoAPIPINVOKE.Task_setCode(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without validation, so a number with no matching TaskType member still
  /// comes back as that raw value.
  /// </summary>
  public TaskType getType() {
    return (TaskType)GarsatoAPIPINVOKE.Task_getType(swigCPtr);
  }

  /// <summary>
  /// Sends the enum's underlying int. Setters taking enums, bools or doubles skip the
  /// pending-exception check.
  /// </summary>
  public void setType(TaskType value) {
    GarsatoAPIPINVOKE.Task_setType(swigCPtr, (int)value);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.Task_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.Task_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Duration getMinimalDuration() {
    return new Duration(GarsatoAPIPINVOKE.Task_getMinimalDuration(swigCPtr), true);
  }

  public void setMinimalDuration(Duration value) {
    GarsatoAPIPINVOKE.Task_setMinimalDuration(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Duration getMaximalDuration() {
    return new Duration(GarsatoAPIPINVOKE.Task_getMaximalDuration(swigCPtr), true);
  }

  public void setMaximalDuration(Duration value) {
    GarsatoAPIPINVOKE.Task_setMaximalDuration(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Duration getDuration() {
    return new Duration(GarsatoAPIPINVOKE.Task_getDuration(swigCPtr), true);
  }

  public void setDuration(Duration value) {
    GarsatoAPIPINVOKE.Task_setDuration(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getPlannedStartTime() {
    return new DateTime(GarsatoAPIPINVOKE.Task_getPlannedStartTime(swigCPtr), true);
  }

  public void setPlannedStartTime(DateTime value) {
    GarsatoAPIPINVOKE.Task_setPlannedStartTime(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getActualStartTime() {
    return new DateTime(GarsatoAPIPINVOKE.Task_getActualStartTime(swigCPtr), true);
  }

  public void setActualStartTime(DateTime value) {
    GarsatoAPIPINVOKE.Task_setActualStartTime(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getPlannedFinishTimeForStartedTask() {
    return new DateTime(GarsatoAPIPINVOKE.Task_getPlannedFinishTimeForStartedTask(swigCPtr), true);
  }

  public void setPlannedFinishTimeForStartedTask(DateTime value) {
    GarsatoAPIPINVOKE.Task_setPlannedFinishTimeForStartedTask(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getPredictedFinishTime() {
    return new DateTime(GarsatoAPIPINVOKE.Task_getPredictedFinishTime(swigCPtr), true);
  }

  public void setPredictedFinishTime(DateTime value) {
    GarsatoAPIPINVOKE.Task_setPredictedFinishTime(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getActualFinishTime() {
    return new DateTime(GarsatoAPIPINVOKE.Task_getActualFinishTime(swigCPtr), true);
  }

  public void setActualFinishTime(DateTime value) {
    GarsatoAPIPINVOKE.Task_setActualFinishTime(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getExpectedFinishTime() {
    return new DateTime(GarsatoAPIPINVOKE.Task_getExpectedFinishTime(swigCPtr), true);
  }

  public void setExpectedFinishTime(DateTime value) {
    GarsatoAPIPINVOKE.Task_setExpectedFinishTime(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCategoryID() {
    return new ID(GarsatoAPIPINVOKE.Task_getCategoryID(swigCPtr), true);
  }

  public void setCategoryID(ID value) {
    GarsatoAPIPINVOKE.Task_setCategoryID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public RiskType getRiskType() {
    return (RiskType)GarsatoAPIPINVOKE.Task_getRiskType(swigCPtr);
  }

  public void setRiskType(RiskType value) {
    GarsatoAPIPINVOKE.Task_setRiskType(swigCPtr, (int)value);
  }

  /// <summary>
  /// Returns the native flag directly. No wrapper or ownership is involved for bool and double
  /// properties.
  /// </summary>
  public bool getRiskBuffer() {
    return GarsatoAPIPINVOKE.Task_getRiskBuffer(swigCPtr);
  }

  public void setRiskBuffer(bool value) {
    GarsatoAPIPINVOKE.Task_setRiskBuffer(swigCPtr, value);
  }

  public String getURL() {
    return new String(GarsatoAPIPINVOKE.Task_getURL(swigCPtr), true);
  }

  public void setURL(String value) {
    GarsatoAPIPINVOKE.Task_setURL(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getComments() {
    return new String(GarsatoAPIPINVOKE.Task_getComments(swigCPtr), true);
  }

  public void setComments(String value) {
    GarsatoAPIPINVOKE.Task_setComments(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProgressType getProgressType() {
    return (ProgressType)GarsatoAPIPINVOKE.Task_getProgressType(swigCPtr);
  }

  public void setProgressType(ProgressType value) {
    GarsatoAPIPINVOKE.Task_setProgressType(swigCPtr, (int)value);
  }

  /// <summary>
  /// The percentage is passed through unchanged, and no range is enforced in this wrapper, so 150.0
  /// or -1.0 reach native code as given.
  /// </summary>
  public double getManualPercentComplete() {
    return GarsatoAPIPINVOKE.Task_getManualPercentComplete(swigCPtr);
  }

  public void setManualPercentComplete(double value) {
    GarsatoAPIPINVOKE.Task_setManualPercentComplete(swigCPtr, value);
  }

  public ID getDominantCalendarID() {
    return new ID(GarsatoAPIPINVOKE.Task_getDominantCalendarID(swigCPtr), true);
  }

  public void setDominantCalendarID(ID value) {
    GarsatoAPIPINVOKE.Task_setDominantCalendarID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTemplate() {
    return GarsatoAPIPINVOKE.Task_isTemplate(swigCPtr);
  }

  public void setTemplate(bool value) {
    GarsatoAPIPINVOKE.Task_setTemplate(swigCPtr, value);
  }

  public Duration getMinimalRemainingDuration() {
    return new Duration(GarsatoAPIPINVOKE.Task_getMinimalRemainingDuration(swigCPtr), true);
  }

  public void setMinimalRemainingDuration(Duration value) {
    GarsatoAPIPINVOKE.Task_setMinimalRemainingDuration(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Duration getMaximalRemainingDuration() {
    return new Duration(GarsatoAPIPINVOKE.Task_getMaximalRemainingDuration(swigCPtr), true);
  }

  public void setMaximalRemainingDuration(Duration value) {
    GarsatoAPIPINVOKE.Task_setMaximalRemainingDuration(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Duration getTaskRemainingDuration() {
    return new Duration(GarsatoAPIPINVOKE.Task_getTaskRemainingDuration(swigCPtr), true);
  }

  public void setTaskRemainingDuration(Duration value) {
    GarsatoAPIPINVOKE.Task_setTaskRemainingDuration(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DurationType getDurationType() {
    return (DurationType)GarsatoAPIPINVOKE.Task_getDurationType(swigCPtr);
  }

  public void setDurationType(DurationType value) {
    GarsatoAPIPINVOKE.Task_setDurationType(swigCPtr, (int)value);
  }

  public double getPhysicalVolume() {
    return GarsatoAPIPINVOKE.Task_getPhysicalVolume(swigCPtr);
  }

  public void setPhysicalVolume(double value) {
    GarsatoAPIPINVOKE.Task_setPhysicalVolume(swigCPtr, value);
  }

  public double getRemainingPhysicalVolume() {
    return GarsatoAPIPINVOKE.Task_getRemainingPhysicalVolume(swigCPtr);
  }

  public void setRemainingPhysicalVolume(double value) {
    GarsatoAPIPINVOKE.Task_setRemainingPhysicalVolume(swigCPtr, value);
  }

  public double getActualPhysicalVolume() {
    return GarsatoAPIPINVOKE.Task_getActualPhysicalVolume(swigCPtr);
  }

  public void setActualPhysicalVolume(double value) {
    GarsatoAPIPINVOKE.Task_setActualPhysicalVolume(swigCPtr, value);
  }

  public ResourceUnitType getPhysicalVolumeUnit() {
    return (ResourceUnitType)GarsatoAPIPINVOKE.Task_getPhysicalVolumeUnit(swigCPtr);
  }

  public void setPhysicalVolumeUnit(ResourceUnitType value) {
    GarsatoAPIPINVOKE.Task_setPhysicalVolumeUnit(swigCPtr, (int)value);
  }

  /// <summary>
  /// No setter of its own: the state ID is written only together with the status through setStatus.
  /// </summary>
  public ID getTaskStateID() {
    return new ID(GarsatoAPIPINVOKE.Task_getTaskStateID(swigCPtr), true);
  }

  /// <summary>
  /// Cast from the native int without range checking, as with the other enum getters.
  /// </summary>
  public TaskStatus getStatus() {
    return (TaskStatus)GarsatoAPIPINVOKE.Task_getStatus(swigCPtr);
  }

  /// <summary>
  /// Sets the status ID and the status value in one native call, so they are updated together.
  /// </summary>
  public void setStatus(ID taskStatusID, TaskStatus value) {
    GarsatoAPIPINVOKE.Task_setStatus(swigCPtr, ID.getCPtr(taskStatusID), (int)value);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns the native array pointer this call produces and deletes it when
  /// disposed or finalized.
  /// </summary>
  public ITaskArray getSubTasks() {
    return new ITaskArray(GarsatoAPIPINVOKE.Task_getSubTasks(swigCPtr), true);
  }

  /// <summary>
  /// getCPtr leaves the argument's ownership flag unchanged, so the caller's wrapper still deletes
  /// its own native object when it is disposed.
  /// </summary>
  public void addSubTask(Task task) {
    GarsatoAPIPINVOKE.Task_addSubTask(swigCPtr, Task.getCPtr(task));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is by ID rather than by object, the same as the remove methods for links, resources,
  /// groups, risks, costs, reports, code values, user fields, notes and documents below.
  /// </summary>
  public void removeSubTask(ID id) {
    GarsatoAPIPINVOKE.Task_removeSubTask(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears every sub-task without a pending-exception check, like the other removeAll methods.
  /// </summary>
  public void removeAllSubTasks() {
    GarsatoAPIPINVOKE.Task_removeAllSubTasks(swigCPtr);
  }

  public ILinkArray getUpstreamLinks() {
    return new ILinkArray(GarsatoAPIPINVOKE.Task_getUpstreamLinks(swigCPtr), true);
  }

  /// <summary>
  /// Upstream links are stored on this task; the argument is passed by handle only, with its
  /// ownership untouched.
  /// </summary>
  public void addUpstreamLink(Link link) {
    GarsatoAPIPINVOKE.Task_addUpstreamLink(swigCPtr, Link.getCPtr(link));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeUpstreamLink(ID id) {
    GarsatoAPIPINVOKE.Task_removeUpstreamLink(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllUpstreamLinks() {
    GarsatoAPIPINVOKE.Task_removeAllUpstreamLinks(swigCPtr);
  }

  public IAssignedResourceArray getAssignedResources() {
    return new IAssignedResourceArray(GarsatoAPIPINVOKE.Task_getAssignedResources(swigCPtr), true);
  }

  public void addAssignedResource(AssignedResource assignedResource) {
    GarsatoAPIPINVOKE.Task_addAssignedResource(swigCPtr, AssignedResource.getCPtr(assignedResource));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAssignedResource(ID id) {
    GarsatoAPIPINVOKE.Task_removeAssignedResource(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllAssignedResources() {
    GarsatoAPIPINVOKE.Task_removeAllAssignedResources(swigCPtr);
  }

  public IAssignedResourceGroupArray getAssignedResourceGroups() {
    return new IAssignedResourceGroupArray(GarsatoAPIPINVOKE.Task_getAssignedResourceGroups(swigCPtr), true);
  }

  public void addAssignedResourceGroup(AssignedResourceGroup assignedResourceGroup) {
    GarsatoAPIPINVOKE.Task_addAssignedResourceGroup(swigCPtr, AssignedResourceGroup.getCPtr(assignedResourceGroup));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAssignedResourceGroup(ID id) {
    GarsatoAPIPINVOKE.Task_removeAssignedResourceGroup(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllAssignedResourceGroups() {
    GarsatoAPIPINVOKE.Task_removeAllAssignedResourceGroups(swigCPtr);
  }

  public IAssignedRiskArray getAssignedRisks() {
    return new IAssignedRiskArray(GarsatoAPIPINVOKE.Task_getAssignedRisks(swigCPtr), true);
  }

  public void addAssignedRisk(AssignedRisk assignedRisk) {
    GarsatoAPIPINVOKE.Task_addAssignedRisk(swigCPtr, AssignedRisk.getCPtr(assignedRisk));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAssignedRisk(ID id) {
    GarsatoAPIPINVOKE.Task_removeAssignedRisk(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllAssignedRisks() {
    GarsatoAPIPINVOKE.Task_removeAllAssignedRisks(swigCPtr);
  }

  public ICostArray getCosts() {
    return new ICostArray(GarsatoAPIPINVOKE.Task_getCosts(swigCPtr), true);
  }

  public void addCost(Cost cost) {
    GarsatoAPIPINVOKE.Task_addCost(swigCPtr, Cost.getCPtr(cost));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCost(ID id) {
    GarsatoAPIPINVOKE.Task_removeCost(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllCosts() {
    GarsatoAPIPINVOKE.Task_removeAllCosts(swigCPtr);
  }

  public ITaskReportArray getTaskReports() {
    return new ITaskReportArray(GarsatoAPIPINVOKE.Task_getTaskReports(swigCPtr), true);
  }

  public void addTaskReport(TaskReport taskReport) {
    GarsatoAPIPINVOKE.Task_addTaskReport(swigCPtr, TaskReport.getCPtr(taskReport));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTaskReport(ID id) {
    GarsatoAPIPINVOKE.Task_removeTaskReport(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllTaskReports() {
    GarsatoAPIPINVOKE.Task_removeAllTaskReports(swigCPtr);
  }

  /// <summary>
  /// Code values are held as bare IDs, so add and remove both take an ID and there is no separate
  /// value object.
  /// </summary>
  public IIDArray getCodeValueIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.Task_getCodeValueIDs(swigCPtr), true);
  }

  public void addCodeValueID(ID id) {
    GarsatoAPIPINVOKE.Task_addCodeValueID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCodeValueID(ID id) {
    GarsatoAPIPINVOKE.Task_removeCodeValueID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllCodeValueIDs() {
    GarsatoAPIPINVOKE.Task_removeAllCodeValueIDs(swigCPtr);
  }

  public IUserFieldValueArray getUserFieldValues() {
    return new IUserFieldValueArray(GarsatoAPIPINVOKE.Task_getUserFieldValues(swigCPtr), true);
  }

  /// <summary>
  /// Passes the user field value's handle; a null value becomes a zero handle and any native error
  /// is rethrown after the call.
  /// </summary>
  public void addUserFieldValue(UserFieldValue value) {
    GarsatoAPIPINVOKE.Task_addUserFieldValue(swigCPtr, UserFieldValue.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeUserFieldValue(ID id) {
    GarsatoAPIPINVOKE.Task_removeUserFieldValue(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllUserFieldValues() {
    GarsatoAPIPINVOKE.Task_removeAllUserFieldValues(swigCPtr);
  }

  public INoteArray getNotes() {
    return new INoteArray(GarsatoAPIPINVOKE.Task_getNotes(swigCPtr), true);
  }

  public void addNote(Note note) {
    GarsatoAPIPINVOKE.Task_addNote(swigCPtr, Note.getCPtr(note));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNote(ID id) {
    GarsatoAPIPINVOKE.Task_removeNote(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllNotes() {
    GarsatoAPIPINVOKE.Task_removeAllNotes(swigCPtr);
  }

  /// <summary>
  /// Documents, like code values, are tracked only by ID.
  /// </summary>
  public IIDArray getDocumentIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.Task_getDocumentIDs(swigCPtr), true);
  }

  public void addDocumentID(ID id) {
    GarsatoAPIPINVOKE.Task_addDocumentID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDocumentID(ID id) {
    GarsatoAPIPINVOKE.Task_removeDocumentID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the collection groups, each of which follows the same pattern: get an owning array
  /// wrapper, add by handle, remove by ID, remove all.
  /// </summary>
  public void removeAllDocumentIDs() {
    GarsatoAPIPINVOKE.Task_removeAllDocumentIDs(swigCPtr);
  }

}

}
