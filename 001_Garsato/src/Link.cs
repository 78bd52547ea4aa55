/*
 * Wraps a native link. The public constructor allocates one that this wrapper owns, while the
 * internal constructor wraps pointers returned by native calls, and Dispose deletes only owned
 * links, once.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned wrapper of a native link between two tasks.
/// </summary>
public class Link : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Link(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing no link to a native call sends a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Link obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Link() {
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
          GarsatoAPIPINVOKE.delete_Link(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Link() : this(GarsatoAPIPINVOKE.new_Link(), true) {
  }

}

}
