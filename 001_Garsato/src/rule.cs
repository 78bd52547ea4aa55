/*
 * Wraps a native rule object through a HandleRef and forwards each accessor to GarsatoAPIPINVOKE
 * with that handle. The swigCMemOwn flag marks whether this wrapper deletes the native rule on
 * Dispose or finalization; constructors and create() set it, and swigRelease clears it. A rule
 * holds an ID, rule code, description, rate and unit, and can nest other rules as sub-rules read
 * back as an IRuleArray. Calls that take wrapper arguments check SWIGPendingException afterwards
 * and rethrow the recorded native error; calls that take only numbers or enums do not.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

  public class Rule : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal entry point used by every public constructor and by create(). Passing cMemoryOwn as
    /// true makes Dispose delete the native rule.
    /// </summary>
    internal Rule(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Rule obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Rule obj) {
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

    ~Rule() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            GarsatoAPIPINVOKE.delete_Rule(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Rule create() {
      Rule ret = new Rule(GarsatoAPIPINVOKE.Rule_create(), true);
      return ret;
    }

    public Rule() : this(GarsatoAPIPINVOKE.new_Rule__SWIG_0(), true) {
    }

    public Rule(Rule other) : this(GarsatoAPIPINVOKE.new_Rule__SWIG_1(Rule.getCPtr(other)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes this rule's handle and other's handle to Rule_copy. A null other becomes a zero
    /// handle, and any native error is rethrown here.
    /// </summary>
    public void copy(Rule other) {
      GarsatoAPIPINVOKE.Rule_copy(swigCPtr, Rule.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs on the native side with only this rule's handle, and no pending-error check follows.
    /// </summary>
    public void generateIDs() {
      GarsatoAPIPINVOKE.Rule_generateIDs(swigCPtr);
    }

    public ID getID() {
      ID ret = new ID(GarsatoAPIPINVOKE.Rule_getID(swigCPtr), true);
      return ret;
    }

    public void setID(ID value) {
      GarsatoAPIPINVOKE.Rule_setID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getRuleCode() {
      String ret = new String(GarsatoAPIPINVOKE.Rule_getRuleCode(swigCPtr), true);
      return ret;
    }

    public void setRuleCode(String value) {
      GarsatoAPIPINVOKE.Rule_setRuleCode(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getDescription() {
      String ret = new String(GarsatoAPIPINVOKE.Rule_getDescription(swigCPtr), true);
      return ret;
    }

    public void setDescription(String value) {
      GarsatoAPIPINVOKE.Rule_setDescription(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getRate() {
      double ret = GarsatoAPIPINVOKE.Rule_getRate(swigCPtr);
      return ret;
    }

    public void setRate(double value) {
      GarsatoAPIPINVOKE.Rule_setRate(swigCPtr, value);
    }

    public ResourceUnitType getUnit() {
      // The native int is cast straight to ResourceUnitType. C# does not reject a value outside
      // the enum's members, so the result can be an unnamed value.
      ResourceUnitType ret = (ResourceUnitType)GarsatoAPIPINVOKE.Rule_getUnit(swigCPtr);
      return ret;
    }

    public void setUnit(ResourceUnitType value) {
      GarsatoAPIPINVOKE.Rule_setUnit(swigCPtr, (int)value);
    }

    public IRuleArray getSubRules() {
      IRuleArray ret = new IRuleArray(GarsatoAPIPINVOKE.Rule_getSubRules(swigCPtr), true);
      return ret;
    }

    public void addSubRule(Rule rule) {
      GarsatoAPIPINVOKE.Rule_addSubRule(swigCPtr, Rule.getCPtr(rule));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native result unchanged after rethrowing any pending error, so a false return
    /// and an exception are separate outcomes.
    /// </summary>
    public bool removeSubRule(ID id) {
      bool ret = GarsatoAPIPINVOKE.Rule_removeSubRule(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void removeAllSubRules() {
      GarsatoAPIPINVOKE.Rule_removeAllSubRules(swigCPtr);
    }

  }

}
