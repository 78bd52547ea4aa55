/*
 * Gives managed code access to one native resource state through GarsatoAPIPINVOKE, using the
 * handle in swigCPtr. Construction either allocates a new native state or copies another one, and
 * in both cases this wrapper owns the result; swigCMemOwn then tells Dispose whether to delete it.
 * The getters read single values. getSubStates returns the nested states as an
 * IResourceStateArray, so a tree of states is walked by alternating getSubStates with that array's
 * at.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IResourceState : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IResourceState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IResourceState obj) {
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

  ~IResourceState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and an explicit Dispose from both reaching the delete. The
    // zero-handle test makes every later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResourceState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceState() : this(GarsatoAPIPINVOKE.new_IResourceState__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is passed on as a zero handle. If the native call leaves an exception pending, it
  /// is retrieved and thrown here.
  /// </summary>
  public IResourceState(IResourceState other) : this(GarsatoAPIPINVOKE.new_IResourceState__SWIG_1(IResourceState.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IResourceState_isValid(swigCPtr);
    return ret;
  }

  public void copy(IResourceState other) {
    GarsatoAPIPINVOKE.IResourceState_copy(swigCPtr, IResourceState.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IResourceState_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    // String here is the Garsato wrapper type, not System.String: members of this namespace are
    // found before the using directive, and the (IntPtr, bool) constructor exists only there.
    String ret = new String(GarsatoAPIPINVOKE.IResourceState_getName(swigCPtr), true);
    return ret;
  }

  public ColorRGB getColor() {
    ColorRGB ret = new ColorRGB(GarsatoAPIPINVOKE.IResourceState_getColor(swigCPtr), true);
    return ret;
  }

  public bool getUseOriginalTransparency() {
    bool ret = GarsatoAPIPINVOKE.IResourceState_getUseOriginalTransparency(swigCPtr);
    return ret;
  }

  public int getTransparency() {
    int ret = GarsatoAPIPINVOKE.IResourceState_getTransparency(swigCPtr);
    return ret;
  }

  public bool getVisible() {
    bool ret = GarsatoAPIPINVOKE.IResourceState_getVisible(swigCPtr);
    return ret;
  }

  public RSType getType() {
    // The cast does not check the value, so a native number with no matching RSType member still
    // becomes an RSType.
    RSType ret = (RSType)GarsatoAPIPINVOKE.IResourceState_getType(swigCPtr);
    return ret;
  }

  public IResourceStateArray getSubStates() {
    // Each call builds a new owning wrapper, which the caller must dispose.
    IResourceStateArray ret = new IResourceStateArray(GarsatoAPIPINVOKE.IResourceState_getSubStates(swigCPtr), true);
    return ret;
  }

}

}
