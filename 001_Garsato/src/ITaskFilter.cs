/*
 * Wraps a native task filter record and exposes its ID, name, company ID and filter mode.
 * Instances come from the constructors or from ITaskFilterArray, and each getter calls native code
 * through swigCPtr and wraps any returned object as owned by the caller. The native object is
 * deleted once, by Dispose or the finalizer, when this wrapper owns it, or handed back to native
 * code through swigRelease. The copy constructor and copy rethrow an error that native code
 * records during the call.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskFilter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native filter; it is false after release or disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITaskFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITaskFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller, leaving this wrapper with a zero handle; calling it on a
  /// wrapper that does not own its object throws.
  /// </summary>
  internal static HandleRef swigRelease(ITaskFilter obj) {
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

  ~ITaskFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero-handle check make repeated or concurrent disposal harmless; the disposing
  /// argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskFilter() : this(SynchroAPIPINVOKE.new_ITaskFilter__SWIG_0(), true) {
  }

  public ITaskFilter(ITaskFilter other) : this(SynchroAPIPINVOKE.new_ITaskFilter__SWIG_1(ITaskFilter.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.ITaskFilter_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both handles go to native code; this wrapper's pointer is unchanged, and a native error raised
  /// during the copy is rethrown.
  /// </summary>
  public void copy(ITaskFilter other) {
    SynchroAPIPINVOKE.ITaskFilter_copy(swigCPtr, ITaskFilter.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITaskFilter_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    // Garsato's String wrapper, not System.String; the returned object is owned by the caller.
    String ret = new String(SynchroAPIPINVOKE.ITaskFilter_getName(swigCPtr), true);
    return ret;
  }

  public ID getCompanyID() {
    // Returns a new owned ID wrapper on each call, separate from the one getID returns.
    ID ret = new ID(SynchroAPIPINVOKE.ITaskFilter_getCompanyID(swigCPtr), true);
    return ret;
  }

  public FilterMode getFilterMode() {
    // Cast from the native integer without validation, so an unknown value passes through as an
    // unnamed FilterMode.
    FilterMode ret = (FilterMode)SynchroAPIPINVOKE.ITaskFilter_getFilterMode(swigCPtr);
    return ret;
  }
}

}
