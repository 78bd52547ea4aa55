/*
 * Wraps a native risk object behind a HandleRef and forwards each member to a GarsatoAPIPINVOKE
 * entry point, passing that handle as the first argument. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object. Instances made by the constructors or
 * create() own it, while swigRelease hands ownership to the caller. Methods that take wrapper
 * arguments check SWIGPendingException afterwards and rethrow any error the native call recorded.
 * Sub-risks are attached through addSubRisk and read back as an IRiskArray.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

  public class Risk : IDisposable {
    /// <summary>
    /// Holds this wrapper together with the native pointer, so the wrapper stays reachable for the
    /// length of each native call that receives it. It is reset to zero once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Risk(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Risk obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Gives up ownership. It throws if this wrapper does not own its native object. Otherwise it
    /// clears the flag first, so the following Dispose only zeroes the handle without deleting, and
    /// returns the handle captured before that. A null argument yields a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(Risk obj) {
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

    ~Risk() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock stops the finalizer and an explicit Dispose from both deleting the native object.
      // The first caller zeroes the handle, so any later call finds IntPtr.Zero and does nothing.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            GarsatoAPIPINVOKE.delete_Risk(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Risk create() {
      Risk ret = new Risk(GarsatoAPIPINVOKE.Risk_create(), true);
      return ret;
    }

    public Risk() : this(GarsatoAPIPINVOKE.new_Risk__SWIG_0(), true) {
    }

    public Risk(Risk other) : this(GarsatoAPIPINVOKE.new_Risk__SWIG_1(Risk.getCPtr(other)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(Risk other) {
      GarsatoAPIPINVOKE.Risk_copy(swigCPtr, Risk.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void generateIDs() {
      GarsatoAPIPINVOKE.Risk_generateIDs(swigCPtr);
    }

    public ID getID() {
      ID ret = new ID(GarsatoAPIPINVOKE.Risk_getID(swigCPtr), true);
      return ret;
    }

    public void setID(ID value) {
      GarsatoAPIPINVOKE.Risk_setID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getDescription() {
      String ret = new String(GarsatoAPIPINVOKE.Risk_getDescription(swigCPtr), true);
      return ret;
    }

    public void setDescription(String value) {
      GarsatoAPIPINVOKE.Risk_setDescription(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public RiskValueMode getValueMode() {
      RiskValueMode ret = (RiskValueMode)GarsatoAPIPINVOKE.Risk_getValueMode(swigCPtr);
      return ret;
    }

    public void setValueMode(RiskValueMode value) {
      GarsatoAPIPINVOKE.Risk_setValueMode(swigCPtr, (int)value);
    }

    public IRiskArray getSubRisks() {
      IRiskArray ret = new IRiskArray(GarsatoAPIPINVOKE.Risk_getSubRisks(swigCPtr), true);
      return ret;
    }

    public void addSubRisk(Risk risk) {
      GarsatoAPIPINVOKE.Risk_addSubRisk(swigCPtr, Risk.getCPtr(risk));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool removeSubRisk(ID id) {
      bool ret = GarsatoAPIPINVOKE.Risk_removeSubRisk(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void removeAllSubRisks() {
      GarsatoAPIPINVOKE.Risk_removeAllSubRisks(swigCPtr);
    }

  }

}
