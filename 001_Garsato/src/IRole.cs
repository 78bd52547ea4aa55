/*
 * Gives managed code one native role through GarsatoAPIPINVOKE, addressed by the handle in
 * swigCPtr. Besides checking validity and copying, its getters return new wrappers over native
 * data. Disposal follows swigCMemOwn: owned roles are deleted natively, and other roles only lose
 * their handle.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IRole : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer received from native code. cMemoryOwn says whether this wrapper must delete
  /// the object on disposal, and the wrapper itself becomes the HandleRef owner.
  /// </summary>
  internal IRole(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IRole obj) {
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

  ~IRole() {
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
          GarsatoAPIPINVOKE.delete_IRole(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native role and takes ownership of it.
  /// </summary>
  public IRole() : this(GarsatoAPIPINVOKE.new_IRole__SWIG_0(), true) {
  }

  public IRole(IRole other) : this(GarsatoAPIPINVOKE.new_IRole__SWIG_1(IRole.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IRole_isValid(swigCPtr);
    return ret;
  }

  public void copy(IRole other) {
    // Passes both handles to native code, with a null other arriving as a zero handle. swigCPtr
    // and swigCMemOwn are left unchanged.
    GarsatoAPIPINVOKE.IRole_copy(swigCPtr, IRole.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IRole_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    // Garsato's String wrapper, not System.String, which has no such constructor.
    String ret = new String(GarsatoAPIPINVOKE.IRole_getName(swigCPtr), true);
    return ret;
  }

  public Permissions getPermissions() {
    Permissions ret = new Permissions(GarsatoAPIPINVOKE.IRole_getPermissions(swigCPtr), true);
    return ret;
  }

}

}
