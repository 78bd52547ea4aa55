/*
 * Wraps a native list of ID values and answers emptiness, count, indexed reads and membership by
 * forwarding swigCPtr to GarsatoAPIPINVOKE. Only an owning wrapper deletes the list on disposal,
 * and the handle is zeroed either way, so later disposal does nothing.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IIDArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IIDArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIDArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IIDArray obj) {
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

  ~IIDArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both passing the zero check and deleting
    // the same list.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IIDArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IIDArray() : this(GarsatoAPIPINVOKE.new_IIDArray__SWIG_0(), true) {
  }

  public IIDArray(IIDArray other) : this(GarsatoAPIPINVOKE.new_IIDArray__SWIG_1(IIDArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = GarsatoAPIPINVOKE.IIDArray_empty(swigCPtr);
    return ret;
  }

  public int size() {
    int ret = GarsatoAPIPINVOKE.IIDArray_size(swigCPtr);
    return ret;
  }

  public ID at(int index) {
    // Each returned ID is built as owning, so disposing or finalizing it deletes the native value
    // it received.
    ID ret = new ID(GarsatoAPIPINVOKE.IIDArray_at(swigCPtr, index), true);
    return ret;
  }

  public bool contains(ID id) {
    // A null id is sent as a zero handle by ID.getCPtr; any error the native side stored is
    // rethrown before the result is returned.
    bool ret = GarsatoAPIPINVOKE.IIDArray_contains(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
