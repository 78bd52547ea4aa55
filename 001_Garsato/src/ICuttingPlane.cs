/*
 * Wraps one native cutting plane and exposes read-only accessors for its ID, name, transform,
 * display flags, type and box size. Constructors either allocate a fresh native plane or copy
 * another one, and copy overwrites this plane from another. Both check the pending-exception slot
 * after the native call and rethrow whatever native code recorded. Object-valued getters return
 * new wrappers marked as owning their native results, so each must be disposed or left to its
 * finalizer. Bool and enum getters return their values directly.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ICuttingPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICuttingPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICuttingPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICuttingPlane obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ICuttingPlane() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking lets Dispose and the finalizer agree. Once the handle is zeroed, later calls find
    // IntPtr.Zero and do nothing, so disposing twice never deletes twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ICuttingPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICuttingPlane() : this(SynchroAPIPINVOKE.new_ICuttingPlane__SWIG_0(), true) {
  }

  public ICuttingPlane(ICuttingPlane other) : this(SynchroAPIPINVOKE.new_ICuttingPlane__SWIG_1(ICuttingPlane.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICuttingPlane_isValid(swigCPtr);
  }

  public void copy(ICuttingPlane other) {
    SynchroAPIPINVOKE.ICuttingPlane_copy(swigCPtr, ICuttingPlane.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.ICuttingPlane_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    String ret = new String(SynchroAPIPINVOKE.ICuttingPlane_getName(swigCPtr), true);
    return ret;
  }

  public Transform getTransform() {
    Transform ret = new Transform(SynchroAPIPINVOKE.ICuttingPlane_getTransform(swigCPtr), true);
    return ret;
  }

  public bool getShowPlane() {
    return SynchroAPIPINVOKE.ICuttingPlane_getShowPlane(swigCPtr);
  }

  public bool getShowManipulator() {
    return SynchroAPIPINVOKE.ICuttingPlane_getShowManipulator(swigCPtr);
  }

  public CuttingPlaneType getType() {
    // The native integer is cast straight to CuttingPlaneType with no range check, so a value
    // outside the declared members becomes an unnamed enum value.
    CuttingPlaneType ret = (CuttingPlaneType)SynchroAPIPINVOKE.ICuttingPlane_getType(swigCPtr);
    return ret;
  }

  public Point3D getBoxSize() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.ICuttingPlane_getBoxSize(swigCPtr), true);
    return ret;
  }

}

}
