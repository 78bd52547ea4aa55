namespace Garsato {

using System;
using System.Runtime.InteropServices;

//! This class provides access to information of an AssignedResourceGroup task.
public class IAssignedResourceGroup : IDisposable {
  /// <summary>
  /// Native pointer to the wrapped object. HandleRef keeps this wrapper from being collected while
  /// a P/Invoke call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing this wrapper deletes the native object. When false, it only forgets the
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal IAssignedResourceGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper is passed to native code as a zero pointer rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(IAssignedResourceGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner and leaves this wrapper unusable. Throws if this
  /// wrapper does not own the memory, so ownership cannot be passed on twice.
  /// </summary>
  internal static HandleRef swigRelease(IAssignedResourceGroup obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and the returned
      // pointer still refers to a live native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Safety net for wrappers that were never disposed. It frees owned native memory on the
  /// finalizer thread.
  /// </summary>
  ~IAssignedResourceGroup() {
    Dispose(false);
  }

  //! Releases IAssignedResourceGroup and underlying memory taken by it. You are not allowed to use the object after Dispose is called.
  public void Dispose() {
    Dispose(true);
    // Cleanup is already done, so the finalizer would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose with other Dispose calls, so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IAssignedResourceGroup(swigCPtr);
        }
        // The handle is zeroed even when not owned, so any later native call receives a null
        // pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  //! Constructs invalid IAssignedResourceGroup
  public IAssignedResourceGroup() : this(GarsatoAPIPINVOKE.new_IAssignedResourceGroup__SWIG_0(), true) {
  }

  //! Constructs IAssignedResourceGroup from another one. Pointer is copied.
  public IAssignedResourceGroup(IAssignedResourceGroup other) : this(GarsatoAPIPINVOKE.new_IAssignedResourceGroup__SWIG_1(IAssignedResourceGroup.getCPtr(other)), true) {
    // Native errors are stored as a pending exception during the call and rethrown here once
    // control is back in managed code.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Verifies AssignedResourceGroup represents a valid AssignedResourceGroup.
  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IAssignedResourceGroup_isValid(swigCPtr);
    return ret;
  }

  //! Copies state of AssignedResourceGroup. Both AssignedResourceGroup will represent the same project AssignedResourceGroup.
  public void copy(IAssignedResourceGroup other) {
    GarsatoAPIPINVOKE.IAssignedResourceGroup_copy(swigCPtr, IAssignedResourceGroup.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Determines stable identification of AssignedResourceGroup.
  //! <returns>unique ID of the assignment.</returns>
  public ID getID() {
    // The returned ID owns its own native copy, so the caller should dispose it.
    ID ret = new ID(GarsatoAPIPINVOKE.IAssignedResourceGroup_getID(swigCPtr), true);
    return ret;
  }

  //! Obtains the ID of the group of assigned resources.
  //! <returns>ID of the assigned resource group.</returns>
  public ID getGroupID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IAssignedResourceGroup_getGroupID(swigCPtr), true);
    return ret;
  }

  //! Obtains the ID of the use profile that is being used for the assigned Group.
  //! <returns>ID of the assigned use profile.</returns>
  public ID getUseProfileID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IAssignedResourceGroup_getUseProfileID(swigCPtr), true);
    return ret;
  }

  //! Obtains the ID of the spatial use profile that is being used for the assigned Group.
  //! <returns>ID of the assigned spatial use profile.</returns>
  public ID getSpatialUseProfileID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IAssignedResourceGroup_getSpatialUseProfileID(swigCPtr), true);
    return ret;
  }

  //! Obtains the Transform of the group of assigned resources. Invalid handle is returned if the Transform for this group of assigned resources doesn't have an offset.
  //! <returns>A TransformHandle to the Transform of this group of assigned resources.</returns>
  public TransformHandle getTransform() {
    // Always returns a wrapper. Check its validity, because a group without an offset yields an
    // invalid handle.
    TransformHandle ret = new TransformHandle(GarsatoAPIPINVOKE.IAssignedResourceGroup_getTransform(swigCPtr), true);
    return ret;
  }

  //! Obtains the ID of the path on which this group of assigned resources moves.
  //! <returns>ID of the path on which this group of assigned resources moves.</returns>
  public ID getPathID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IAssignedResourceGroup_getPathID(swigCPtr), true);
    return ret;
  }

  //! Obtains the Alignment specifying how the group of assigned resources is aligned to the path on which it moves.
  //! <returns>PathAlignment of this group of assigned resources.</returns>
  public PathAlignment getPathAlignment() {
    // The native integer is cast without a range check, so a value with no matching PathAlignment
    // member passes through unchanged.
    PathAlignment ret = (PathAlignment)GarsatoAPIPINVOKE.IAssignedResourceGroup_getPathAlignment(swigCPtr);
    return ret;
  }

  //! Obtains the Alignment Point specifying how the group of assigned resources is aligned to the path on which it moves.
  //! <returns>Path Alignment Point of this group of assigned resources.</returns>
  public Point3D getPathAlignmentPoint() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.IAssignedResourceGroup_getPathAlignmentPoint(swigCPtr), true);
    return ret;
  }

  //! Obtains the start time offset in seconds from the task start for the group of assigned resources to start moving on the path.
  //! <returns>Start offset of this group of assigned resources.</returns>
  public double getMotionSimulationStart() {
    double ret = GarsatoAPIPINVOKE.IAssignedResourceGroup_getMotionSimulationStart(swigCPtr);
    return ret;
  }

  //! Obtains the finish time offset in seconds from the task finish for the group of assigned resources to stop moving on the path.
  //! <returns>Finish offset of this group of assigned resources.</returns>
  public double getMotionSimulationFinish() {
    double ret = GarsatoAPIPINVOKE.IAssignedResourceGroup_getMotionSimulationFinish(swigCPtr);
    return ret;
  }

  //! Determines whether the path should be used in the reverse direction
  //! <returns>Boolean specifying whether the path should be used in the reverse direction or not.</returns>
  public bool getUseReverseDirectionByPath() {
    bool ret = GarsatoAPIPINVOKE.IAssignedResourceGroup_getUseReverseDirectionByPath(swigCPtr);
    return ret;
  }

  //! Obtains a Boolean indicating whether group of assigned resources start/finish motion will adjust to transition periods based on the assigned group's percent complete
  //! <returns>Boolean specifying whether the assigned group's start/finish motion will adjust to transition periods based on the assigned groups percent complete.</returns>
  public bool getMotionSimulationBasedOnPercentComplete() {
    bool ret = GarsatoAPIPINVOKE.IAssignedResourceGroup_getMotionSimulationBasedOnPercentComplete(swigCPtr);
    return ret;
  }

  //! Obtains a Boolean indicating whether motion should pause during nonworking periods
  //! <returns>Boolean specifying whether group of assigned resources should pause during nonworking periods.</returns>
  public bool getMotionSimulationPauseDuringNonWorkingTime() {
    bool ret = GarsatoAPIPINVOKE.IAssignedResourceGroup_getMotionSimulationPauseDuringNonWorkingTime(swigCPtr);
    return ret;
  }

  //! Obtains the Path Move Type that specifies how the group of assigned resources should move
  //! <returns>Path Move Type specifies how group of assigned resources should move on path.</returns>
  public PathMoveType getPathMoveType() {
    // Same unchecked integer-to-enum cast as for PathAlignment.
    PathMoveType ret = (PathMoveType)GarsatoAPIPINVOKE.IAssignedResourceGroup_getPathMoveType(swigCPtr);
    return ret;
  }

}

}
