/*
 * Describes an inclusion of an entity by ID, optionally marked as a reference with its own
 * transform and material. Unlike the read-only wrappers, it has setters: the reference transform
 * and material can each be set from a Transform or Material, read back as a handle, or cleared. It
 * can be built by the static create, the default constructor, a copy, or directly from an entity
 * ID.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class Include : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Include(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Include obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Include obj) {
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

  ~Include() {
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
          SynchroAPIPINVOKE.delete_Include(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// create and the parameterless constructor are separate native entry points; both return a
  /// wrapper that owns its object.
  /// </summary>
  public static Include create() {
    Include ret = new Include(SynchroAPIPINVOKE.Include_create(), true);
    return ret;
  }

  public Include() : this(SynchroAPIPINVOKE.new_Include__SWIG_0(), true) {
  }

  public Include(Include other) : this(SynchroAPIPINVOKE.new_Include__SWIG_1(Include.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Include other) {
    SynchroAPIPINVOKE.Include_copy(swigCPtr, Include.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null entityID reaches native code as a zero handle; any error from that is rethrown by the
  /// check below.
  /// </summary>
  public Include(ID entityID) : this(SynchroAPIPINVOKE.new_Include__SWIG_2(ID.getCPtr(entityID)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getEntityID() {
    ID ret = new ID(SynchroAPIPINVOKE.Include_getEntityID(swigCPtr), true);
    return ret;
  }

  public void setEntityID(ID entityID) {
    SynchroAPIPINVOKE.Include_setEntityID(swigCPtr, ID.getCPtr(entityID));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isReference() {
    bool ret = SynchroAPIPINVOKE.Include_isReference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the setters that take object arguments.
  /// </summary>
  public void setIsReference(bool value) {
    SynchroAPIPINVOKE.Include_setIsReference(swigCPtr, value);
  }

  /// <summary>
  /// The getter returns a TransformHandle while the setter takes a Transform, so reading the value
  /// back gives a different wrapper type from the one passed in.
  /// </summary>
  public TransformHandle getReferenceTransform() {
    TransformHandle ret = new TransformHandle(SynchroAPIPINVOKE.Include_getReferenceTransform(swigCPtr), true);
    return ret;
  }

  public void setReferenceTransform(Transform transform) {
    SynchroAPIPINVOKE.Include_setReferenceTransform(swigCPtr, Transform.getCPtr(transform));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clearing is its own call rather than passing null to the setter, where null would reach native
  /// code as a zero handle.
  /// </summary>
  public void clearReferenceTransform() {
    SynchroAPIPINVOKE.Include_clearReferenceTransform(swigCPtr);
  }

  /// <summary>
  /// The returned MaterialHandle owns its native result, apart from this Include.
  /// </summary>
  public MaterialHandle getReferenceMaterial() {
    MaterialHandle ret = new MaterialHandle(SynchroAPIPINVOKE.Include_getReferenceMaterial(swigCPtr), true);
    return ret;
  }

  public void setReferenceMaterial(Material material) {
    SynchroAPIPINVOKE.Include_setReferenceMaterial(swigCPtr, Material.getCPtr(material));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearReferenceMaterial() {
    SynchroAPIPINVOKE.Include_clearReferenceMaterial(swigCPtr);
  }

}

}
