/*
 * Wraps a native list of assigned risks, created only through the internal constructor. The
 * finalizer backs up Dispose, so an owned list that is never disposed is still freed when
 * collected.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of the risks assigned to a task.
/// </summary>
public class IAssignedRiskArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IAssignedRiskArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, which native functions receive as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IAssignedRiskArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAssignedRiskArray() {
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
          GarsatoAPIPINVOKE.delete_IAssignedRiskArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
