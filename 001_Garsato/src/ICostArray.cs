/*
 * Wraps a native cost collection behind a HandleRef so .NET code can create it, copy it, count it
 * and read its entries by index or by ID. Each call forwards the stored pointer to an entry point
 * in SynchroAPIPINVOKE. Element lookups come back wrapped in new ICost objects constructed with
 * ownership set. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native
 * array, and swigRelease hands that ownership over to native code.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ICostArray : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// whole of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICostArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICostArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICostArray obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is saved before Dispose because Dispose zeroes swigCPtr. The flag is already
      // cleared, so Dispose skips the delete and the returned handle still points at a live native
      // array.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ICostArray() {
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
          SynchroAPIPINVOKE.delete_ICostArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICostArray() : this(SynchroAPIPINVOKE.new_ICostArray__SWIG_0(), true) {
  }

  public ICostArray(ICostArray other) : this(SynchroAPIPINVOKE.new_ICostArray__SWIG_1(ICostArray.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ICostArray other) {
    SynchroAPIPINVOKE.ICostArray_copy(swigCPtr, ICostArray.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return SynchroAPIPINVOKE.ICostArray_size(swigCPtr);
  }

  public virtual ICost at(int index) {
    ICost ret = new ICost(SynchroAPIPINVOKE.ICostArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual ICost find(ID id) {
    ICost ret = new ICost(SynchroAPIPINVOKE.ICostArray_find(swigCPtr, ID.getCPtr(id)), true);
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
