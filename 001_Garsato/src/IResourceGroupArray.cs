/*
 * Wraps a native list of resource groups. size reports the count, and at and find return each
 * group as a new owning IResourceGroup. copy sends both list handles to the native copy entry
 * without changing this wrapper's handle. Disposal, release and null handling match the group and
 * resource wrappers.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IResourceGroupArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose passes the handle to delete_IResourceGroupArray; swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IResourceGroupArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceGroupArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IResourceGroupArray obj) {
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

  ~IResourceGroupArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle makes repeat calls harmless, and the flag is cleared before delete, so the
  /// delete happens at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResourceGroupArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceGroupArray() : this(GarsatoAPIPINVOKE.new_IResourceGroupArray__SWIG_0(), true) {
  }

  public IResourceGroupArray(IResourceGroupArray other) : this(GarsatoAPIPINVOKE.new_IResourceGroupArray__SWIG_1(IResourceGroupArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IResourceGroupArray other) {
    GarsatoAPIPINVOKE.IResourceGroupArray_copy(swigCPtr, IResourceGroupArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can override the count; the base version queries the native side each
  /// time.
  /// </summary>
  public virtual int size() {
    return GarsatoAPIPINVOKE.IResourceGroupArray_size(swigCPtr);
  }

  /// <summary>
  /// The index is forwarded with no managed range check, and each call produces a separate owning
  /// IResourceGroup that the caller disposes.
  /// </summary>
  public virtual IResourceGroup at(int index) {
    return new IResourceGroup(GarsatoAPIPINVOKE.IResourceGroupArray_at(swigCPtr, index), true);
  }

  /// <summary>
  /// Checks for a pending native error after the lookup, which at does not; a null id is sent as a
  /// zero handle.
  /// </summary>
  public virtual IResourceGroup find(ID id) {
    IResourceGroup ret = new IResourceGroup(GarsatoAPIPINVOKE.IResourceGroupArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
