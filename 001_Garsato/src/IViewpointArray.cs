/*
 * Holds a native viewpoint list pointer received by internal code, with a flag set at
 * construction. Owned lists are deleted once under a lock, and borrowed ones are only forgotten.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of viewpoints.
/// </summary>
public class IViewpointArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IViewpointArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so internal code can pass a missing list straight to native
  /// functions.
  /// </summary>
  internal static HandleRef getCPtr(IViewpointArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IViewpointArray() {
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
          GarsatoAPIPINVOKE.delete_IViewpointArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
