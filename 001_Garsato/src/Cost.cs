/*
 * Ties one native cost to a managed object. The public constructor creates the native cost and
 * owns it, while the internal one wraps a pointer handed over with or without ownership. Dispose
 * or the finalizer deletes the native cost once, and only when the wrapper owns it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned wrapper of a native cost, added to risks, rates, tasks and task reports.
/// </summary>
public class Cost : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Cost(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Cost obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cost() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the handle afterwards turns every later call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Cost(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Cost() : this(GarsatoAPIPINVOKE.new_Cost(), true) {
  }

}

}
