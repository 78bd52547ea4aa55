/*
 * Wraps a resource assignment handed out by native code. There is no public constructor, so
 * instances only come from internal code passing a pointer and an ownership flag.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view of a resource assigned to a task.
/// </summary>
public class IAssignedResource : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IAssignedResource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAssignedResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAssignedResource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Owned pointers are deleted once under the lock, while borrowed ones are only cleared and stay
  /// with their owner.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IAssignedResource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
