/*
 * Wraps one native extrusion. The public constructor allocates it and owns it, while the internal
 * constructor wraps pointers from native calls with or without ownership.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned wrapper of a native extrusion, inserted into the open entity with InsertExtrusion.
/// </summary>
public class Extrusion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Extrusion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// causing a managed null reference error.
  /// </summary>
  internal static HandleRef getCPtr(Extrusion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Extrusion() {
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
          GarsatoAPIPINVOKE.delete_Extrusion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Extrusion() : this(GarsatoAPIPINVOKE.new_Extrusion(), true) {
  }

}

}
