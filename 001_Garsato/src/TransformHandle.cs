/*
 * Wraps a native handle that may or may not hold a Transform. hasValue reports whether it does,
 * getValue returns a borrowed Transform or null, and setValue passes another Transform's handle to
 * native code. A handle can be built empty, from a Transform, or as a copy of another
 * TransformHandle, and an owned handle is deleted once on Dispose.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class TransformHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TransformHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransformHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TransformHandle obj) {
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

  ~TransformHandle() {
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
          GarsatoAPIPINVOKE.delete_TransformHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TransformHandle() : this(GarsatoAPIPINVOKE.new_TransformHandle__SWIG_0(), true) {
  }

  public TransformHandle(Transform value) : this(GarsatoAPIPINVOKE.new_TransformHandle__SWIG_1(Transform.getCPtr(value)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches native code as a zero handle through getCPtr, and any native failure is
  /// rethrown right after construction.
  /// </summary>
  public TransformHandle(TransformHandle other) : this(GarsatoAPIPINVOKE.new_TransformHandle__SWIG_3(TransformHandle.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasValue() {
    bool ret = GarsatoAPIPINVOKE.TransformHandle_hasValue(swigCPtr);
    return ret;
  }

  public Transform getValue() {
    IntPtr cPtr = GarsatoAPIPINVOKE.TransformHandle_getValue(swigCPtr);
    // A zero pointer becomes null. Otherwise the Transform is created with ownership false, so
    // disposing or finalizing it never deletes the native transform.
    Transform ret = (cPtr == IntPtr.Zero) ? null : new Transform(cPtr, false);
    return ret;
  }

  public void setValue(Transform value) {
    // A native failure raised while storing the value surfaces here as a managed exception.
    GarsatoAPIPINVOKE.TransformHandle_setValue(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
