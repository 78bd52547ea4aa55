/*
 * Exposes one native key frame of a path: its tick, interpolation type, position, rotation, center
 * and transform, each read by its own GarsatoAPIPINVOKE call on the stored handle. Point3D, Quat
 * and Transform results are fresh wrappers that own their native values, while tick and
 * interpolation type come back as plain values. Keys come from IPathTimeline.getKeyFrame or are
 * built here, and are freed under the shared swigCMemOwn rules.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPathKey : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPathKey(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPathKey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPathKey obj) {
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

  ~IPathKey() {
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
          GarsatoAPIPINVOKE.delete_IPathKey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPathKey() : this(GarsatoAPIPINVOKE.new_IPathKey__SWIG_0(), true) {
  }

  public IPathKey(IPathKey other) : this(GarsatoAPIPINVOKE.new_IPathKey__SWIG_1(IPathKey.getCPtr(other)), true) {
    // The new native key is built from other's handle; a null other sends a zero handle, and any
    // pending native exception is thrown only after construction.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPathKey_isValid(swigCPtr);
  }

  public void copy(IPathKey other) {
    GarsatoAPIPINVOKE.IPathKey_copy(swigCPtr, IPathKey.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IPathKey_getID(swigCPtr), true);
  }

  public int getTick() {
    return GarsatoAPIPINVOKE.IPathKey_getTick(swigCPtr);
  }

  public InterpolationType getInterpolationType() {
    // The native int is cast without a range check, so a value with no matching member still
    // yields an InterpolationType, just an unnamed one.
    return (InterpolationType)GarsatoAPIPINVOKE.IPathKey_getInterpolationType(swigCPtr);
  }

  public Point3D getPosition() {
    // Each call creates a new owning wrapper, so calling getPosition twice yields two separate
    // objects to dispose.
    return new Point3D(GarsatoAPIPINVOKE.IPathKey_getPosition(swigCPtr), true);
  }

  public Quat getRotation() {
    return new Quat(GarsatoAPIPINVOKE.IPathKey_getRotation(swigCPtr), true);
  }

  public Point3D getCenter() {
    return new Point3D(GarsatoAPIPINVOKE.IPathKey_getCenter(swigCPtr), true);
  }

  public Transform getTransform() {
    return new Transform(GarsatoAPIPINVOKE.IPathKey_getTransform(swigCPtr), true);
  }

}

}
