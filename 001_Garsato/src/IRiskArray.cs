/*
 * Wraps a native array of risks, such as the sub-risk list returned by IRisk.getSubRisks, and
 * forwards every call to GarsatoAPIPINVOKE with its swigCPtr handle. Disposal checks swigCMemOwn
 * to decide between deleting the native array and only forgetting its handle. size, at and find
 * read elements, and each element comes back as a separate IRisk wrapper.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IRiskArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRiskArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRiskArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IRiskArray obj) {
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

  ~IRiskArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Example: on an owning wrapper, the first Dispose clears the flag, deletes the array and
    // zeroes the handle. A second Dispose, or the finalizer, finds the zero handle and returns.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IRiskArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IRiskArray() : this(GarsatoAPIPINVOKE.new_IRiskArray__SWIG_0(), true) {
  }

  public IRiskArray(IRiskArray other) : this(GarsatoAPIPINVOKE.new_IRiskArray__SWIG_1(IRiskArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IRiskArray other) {
    GarsatoAPIPINVOKE.IRiskArray_copy(swigCPtr, IRiskArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IRiskArray_size(swigCPtr);
    return ret;
  }

  public virtual IRisk at(int index) {
    // Every call makes a new IRisk wrapper with ownership set, even for an index already read.
    IRisk ret = new IRisk(GarsatoAPIPINVOKE.IRiskArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IRisk find(ID id) {
    IRisk ret = new IRisk(GarsatoAPIPINVOKE.IRiskArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
