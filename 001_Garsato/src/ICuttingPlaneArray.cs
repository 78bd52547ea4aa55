/*
 * Wraps a native collection of cutting planes that can be created empty or as a copy, overwritten
 * with copy, counted with size and read with at or find. Each element comes back as a new
 * ICuttingPlane built with ownership set, so disposing that element calls delete_ICuttingPlane on
 * the pointer the native lookup returned. The array's own native memory is deleted only if
 * swigCMemOwn is still true when Dispose runs.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ICuttingPlaneArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICuttingPlaneArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null array maps to a zero handle, so passing null to copy or to the copy constructor sends
  /// IntPtr.Zero to native code.
  /// </summary>
  internal static HandleRef getCPtr(ICuttingPlaneArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICuttingPlaneArray obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ICuttingPlaneArray() {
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
          SynchroAPIPINVOKE.delete_ICuttingPlaneArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICuttingPlaneArray() : this(SynchroAPIPINVOKE.new_ICuttingPlaneArray__SWIG_0(), true) {
  }

  public ICuttingPlaneArray(ICuttingPlaneArray other) : this(SynchroAPIPINVOKE.new_ICuttingPlaneArray__SWIG_1(ICuttingPlaneArray.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ICuttingPlaneArray other) {
    SynchroAPIPINVOKE.ICuttingPlaneArray_copy(swigCPtr, ICuttingPlaneArray.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return SynchroAPIPINVOKE.ICuttingPlaneArray_size(swigCPtr);
  }

  /// <summary>
  /// No range check happens here. When size() returns 3, the usable indices are 0, 1 and 2.
  /// </summary>
  public virtual ICuttingPlane at(int index) {
    ICuttingPlane ret = new ICuttingPlane(SynchroAPIPINVOKE.ICuttingPlaneArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual ICuttingPlane find(ID id) {
    ICuttingPlane ret = new ICuttingPlane(SynchroAPIPINVOKE.ICuttingPlaneArray_find(swigCPtr, ID.getCPtr(id)), true);
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
