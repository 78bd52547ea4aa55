/*
 * Wraps a native assigned-resource-group record and mirrors the per-resource wrapper's path,
 * transform, profile and motion-simulation accessors, adding a group ID. Each call forwards the
 * wrapped handle to a GarsatoAPIPINVOKE entry point. Object results come back as new owning
 * wrappers and enums as cast ints. Object-taking setters rethrow any exception left pending
 * natively, and disposal deletes the native object only while this wrapper owns it.
 */
namespace Garsato {

public class AssignedResourceGroup : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native object; after release or disposal it is false, so deletion
  /// happens once at most.
  /// </summary>
  protected bool swigCMemOwn;

  internal AssignedResourceGroup(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AssignedResourceGroup obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle while giving up ownership: the flag is cleared first, so the Dispose call
  /// that follows zeroes the handle without deleting. Throws if this wrapper never owned the
  /// object.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(AssignedResourceGroup obj) {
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
  /// Finalizer fallback for wrappers that were never disposed.
  /// </summary>
  ~AssignedResourceGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized by the lock. The handle is zeroed even for non-owning wrappers, so any later native
  /// call through this wrapper receives a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_AssignedResourceGroup(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Result owns its native object; disposing it frees that object.
  /// </summary>
  public static AssignedResourceGroup create() {
    return new AssignedResourceGroup(GarsatoAPIPINVOKE.AssignedResourceGroup_create(), true);
  }

  public AssignedResourceGroup() : this(GarsatoAPIPINVOKE.new_AssignedResourceGroup__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other becomes a zero handle. A native error during the copy surfaces as a thrown
  /// exception after construction.
  /// </summary>
  public AssignedResourceGroup(AssignedResourceGroup other) : this(GarsatoAPIPINVOKE.new_AssignedResourceGroup__SWIG_1(AssignedResourceGroup.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other's state into this existing native object without changing which object this
  /// wrapper holds.
  /// </summary>
  public void copy(AssignedResourceGroup other) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_copy(swigCPtr, AssignedResourceGroup.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.AssignedResourceGroup_generateIDs(swigCPtr);
  }

  /// <summary>
  /// Like the other ID getters below, this allocates a fresh owning wrapper per call, so results
  /// should be disposed rather than left to the finalizer.
  /// </summary>
  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResourceGroup_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from getID: this returns the group reference stored on the record, not the record's
  /// own ID.
  /// </summary>
  public ID getGroupID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResourceGroup_getGroupID(swigCPtr), true);
  }

  public void setGroupID(ID value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setGroupID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUseProfileID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResourceGroup_getUseProfileID(swigCPtr), true);
  }

  public void setUseProfileID(ID value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setUseProfileID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fresh owning TransformHandle each call; clearTransform resets through its own native call.
  /// </summary>
  public TransformHandle getTransform() {
    return new TransformHandle(GarsatoAPIPINVOKE.AssignedResourceGroup_getTransform(swigCPtr), true);
  }

  public void setTransform(Transform value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setTransform(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTransform() {
    GarsatoAPIPINVOKE.AssignedResourceGroup_clearTransform(swigCPtr);
  }

  public ID getPathID() {
    return new ID(GarsatoAPIPINVOKE.AssignedResourceGroup_getPathID(swigCPtr), true);
  }

  public void setPathID(ID value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setPathID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unchecked int cast: a native value outside PathAlignment's named members is still returned.
  /// </summary>
  public PathAlignment getPathAlignment() {
    return (PathAlignment)GarsatoAPIPINVOKE.AssignedResourceGroup_getPathAlignment(swigCPtr);
  }

  public void setPathAlignment(PathAlignment value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setPathAlignment(swigCPtr, (int)value);
  }

  public Point3D getPathAlignmentPoint() {
    return new Point3D(GarsatoAPIPINVOKE.AssignedResourceGroup_getPathAlignmentPoint(swigCPtr), true);
  }

  public void setPathAlignmentPoint(Point3D value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setPathAlignmentPoint(swigCPtr, Point3D.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numeric and boolean values pass by value with no pending-exception check.
  /// </summary>
  public double getMotionSimulationStart() {
    return GarsatoAPIPINVOKE.AssignedResourceGroup_getMotionSimulationStart(swigCPtr);
  }

  public void setMotionSimulationStart(double value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setMotionSimulationStart(swigCPtr, value);
  }

  public double getMotionSimulationFinish() {
    return GarsatoAPIPINVOKE.AssignedResourceGroup_getMotionSimulationFinish(swigCPtr);
  }

  public void setMotionSimulationFinish(double value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setMotionSimulationFinish(swigCPtr, value);
  }

  public bool getUseReverseDirectionByPath() {
    return GarsatoAPIPINVOKE.AssignedResourceGroup_getUseReverseDirectionByPath(swigCPtr);
  }

  public void setUseReverseDirectionByPath(bool value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setUseReverseDirectionByPath(swigCPtr, value);
  }

  public bool getMotionSimulationBasedOnPercentComplete() {
    return GarsatoAPIPINVOKE.AssignedResourceGroup_getMotionSimulationBasedOnPercentComplete(swigCPtr);
  }

  public void setMotionSimulationBasedOnPercentComplete(bool value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setMotionSimulationBasedOnPercentComplete(swigCPtr, value);
  }

  public bool getMotionSimulationPauseDuringNonWorkingTime() {
    return GarsatoAPIPINVOKE.AssignedResourceGroup_getMotionSimulationPauseDuringNonWorkingTime(swigCPtr);
  }

  public void setMotionSimulationPauseDuringNonWorkingTime(bool value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setMotionSimulationPauseDuringNonWorkingTime(swigCPtr, value);
  }

  public PathMoveType getPathMoveType() {
    return (PathMoveType)GarsatoAPIPINVOKE.AssignedResourceGroup_getPathMoveType(swigCPtr);
  }

  public void setPathMoveType(PathMoveType value) {
    GarsatoAPIPINVOKE.AssignedResourceGroup_setPathMoveType(swigCPtr, (int)value);
  }

}

}
