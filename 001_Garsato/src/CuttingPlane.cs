/*
 * Holds one native cutting plane for managed code. Its setters pass the wrapper's handle straight
 * to native calls, and the ownership flag decides whether Dispose or the finalizer deletes the
 * native object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned wrapper of a native cutting plane, added to the project with AddCuttingPlane.
/// </summary>
public class CuttingPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CuttingPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CuttingPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CuttingPlane() {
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
          GarsatoAPIPINVOKE.delete_CuttingPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CuttingPlane() : this(GarsatoAPIPINVOKE.new_CuttingPlane(), true) {
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.CuttingPlane_generateIDs(swigCPtr);
  }

  /// <summary>
  /// A plain string converts to String implicitly here. The native call may leave a pending
  /// exception, which is rethrown right after so the error reaches this caller.
  /// </summary>
  public void setName(String value) {
    GarsatoAPIPINVOKE.CuttingPlane_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null Transform reaches the native call as a zero handle through getCPtr, and any error the
  /// native side leaves pending is thrown here.
  /// </summary>
  public void setTransform(Transform value) {
    GarsatoAPIPINVOKE.CuttingPlane_setTransform(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShowManipulator(bool value) {
    GarsatoAPIPINVOKE.CuttingPlane_setShowManipulator(swigCPtr, value);
  }

}

}
