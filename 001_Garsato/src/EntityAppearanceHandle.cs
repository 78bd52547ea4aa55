/*
 * Wraps a native holder whose content is queried with hasValue and read or replaced with getValue
 * and setValue. It can be built with no argument, from an EntityAppearance, or from another
 * handle, and each constructor takes ownership of the new native holder. getValue returns null
 * when native code gives a zero pointer. Otherwise it returns a wrapper that does not own the
 * native appearance, so disposing that wrapper does not delete it.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class EntityAppearanceHandle : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the native holder; Dispose deletes the holder only while the flag is set.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityAppearanceHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityAppearanceHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the holder. Otherwise it clears ownership, zeroes the handle
  /// through Dispose, and returns the pointer.
  /// </summary>
  internal static HandleRef swigRelease(EntityAppearanceHandle obj) {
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

  ~EntityAppearanceHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check keep disposal to a single delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_EntityAppearanceHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public EntityAppearanceHandle() : this(GarsatoAPIPINVOKE.new_EntityAppearanceHandle__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned holder from the appearance's native pointer. A null value passes a zero
  /// pointer, and native errors are rethrown.
  /// </summary>
  public EntityAppearanceHandle(EntityAppearance value) : this(GarsatoAPIPINVOKE.new_EntityAppearanceHandle__SWIG_1(EntityAppearance.getCPtr(value)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned holder from other's native pointer, and native errors are rethrown.
  /// </summary>
  public EntityAppearanceHandle(EntityAppearanceHandle other) : this(GarsatoAPIPINVOKE.new_EntityAppearanceHandle__SWIG_3(EntityAppearanceHandle.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasValue() {
    return GarsatoAPIPINVOKE.EntityAppearanceHandle_hasValue(swigCPtr);
  }

  public EntityAppearance getValue() {
    IntPtr cPtr = GarsatoAPIPINVOKE.EntityAppearanceHandle_getValue(swigCPtr);
    // A zero pointer maps to null. Otherwise the wrapper is made with cMemoryOwn false, so neither
    // its Dispose nor its finalizer deletes the native appearance.
    return (cPtr == IntPtr.Zero) ? null : new EntityAppearance(cPtr, false);
  }

  public void setValue(EntityAppearance value) {
    // A null value passes a zero pointer to native code, and any native error is rethrown.
    GarsatoAPIPINVOKE.EntityAppearanceHandle_setValue(swigCPtr, EntityAppearance.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
