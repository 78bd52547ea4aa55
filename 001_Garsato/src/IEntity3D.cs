/*
 * Wraps a native 3D entity behind a pointer handle and reads its identity, names, transforms,
 * display properties, child entities and attached data through GarsatoAPIPINVOKE calls.
 * Construction either creates a native object and owns it, or adopts an existing pointer with a
 * given ownership flag. Dispose, the finalizer and swigRelease end that ownership. Every getter
 * passes the same handle and wraps the result in a new object flagged as owner, so each returned
 * object must be disposed on its own.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEntity3D : IDisposable {
  /// <summary>
  /// Handle passed to every native call; HandleRef keeps this wrapper reachable while a call runs,
  /// and a zero handle marks the wrapper as disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; false for borrowed pointers
  /// and after release or disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal IEntity3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEntity3D obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEntity3D obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose skips the native delete and only zeroes
      // this handle, while the caller takes over the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEntity3D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check make repeated calls harmless: the first call deletes an owned
    // object and zeroes the handle, and later calls find zero and do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IEntity3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEntity3D() : this(GarsatoAPIPINVOKE.new_IEntity3D__SWIG_0(), true) {
  }

  public IEntity3D(IEntity3D other) : this(GarsatoAPIPINVOKE.new_IEntity3D__SWIG_1(IEntity3D.getCPtr(other)), true) {
    // A native failure is stored as a pending exception and rethrown here, after this wrapper
    // already holds the new pointer.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IEntity3D_isValid(swigCPtr);
  }

  public void copy(IEntity3D other) {
    GarsatoAPIPINVOKE.IEntity3D_copy(swigCPtr, IEntity3D.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    // Each call builds a new wrapper with the ownership flag set to true, so calling a getter
    // twice yields two objects that are disposed separately.
    return new ID(GarsatoAPIPINVOKE.IEntity3D_getID(swigCPtr), true);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.IEntity3D_getName(swigCPtr), true);
  }

  public String getNameOnImport() {
    return new String(GarsatoAPIPINVOKE.IEntity3D_getNameOnImport(swigCPtr), true);
  }

  public bool getExposed() {
    return GarsatoAPIPINVOKE.IEntity3D_getExposed(swigCPtr);
  }

  public TransformHandle getTransform() {
    return new TransformHandle(GarsatoAPIPINVOKE.IEntity3D_getTransform(swigCPtr), true);
  }

  public TransformHandle getTransformOnImport() {
    return new TransformHandle(GarsatoAPIPINVOKE.IEntity3D_getTransformOnImport(swigCPtr), true);
  }

  public TransformHandle getTextureMatrix() {
    return new TransformHandle(GarsatoAPIPINVOKE.IEntity3D_getTextureMatrix(swigCPtr), true);
  }

  public MaterialHandle getMaterial() {
    return new MaterialHandle(GarsatoAPIPINVOKE.IEntity3D_getMaterial(swigCPtr), true);
  }

  public TextPropertiesHandle getTextProperties() {
    return new TextPropertiesHandle(GarsatoAPIPINVOKE.IEntity3D_getTextProperties(swigCPtr), true);
  }

  public LinePropertiesHandle getLineProperties() {
    return new LinePropertiesHandle(GarsatoAPIPINVOKE.IEntity3D_getLineProperties(swigCPtr), true);
  }

  public IEntity3DArray getSubEntities() {
    // The child list comes back as an owning IEntity3DArray; its elements are again separate
    // owning wrappers.
    return new IEntity3DArray(GarsatoAPIPINVOKE.IEntity3D_getSubEntities(swigCPtr), true);
  }

  public bool hasEffectiveSubEntities() {
    return GarsatoAPIPINVOKE.IEntity3D_hasEffectiveSubEntities(swigCPtr);
  }

  public IEntity3DArray getEffectiveSubEntities() {
    return new IEntity3DArray(GarsatoAPIPINVOKE.IEntity3D_getEffectiveSubEntities(swigCPtr), true);
  }

  public IUserFieldValueArray getUserFieldValues() {
    return new IUserFieldValueArray(GarsatoAPIPINVOKE.IEntity3D_getUserFieldValues(swigCPtr), true);
  }

  public INoteArray getNotes() {
    return new INoteArray(GarsatoAPIPINVOKE.IEntity3D_getNotes(swigCPtr), true);
  }

  public IIDArray getDocumentIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IEntity3D_getDocumentIDs(swigCPtr), true);
  }

}

}
