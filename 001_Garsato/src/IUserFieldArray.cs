/*
 * Wraps a native collection of user fields. It reads the collection's count and hands out
 * elements, by position or by ID, as new IUserField wrappers. The pointer and its ownership are
 * handled as in IUserField: Dispose or the finalizer passes an owned pointer to
 * delete_IUserFieldArray once. size, at and find are virtual, so a subclass can replace the
 * lookups.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IUserFieldArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IUserFieldArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IUserFieldArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IUserFieldArray obj) {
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

  ~IUserFieldArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IUserFieldArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IUserFieldArray() : this(GarsatoAPIPINVOKE.new_IUserFieldArray__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other becomes a zero handle through getCPtr and is handed to the native copy
  /// constructor as is.
  /// </summary>
  public IUserFieldArray(IUserFieldArray other) : this(GarsatoAPIPINVOKE.new_IUserFieldArray__SWIG_1(IUserFieldArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IUserFieldArray other) {
    GarsatoAPIPINVOKE.IUserFieldArray_copy(swigCPtr, IUserFieldArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return GarsatoAPIPINVOKE.IUserFieldArray_size(swigCPtr);
  }

  public virtual IUserField at(int index) {
    // The index goes to the native side unchanged, with no range check here. The element wrapper
    // is built with ownership true, so disposing it passes its pointer to delete_IUserField.
    return new IUserField(GarsatoAPIPINVOKE.IUserFieldArray_at(swigCPtr, index), true);
  }

  public virtual IUserField find(ID id) {
    // The wrapper is created before the pending-exception check, so when that check throws, the
    // new wrapper is left to its finalizer.
    IUserField ret = new IUserField(GarsatoAPIPINVOKE.IUserFieldArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
