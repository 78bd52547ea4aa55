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

  public int size() {
    return GarsatoAPIPINVOKE.IViewpointArray_size(swigCPtr);
  }

  public IViewpoint at(int index) {
    return new IViewpoint(GarsatoAPIPINVOKE.IViewpointArray_at(swigCPtr, index), true);
  }

  public IViewpoint find(ID id) {
    IViewpoint ret = new IViewpoint(GarsatoAPIPINVOKE.IViewpointArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
