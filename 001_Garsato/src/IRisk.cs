/*
 * Wraps one native risk record for managed code, forwarding each call to GarsatoAPIPINVOKE with
 * the handle in swigCPtr. The wrapper owns any native object it allocates or copies. swigRelease
 * can hand that ownership away, after which Dispose only drops the handle. Risks nest: getSubRisks
 * returns an IRiskArray whose elements are again IRisk wrappers.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IRisk : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRisk(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRisk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owning wrapper with handle h, the flag becomes false, Dispose sets swigCPtr to
  /// zero without deleting, and h is returned for the caller to own. A wrapper that does not own
  /// its object throws instead.
  /// </summary>
  internal static HandleRef swigRelease(IRisk obj) {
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

  ~IRisk() {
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
          GarsatoAPIPINVOKE.delete_IRisk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IRisk() : this(GarsatoAPIPINVOKE.new_IRisk__SWIG_0(), true) {
  }

  public IRisk(IRisk other) : this(GarsatoAPIPINVOKE.new_IRisk__SWIG_1(IRisk.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IRisk_isValid(swigCPtr);
    return ret;
  }

  public void copy(IRisk other) {
    GarsatoAPIPINVOKE.IRisk_copy(swigCPtr, IRisk.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IRisk_getID(swigCPtr), true);
    return ret;
  }

  public String getDescription() {
    String ret = new String(GarsatoAPIPINVOKE.IRisk_getDescription(swigCPtr), true);
    return ret;
  }

  public RiskValueMode getValueMode() {
    // The int from native code is cast to RiskValueMode without checking that it names a member.
    RiskValueMode ret = (RiskValueMode)GarsatoAPIPINVOKE.IRisk_getValueMode(swigCPtr);
    return ret;
  }

  public IRiskArray getSubRisks() {
    IRiskArray ret = new IRiskArray(GarsatoAPIPINVOKE.IRisk_getSubRisks(swigCPtr), true);
    return ret;
  }

}

}
