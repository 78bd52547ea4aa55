/*
 * Wraps one native link record and reads its ID, upstream task ID, link type, delay and delay
 * calendar ID through GarsatoAPIPINVOKE. The ID and Duration results are new owning wrappers, each
 * deleting its native value when disposed, while getType casts the native integer to LinkType.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ILink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ILink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ILink obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ILink() {
    // The finalizer passes false, but Dispose(bool) does the same work either way, so an
    // undisposed link is still deleted when collected if it owns its object.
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
          GarsatoAPIPINVOKE.delete_ILink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ILink() : this(GarsatoAPIPINVOKE.new_ILink__SWIG_0(), true) {
  }

  public ILink(ILink other) : this(GarsatoAPIPINVOKE.new_ILink__SWIG_1(ILink.getCPtr(other)), true) {
    // If the pending check throws, this wrapper already owns the returned pointer, and its
    // finalizer will delete it.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.ILink_isValid(swigCPtr);
    return ret;
  }

  public void copy(ILink other) {
    GarsatoAPIPINVOKE.ILink_copy(swigCPtr, ILink.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.ILink_getID(swigCPtr), true);
    return ret;
  }

  public ID getUpstreamTaskID() {
    ID ret = new ID(GarsatoAPIPINVOKE.ILink_getUpstreamTaskID(swigCPtr), true);
    return ret;
  }

  public LinkType getType() {
    // An integer with no LinkType member still casts without error.
    LinkType ret = (LinkType)GarsatoAPIPINVOKE.ILink_getType(swigCPtr);
    return ret;
  }

  public Duration getDelay() {
    // Duration here is a wrapper type, built from the native pointer with ownership.
    Duration ret = new Duration(GarsatoAPIPINVOKE.ILink_getDelay(swigCPtr), true);
    return ret;
  }

  public ID getDelayCalendarID() {
    ID ret = new ID(GarsatoAPIPINVOKE.ILink_getDelayCalendarID(swigCPtr), true);
    return ret;
  }

}

}
