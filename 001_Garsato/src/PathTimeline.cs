/*
 * Wraps a native path timeline object behind a handle, with an ownership flag that decides whether
 * disposing the wrapper frees the native object. The public constructors and create obtain a fresh
 * native object and own it. The internal constructor lets other wrappers adopt or borrow an
 * existing pointer. Each member forwards to the native interop class through the stored handle,
 * and calls that pass another wrapper then rethrow any exception the native side recorded.
 * Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes at most once
 * because it zeroes the handle.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;


public class PathTimeline : IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable until a native call that uses it returns, so the
  /// finalizer cannot free the object in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  internal PathTimeline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side gets a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(PathTimeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and does not delete. The returned pointer stays alive and the caller becomes
  /// responsible for it. A borrowed wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(PathTimeline obj) {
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

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA1806:DoNotIgnoreMethodResults", MessageId = "Synchro.SynchroAPIPINVOKE.delete_PathTimeline(System.Runtime.InteropServices.HandleRef)")]
  ~PathTimeline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit Dispose from both deleting. After the first run
  /// the handle is zero, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_PathTimeline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static PathTimeline create() {
    PathTimeline ret = new PathTimeline(SynchroAPIPINVOKE.PathTimeline_create(), true);
    return ret;
  }

  public PathTimeline() : this(SynchroAPIPINVOKE.new_PathTimeline__SWIG_0(), true) {
  }

  public PathTimeline(PathTimeline other) : this(SynchroAPIPINVOKE.new_PathTimeline__SWIG_1(PathTimeline.getCPtr(other)), true) {
    // After a call that passes another wrapper, an exception recorded by the native side is
    // retrieved and thrown here. Calls that take only numbers skip this check.
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(PathTimeline other) {
    SynchroAPIPINVOKE.PathTimeline_copy(swigCPtr, PathTimeline.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    SynchroAPIPINVOKE.PathTimeline_generateIDs(swigCPtr);
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.PathTimeline_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    SynchroAPIPINVOKE.PathTimeline_setID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getStartTick() {
    int ret = SynchroAPIPINVOKE.PathTimeline_getStartTick(swigCPtr);
    return ret;
  }

  public int getEndTick() {
    int ret = SynchroAPIPINVOKE.PathTimeline_getEndTick(swigCPtr);
    return ret;
  }

  public int getKeyFrameCount() {
    int ret = SynchroAPIPINVOKE.PathTimeline_getKeyFrameCount(swigCPtr);
    return ret;
  }

  public int getKeyFrameIndexForTick(int tick) {
    int ret = SynchroAPIPINVOKE.PathTimeline_getKeyFrameIndexForTick(swigCPtr, tick);
    return ret;
  }

  public IPathKey getKeyFrame(int index) {
    // The returned key wrapper is built with ownership, so disposing it deletes the native object
    // the call returned.
    IPathKey ret = new IPathKey(SynchroAPIPINVOKE.PathTimeline_getKeyFrame(swigCPtr, index), true);
    return ret;
  }

  public int addKeyFrame(PathKey keyframe) {
    int ret = SynchroAPIPINVOKE.PathTimeline_addKeyFrame(swigCPtr, PathKey.getCPtr(keyframe));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeKeyFrame(ID keyframeID) {
    SynchroAPIPINVOKE.PathTimeline_removeKeyFrame(swigCPtr, ID.getCPtr(keyframeID));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllKeyFrames() {
    SynchroAPIPINVOKE.PathTimeline_removeAllKeyFrames(swigCPtr);
  }

}

}
