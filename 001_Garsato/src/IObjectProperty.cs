/*
 * Wraps a native object-property handle for managed callers. The constructors get a pointer from
 * GarsatoAPIPINVOKE, and isValid and getID query it through the stored HandleRef. Dispose, or the
 * finalizer, deletes the native object only while swigCMemOwn is true. swigRelease hands the
 * handle to a new owner by clearing that flag before disposing, so the native object outlives this
 * wrapper.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IObjectProperty : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; once it is cleared, Dispose only zeroes
  /// the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal IObjectProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IObjectProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IObjectProperty obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so the native delete is skipped and the returned handle stays
      // usable by its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IObjectProperty() {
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
          GarsatoAPIPINVOKE.delete_IObjectProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IObjectProperty() : this(GarsatoAPIPINVOKE.new_IObjectProperty__SWIG_0(), true) {
  }

  public IObjectProperty(IObjectProperty other) : this(GarsatoAPIPINVOKE.new_IObjectProperty__SWIG_1(IObjectProperty.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IObjectProperty_isValid(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IObjectProperty_getID(swigCPtr), true);
  }

}

}
