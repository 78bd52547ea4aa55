/*
 * Wraps a native assigned-resource record; every accessor passes the wrapped handle to a
 * GarsatoAPIPINVOKE entry point and converts the result. Getters for ID, Point3D and
 * TransformHandle build a fresh owning wrapper on each call, and enums cross the boundary as int.
 * Setters that take wrapper objects pass their handles and then rethrow any exception the native
 * side left pending. Dispose and the finalizer share one path that deletes the native object only
 * while this wrapper owns it.
 */
namespace Garsato {

public class AssignedResource : global::System.IDisposable {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable, and
  /// cannot be finalized, while a native call is using the pointer. It is zero after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared on disposal or release, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal AssignedResource(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps an object for native calls; a null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AssignedResource obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the old handle is returned to the caller while Dispose runs with the flag
  /// already false, so the native object survives. A non-owning wrapper throws instead.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(AssignedResource obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~AssignedResource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops Dispose and the finalizer from both deleting. Zeroing the handle afterwards
  /// makes repeat calls no-ops, and a non-owning wrapper just drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_AssignedResource(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps what the native create call returns and takes ownership, so the caller is responsible
  /// for disposing the result.
  /// </summary>
  public static AssignedResource create() {
    return new AssignedResource(GarsatoAPIPINVOKE.AssignedResource_create(), true);
  }

  public AssignedResource() : this(GarsatoAPIPINVOKE.new_AssignedResource__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor: the native side builds a new object from other's handle, and a null other
  /// sends a zero handle. Any exception recorded natively is thrown only after this wrapper already
  /// holds the returned pointer.
  /// </summary>
  public AssignedResource(AssignedResource other) : this(GarsatoAPIPINVOKE.new_AssignedResource__SWIG_1(AssignedResource.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this native object from other in place; this wrapper keeps its own handle and its
  /// ownership flag.
  /// </summary>
  public void copy(AssignedResource other) {
    GarsatoAPIPINVOKE.AssignedResource_copy(swigCPtr, AssignedResource.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.AssignedResource_generateIDs(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new ID wrapper that owns its native result. Repeated calls give distinct
  /// objects, and each one is freed by Dispose or the finalizer.
  /// </summary>
  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResource_getID(swigCPtr), true);
  }

  /// <summary>
  /// A null value is sent as a zero handle. The pending-exception check rethrows, on this thread,
  /// any error the native setter recorded.
  /// </summary>
  public void setID(ID value) {
    GarsatoAPIPINVOKE.AssignedResource_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUseProfileID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResource_getUseProfileID(swigCPtr), true);
  }

  public void setUseProfileID(ID value) {
    GarsatoAPIPINVOKE.AssignedResource_setUseProfileID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning TransformHandle on every call; the matching setter takes a Transform
  /// instead.
  /// </summary>
  public TransformHandle getTransform() {
    return new TransformHandle(GarsatoAPIPINVOKE.AssignedResource_getTransform(swigCPtr), true);
  }

  public void setTransform(Transform value) {
    GarsatoAPIPINVOKE.AssignedResource_setTransform(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTransform() {
    GarsatoAPIPINVOKE.AssignedResource_clearTransform(swigCPtr);
  }

  public ID getPathID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResource_getPathID(swigCPtr), true);
  }

  public void setPathID(ID value) {
    GarsatoAPIPINVOKE.AssignedResource_setPathID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to PathAlignment without a range check, so an out-of-range number comes
  /// back as an unnamed enum value.
  /// </summary>
  public PathAlignment getPathAlignment() {
    return (PathAlignment)GarsatoAPIPINVOKE.AssignedResource_getPathAlignment(swigCPtr);
  }

  public void setPathAlignment(PathAlignment value) {
    // Only the underlying int crosses over; the cast validates nothing.
    GarsatoAPIPINVOKE.AssignedResource_setPathAlignment(swigCPtr, (int)value);
  }

  public Point3D getPathAlignmentPoint() {
    return new Point3D(GarsatoAPIPINVOKE.AssignedResource_getPathAlignmentPoint(swigCPtr), true);
  }

  public void setPathAlignmentPoint(Point3D value) {
    GarsatoAPIPINVOKE.AssignedResource_setPathAlignmentPoint(swigCPtr, Point3D.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain double and bool accessors pass by value and skip the pending-exception check that the
  /// object-taking setters perform.
  /// </summary>
  public double getMotionSimulationStart() {
    return GarsatoAPIPINVOKE.AssignedResource_getMotionSimulationStart(swigCPtr);
  }

  public void setMotionSimulationStart(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setMotionSimulationStart(swigCPtr, value);
  }

  public double getMotionSimulationFinish() {
    return GarsatoAPIPINVOKE.AssignedResource_getMotionSimulationFinish(swigCPtr);
  }

  public void setMotionSimulationFinish(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setMotionSimulationFinish(swigCPtr, value);
  }

  public bool getUseReverseDirectionByPath() {
    return GarsatoAPIPINVOKE.AssignedResource_getUseReverseDirectionByPath(swigCPtr);
  }

  public void setUseReverseDirectionByPath(bool value) {
    GarsatoAPIPINVOKE.AssignedResource_setUseReverseDirectionByPath(swigCPtr, value);
  }

  public bool getMotionSimulationBasedOnPercentComplete() {
    return GarsatoAPIPINVOKE.AssignedResource_getMotionSimulationBasedOnPercentComplete(swigCPtr);
  }

  public void setMotionSimulationBasedOnPercentComplete(bool value) {
    GarsatoAPIPINVOKE.AssignedResource_setMotionSimulationBasedOnPercentComplete(swigCPtr, value);
  }

  public bool getMotionSimulationPauseDuringNonWorkingTime() {
    return GarsatoAPIPINVOKE.AssignedResource_getMotionSimulationPauseDuringNonWorkingTime(swigCPtr);
  }

  public void setMotionSimulationPauseDuringNonWorkingTime(bool value) {
    GarsatoAPIPINVOKE.AssignedResource_setMotionSimulationPauseDuringNonWorkingTime(swigCPtr, value);
  }

  public PathMoveType getPathMoveType() {
    return (PathMoveType)GarsatoAPIPINVOKE.AssignedResource_getPathMoveType(swigCPtr);
  }

  public void setPathMoveType(PathMoveType value) {
    GarsatoAPIPINVOKE.AssignedResource_setPathMoveType(swigCPtr, (int)value);
  }

  public ID getResourceID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResource_getResourceID(swigCPtr), true);
  }

  public void setResourceID(ID value) {
    GarsatoAPIPINVOKE.AssignedResource_setResourceID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Actual units, remaining percentage and remaining units each have an unset call beside their
  /// setter, separate from storing any particular number.
  /// </summary>
  public double getActualUnitsAssigned() {
    return GarsatoAPIPINVOKE.AssignedResource_getActualUnitsAssigned(swigCPtr);
  }

  public void setActualUnitsAssigned(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setActualUnitsAssigned(swigCPtr, value);
  }

  public void unsetActualUnitsAssigned() {
    GarsatoAPIPINVOKE.AssignedResource_unsetActualUnitsAssigned(swigCPtr);
  }

  public double getPercentageAssigned() {
    return GarsatoAPIPINVOKE.AssignedResource_getPercentageAssigned(swigCPtr);
  }

  public void setPercentageAssigned(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setPercentageAssigned(swigCPtr, value);
  }

  public double getUnitsAssigned() {
    return GarsatoAPIPINVOKE.AssignedResource_getUnitsAssigned(swigCPtr);
  }

  public void setUnitsAssigned(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setUnitsAssigned(swigCPtr, value);
  }

  public double getRemainingPercentageAssigned() {
    return GarsatoAPIPINVOKE.AssignedResource_getRemainingPercentageAssigned(swigCPtr);
  }

  public void setRemainingPercentageAssigned(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setRemainingPercentageAssigned(swigCPtr, value);
  }

  public void unsetRemainingPercentageAssigned() {
    GarsatoAPIPINVOKE.AssignedResource_unsetRemainingPercentageAssigned(swigCPtr);
  }

  public double getRemainingUnitsAssigned() {
    return GarsatoAPIPINVOKE.AssignedResource_getRemainingUnitsAssigned(swigCPtr);
  }

  public void setRemainingUnitsAssigned(double value) {
    GarsatoAPIPINVOKE.AssignedResource_setRemainingUnitsAssigned(swigCPtr, value);
  }

  public void unsetRemainingUnitsAssigned() {
    GarsatoAPIPINVOKE.AssignedResource_unsetRemainingUnitsAssigned(swigCPtr);
  }

  public bool getDisplayAsPercent() {
    return GarsatoAPIPINVOKE.AssignedResource_getDisplayAsPercent(swigCPtr);
  }

  public void setDisplayAsPercent(bool value) {
    GarsatoAPIPINVOKE.AssignedResource_setDisplayAsPercent(swigCPtr, value);
  }

  public bool getDrivingResource() {
    return GarsatoAPIPINVOKE.AssignedResource_getDrivingResource(swigCPtr);
  }

  public void setDrivingResource(bool value) {
    GarsatoAPIPINVOKE.AssignedResource_setDrivingResource(swigCPtr, value);
  }

  /// <summary>
  /// Same unchecked int-to-enum cast as the path accessors.
  /// </summary>
  public ResourceUtilizationProfileType getResourceUtilizationProfileType() {
    return (ResourceUtilizationProfileType)GarsatoAPIPINVOKE.AssignedResource_getResourceUtilizationProfileType(swigCPtr);
  }

  public void setResourceUtilizationProfileType(ResourceUtilizationProfileType value) {
    GarsatoAPIPINVOKE.AssignedResource_setResourceUtilizationProfileType(swigCPtr, (int)value);
  }

  public ID getRuleID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResource_getRuleID(swigCPtr), true);
  }

  public void setRuleID(ID value) {
    GarsatoAPIPINVOKE.AssignedResource_setRuleID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCostAccountID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResource_getCostAccountID(swigCPtr), true);
  }

  public void setCostAccountID(ID value) {
    GarsatoAPIPINVOKE.AssignedResource_setCostAccountID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
