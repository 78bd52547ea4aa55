/*
 * Exposes a native collection of 3D notations with a count, indexed access and lookup by ID, using
 * the same pointer-and-ownership lifecycle as the element wrapper. Elements returned by at or find
 * are new owning wrappers, so disposing the array and disposing an element are separate steps.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class INotation3DArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal INotation3DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INotation3DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(INotation3DArray obj) {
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

  ~INotation3DArray() {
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
          SynchroAPIPINVOKE.delete_INotation3DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public INotation3DArray() : this(SynchroAPIPINVOKE.new_INotation3DArray__SWIG_0(), true) {
  }

  public INotation3DArray(INotation3DArray other) : this(SynchroAPIPINVOKE.new_INotation3DArray__SWIG_1(INotation3DArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(INotation3DArray other) {
    SynchroAPIPINVOKE.INotation3DArray_copy(swigCPtr, INotation3DArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, at and find are virtual, so a subclass can override them; the base versions forward
  /// straight to native code.
  /// </summary>
  public virtual int size() {
    int ret = SynchroAPIPINVOKE.INotation3DArray_size(swigCPtr);
    return ret;
  }

  public virtual INotation3D at(int index) {
    // The index reaches native code without a managed range check, and no pending-exception check
    // follows; the result is wrapped with ownership set.
    INotation3D ret = new INotation3D(SynchroAPIPINVOKE.INotation3DArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual INotation3D find(ID id) {
    // The ID is passed by its handle, or as a zero handle when it is null; a lookup error surfaces
    // through the pending-exception check below.
    INotation3D ret = new INotation3D(SynchroAPIPINVOKE.INotation3DArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
