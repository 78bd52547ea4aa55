/*
 * Wraps a native sphere described by a center, a radius and two direction vectors. Lifetime is
 * handled as in the other wrappers here: Dispose deletes the native object only when this instance
 * owns it, and swigRelease hands that ownership to a caller. Each getter makes one native call,
 * and each point-valued getter returns a new owning Point3D wrapper.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ISphere : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISphere(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ISphere obj) {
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

  ~ISphere() {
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
          SynchroAPIPINVOKE.delete_ISphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ISphere() : this(SynchroAPIPINVOKE.new_ISphere__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor; an error the native copy records is rethrown once the wrapper has been
  /// built.
  /// </summary>
  public ISphere(ISphere other) : this(SynchroAPIPINVOKE.new_ISphere__SWIG_1(ISphere.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ISphere_isValid(swigCPtr);
  }

  public void copy(ISphere other) {
    SynchroAPIPINVOKE.ISphere_copy(swigCPtr, ISphere.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getCenter() {
    return new Point3D(SynchroAPIPINVOKE.ISphere_getCenter(swigCPtr), true);
  }

  /// <summary>
  /// Returned as a plain double, so unlike the vector getters there is no wrapper to dispose.
  /// </summary>
  public double getRadius() {
    return SynchroAPIPINVOKE.ISphere_getRadius(swigCPtr);
  }

  /// <summary>
  /// Direction vectors use the same Point3D type as the center.
  /// </summary>
  public Point3D getAxisVector() {
    return new Point3D(SynchroAPIPINVOKE.ISphere_getAxisVector(swigCPtr), true);
  }

  public Point3D getOrthoVector() {
    return new Point3D(SynchroAPIPINVOKE.ISphere_getOrthoVector(swigCPtr), true);
  }
}

}
