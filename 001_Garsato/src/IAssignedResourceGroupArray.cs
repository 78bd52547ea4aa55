/*
 * Wraps a native array of assigned resource groups behind a handle and exposes its size, indexed
 * access and lookup by ID through P/Invoke calls. Each instance holds a HandleRef and an ownership
 * flag, and only an owning instance calls the native delete. Elements from at and find are new
 * wrappers created with ownership set, so each must be disposed on its own.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IAssignedResourceGroupArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

	internal IAssignedResourceGroupArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAssignedResourceGroupArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller: the flag is cleared before Dispose so the native array
  /// is not deleted. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IAssignedResourceGroupArray obj) {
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

  ~IAssignedResourceGroupArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is reset even when not owned, so later calls pass a zero pointer to native
      // code.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IAssignedResourceGroupArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IAssignedResourceGroupArray() : this(GarsatoAPIPINVOKE.new_IAssignedResourceGroupArray__SWIG_0(), true) {
  }

  public IAssignedResourceGroupArray(IAssignedResourceGroupArray other) : this(GarsatoAPIPINVOKE.new_IAssignedResourceGroupArray__SWIG_1(IAssignedResourceGroupArray.getCPtr(other)), true) {
    // The native call reports errors through a pending exception, which is rethrown only after the
    // wrapper has been constructed.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IAssignedResourceGroupArray other) {
    GarsatoAPIPINVOKE.IAssignedResourceGroupArray_copy(swigCPtr, IAssignedResourceGroupArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IAssignedResourceGroupArray_size(swigCPtr);
    return ret;
  }

  public virtual IAssignedResourceGroup at(int index) {
    // No range check is made here; the index goes unchanged to the native call.
    IAssignedResourceGroup ret = new IAssignedResourceGroup(GarsatoAPIPINVOKE.IAssignedResourceGroupArray_at(swigCPtr, index), true);
    return ret;
  }

  //! Look for a assigned resource group by its id
  //! <returns>A reference of an assigned resource group. If it is a valid reference you can check if it is valid by isValid();.</returns>
  public virtual IAssignedResourceGroup find(ID id) {
    IAssignedResourceGroup ret = new IAssignedResourceGroup(GarsatoAPIPINVOKE.IAssignedResourceGroupArray_find(swigCPtr, ID.getCPtr(id)), true);
    // If this throws, the wrapper already created in ret is left to its finalizer.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
