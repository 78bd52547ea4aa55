/*
 * Wraps a native 3D sub-filter with the same ownership and disposal scheme as Entity3DFilter. It
 * exposes an identifier, an in-use flag, a polarity, and a set of 3D entity identifiers that
 * add3D, remove3D and removeAll3D edit. Entity3DFilter.set3DFilter accepts instances of this class
 * and reads their native pointer through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class Entity3DSubFilter : IDisposable {
  /// <summary>
  /// The native pointer is reset to zero by Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native object only while this flag is true.
  /// </summary>
  protected bool swigCMemOwn;

  internal Entity3DSubFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Entity3DSubFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the native object. Otherwise it drops ownership, lets
  /// Dispose zero the handle, and returns the original pointer to the caller.
  /// </summary>
  internal static HandleRef swigRelease(Entity3DSubFilter obj) {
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

  ~Entity3DSubFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle guard mean repeated disposal deletes at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Entity3DSubFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Entity3DSubFilter create() {
    return new Entity3DSubFilter(GarsatoAPIPINVOKE.Entity3DSubFilter_create(), true);
  }

  public Entity3DSubFilter() : this(GarsatoAPIPINVOKE.new_Entity3DSubFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other passes a zero pointer, and any error native code reports is rethrown.
  /// </summary>
  public Entity3DSubFilter(Entity3DSubFilter other) : this(GarsatoAPIPINVOKE.new_Entity3DSubFilter__SWIG_1(Entity3DSubFilter.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Entity3DSubFilter other) {
    GarsatoAPIPINVOKE.Entity3DSubFilter_copy(swigCPtr, Entity3DSubFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Entity3DSubFilter_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.Entity3DSubFilter_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Entity3DSubFilter_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getInUse() {
    return GarsatoAPIPINVOKE.Entity3DSubFilter_getInUse(swigCPtr);
  }

  public void setInUse(bool value) {
    GarsatoAPIPINVOKE.Entity3DSubFilter_setInUse(swigCPtr, value);
  }

  public FilterPolarity getPolarity() {
    // A plain integer cast with no range check, so an unnamed value can come back as the enum.
    return (FilterPolarity)GarsatoAPIPINVOKE.Entity3DSubFilter_getPolarity(swigCPtr);
  }

  public void setPolarity(FilterPolarity value) {
    GarsatoAPIPINVOKE.Entity3DSubFilter_setPolarity(swigCPtr, (int)value);
  }

  public void add3D(ID id) {
    GarsatoAPIPINVOKE.Entity3DSubFilter_add3D(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove3D(ID id) {
    GarsatoAPIPINVOKE.Entity3DSubFilter_remove3D(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument, so unlike add3D and remove3D there is no pending-exception check
  /// afterwards.
  /// </summary>
  public void removeAll3D() {
    GarsatoAPIPINVOKE.Entity3DSubFilter_removeAll3D(swigCPtr);
  }

}

}
