/*
 * Wraps a native include entry, exposing the ID of the entity it points at, whether it is a
 * reference, and the reference's transform and material as handle wrappers. Each getter forwards
 * swigCPtr to GarsatoAPIPINVOKE; results that are objects come back as owning wrappers that delete
 * their native value when disposed.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IInclude : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IInclude(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IInclude obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IInclude obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose sees ownership already cleared and only zeroes the handle, so the pointer returned
      // is never deleted by this wrapper.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IInclude() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is ignored: the finalizer and Dispose take the same path, since the only resource is
  /// the native object behind swigCPtr.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IInclude(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IInclude() : this(GarsatoAPIPINVOKE.new_IInclude__SWIG_0(), true) {
  }

  public IInclude(IInclude other) : this(GarsatoAPIPINVOKE.new_IInclude__SWIG_1(IInclude.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    // isValid asks the native object; the managed side does not check whether swigCPtr was zeroed
    // by Dispose.
    bool ret = GarsatoAPIPINVOKE.IInclude_isValid(swigCPtr);
    return ret;
  }

  public void copy(IInclude other) {
    GarsatoAPIPINVOKE.IInclude_copy(swigCPtr, IInclude.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getEntityID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IInclude_getEntityID(swigCPtr), true);
    return ret;
  }

  public bool isReference() {
    bool ret = GarsatoAPIPINVOKE.IInclude_isReference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nothing here ties this getter or getReferenceMaterial to isReference; both are forwarded
  /// whatever isReference returns.
  /// </summary>
  public TransformHandle getReferenceTransform() {
    TransformHandle ret = new TransformHandle(GarsatoAPIPINVOKE.IInclude_getReferenceTransform(swigCPtr), true);
    return ret;
  }

  public MaterialHandle getReferenceMaterial() {
    MaterialHandle ret = new MaterialHandle(GarsatoAPIPINVOKE.IInclude_getReferenceMaterial(swigCPtr), true);
    return ret;
  }

}

}
