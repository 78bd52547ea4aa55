/*
 * Wraps a native path timeline that spans getStartTick to getEndTick and holds getKeyFrameCount
 * key frames. A caller maps a tick to a key index with getKeyFrameIndexForTick, then fetches that
 * key with getKeyFrame, which returns a new IPathKey that owns its native pointer. The timeline's
 * own ownership follows swigCMemOwn, and copy rethrows any exception the native call left pending.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPathTimeline : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPathTimeline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPathTimeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPathTimeline obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IPathTimeline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IPathTimeline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPathTimeline() : this(GarsatoAPIPINVOKE.new_IPathTimeline__SWIG_0(), true) {
  }

  public IPathTimeline(IPathTimeline other) : this(GarsatoAPIPINVOKE.new_IPathTimeline__SWIG_1(IPathTimeline.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPathTimeline_isValid(swigCPtr);
  }

  public void copy(IPathTimeline other) {
    GarsatoAPIPINVOKE.IPathTimeline_copy(swigCPtr, IPathTimeline.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IPathTimeline_getID(swigCPtr), true);
  }

  public int getStartTick() {
    return GarsatoAPIPINVOKE.IPathTimeline_getStartTick(swigCPtr);
  }

  public int getEndTick() {
    return GarsatoAPIPINVOKE.IPathTimeline_getEndTick(swigCPtr);
  }

  public int getKeyFrameCount() {
    return GarsatoAPIPINVOKE.IPathTimeline_getKeyFrameCount(swigCPtr);
  }

  public int getKeyFrameIndexForTick(int tick) {
    // No managed check limits tick to getStartTick through getEndTick, and the returned index is
    // passed back unchecked.
    return GarsatoAPIPINVOKE.IPathTimeline_getKeyFrameIndexForTick(swigCPtr, tick);
  }

  public IPathKey getKeyFrame(int index) {
    // index is not checked against getKeyFrameCount here. The returned key owns its native
    // pointer, and asking for the same index twice yields two separate wrappers, each to be
    // disposed.
    return new IPathKey(GarsatoAPIPINVOKE.IPathTimeline_getKeyFrame(swigCPtr, index), true);
  }

}

}
