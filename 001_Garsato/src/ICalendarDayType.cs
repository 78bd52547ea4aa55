/*
 * Wraps one calendar day type pointer from native code. There is no public constructor, and all
 * lifetime work happens in Dispose.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view of a calendar day type.
/// </summary>
public class ICalendarDayType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn says whether this wrapper deletes the native day type on Dispose or only drops the
  /// pointer.
  /// </summary>
  internal ICalendarDayType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalendarDayType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalendarDayType() {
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
          GarsatoAPIPINVOKE.delete_ICalendarDayType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
