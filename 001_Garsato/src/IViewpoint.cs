/*
 * Wraps one viewpoint pointer returned by native code. It is constructed only internally, with an
 * ownership flag that decides whether Dispose deletes it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view of a viewpoint of a project.
/// </summary>
public class IViewpoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IViewpoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IViewpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer releases an owned viewpoint when the wrapper is
  /// collected.
  /// </summary>
  ~IViewpoint() {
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
          GarsatoAPIPINVOKE.delete_IViewpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
