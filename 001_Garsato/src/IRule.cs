/*
 * Exposes one native rule to managed code through GarsatoAPIPINVOKE, using the handle in swigCPtr
 * for every call. Text values come back as Garsato String wrappers, the rate as a double and the
 * unit as a ResourceUnitType. Nested rules come back as an IRuleArray of further IRule wrappers,
 * so a rule tree is walked by alternating getSubRules with that array's at. swigCMemOwn decides
 * whether disposal deletes the native rule.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IRule : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRule(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IRule obj) {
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

  ~IRule() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under this lock, a finalizer and an explicit Dispose cannot both reach delete_IRule.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IRule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IRule() : this(GarsatoAPIPINVOKE.new_IRule__SWIG_0(), true) {
  }

  /// <summary>
  /// Throws any exception the native copy leaves pending, after the wrapper has been set up.
  /// </summary>
  public IRule(IRule other) : this(GarsatoAPIPINVOKE.new_IRule__SWIG_1(IRule.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IRule_isValid(swigCPtr);
    return ret;
  }

  public void copy(IRule other) {
    GarsatoAPIPINVOKE.IRule_copy(swigCPtr, IRule.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IRule_getID(swigCPtr), true);
    return ret;
  }

  public String getRuleCode() {
    // Garsato's own String wrapper, owning the returned native text.
    String ret = new String(GarsatoAPIPINVOKE.IRule_getRuleCode(swigCPtr), true);
    return ret;
  }

  public String getDescription() {
    String ret = new String(GarsatoAPIPINVOKE.IRule_getDescription(swigCPtr), true);
    return ret;
  }

  public double getRate() {
    double ret = GarsatoAPIPINVOKE.IRule_getRate(swigCPtr);
    return ret;
  }

  public ResourceUnitType getUnit() {
    // This cast has no range check, so native numbers outside ResourceUnitType's members pass
    // through unchanged.
    ResourceUnitType ret = (ResourceUnitType)GarsatoAPIPINVOKE.IRule_getUnit(swigCPtr);
    return ret;
  }

  public IRuleArray getSubRules() {
    // Returns a new owning IRuleArray on each call, which the caller disposes separately from this
    // rule.
    IRuleArray ret = new IRuleArray(GarsatoAPIPINVOKE.IRule_getSubRules(swigCPtr), true);
    return ret;
  }

}

}
