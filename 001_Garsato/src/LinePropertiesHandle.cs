/*
 * Wraps a native optional holder of line properties that internal code receives with an ownership
 * flag, and manages only its lifetime.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native holder that may hold a LineProperties value. Check hasValue first.
/// </summary>
public class LinePropertiesHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LinePropertiesHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LinePropertiesHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinePropertiesHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned holder is deleted under the lock and the handle is zeroed, so Dispose can be called
  /// any number of times.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_LinePropertiesHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
