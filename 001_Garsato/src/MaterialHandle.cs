/*
 * Wraps a native holder that may hold a Material. It can be built empty, from a Material, or as a
 * copy of another holder. getValue hands back a non-owning Material wrapper, or null when the
 * native side returns a null pointer. setValue passes a Material's handle in and rethrows any
 * pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class MaterialHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MaterialHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MaterialHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(MaterialHandle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Ownership is cleared before Dispose so the native holder survives and its pointer passes
      // to the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MaterialHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Repeat calls find a zero handle and return without touching the native side.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_MaterialHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MaterialHandle() : this(GarsatoAPIPINVOKE.new_MaterialHandle__SWIG_0(), true) {
  }

  /// <summary>
  /// A null value is passed as a zero handle; a native complaint about it is rethrown here.
  /// </summary>
  public MaterialHandle(Material value) : this(GarsatoAPIPINVOKE.new_MaterialHandle__SWIG_1(Material.getCPtr(value)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialHandle(MaterialHandle other) : this(GarsatoAPIPINVOKE.new_MaterialHandle__SWIG_3(MaterialHandle.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasValue() {
    bool ret = GarsatoAPIPINVOKE.MaterialHandle_hasValue(swigCPtr);
    return ret;
  }

  public Material getValue() {
    IntPtr cPtr = GarsatoAPIPINVOKE.MaterialHandle_getValue(swigCPtr);
    // Ownership is false, so disposing the returned Material only drops its handle and never
    // deletes the native material.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public void setValue(Material value) {
    GarsatoAPIPINVOKE.MaterialHandle_setValue(swigCPtr, Material.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
