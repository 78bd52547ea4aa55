/*
 * Wraps an unmanaged handle that may or may not hold a TextProperties value. hasValue reports
 * whether one is held, getValue returns null or a non-owning TextProperties over it, and setValue
 * passes a TextProperties pointer in. Disposal and ownership follow the same swigCMemOwn pattern
 * as the value classes.
 */
namespace Garsato {
  using System;
  using System.Runtime.InteropServices;

  public class TextPropertiesHandle : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal TextPropertiesHandle(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TextPropertiesHandle obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(TextPropertiesHandle obj) {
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

    ~TextPropertiesHandle() {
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
            SynchroAPIPINVOKE.delete_TextPropertiesHandle(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public TextPropertiesHandle() : this(SynchroAPIPINVOKE.new_TextPropertiesHandle__SWIG_0(), true) {
    }

    /// <summary>
    /// Passes value's pointer. A null value passes zero, and any pending exception is rethrown.
    /// </summary>
    public TextPropertiesHandle(TextProperties value) : this(SynchroAPIPINVOKE.new_TextPropertiesHandle__SWIG_1(TextProperties.getCPtr(value)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The copy constructor uses its own entry point, separate from the value constructor above.
    /// </summary>
    public TextPropertiesHandle(TextPropertiesHandle other) : this(SynchroAPIPINVOKE.new_TextPropertiesHandle__SWIG_3(TextPropertiesHandle.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool hasValue() {
      return SynchroAPIPINVOKE.TextPropertiesHandle_hasValue(swigCPtr);
    }

    public TextProperties getValue() {
      // A zero pointer becomes null, so check the result for null, or call hasValue first.
      IntPtr cPtr = SynchroAPIPINVOKE.TextPropertiesHandle_getValue(swigCPtr);
      // Ownership is false, so disposing or finalizing the returned wrapper does not delete the
      // held object.
      return (cPtr == IntPtr.Zero) ? null : new TextProperties(cPtr, false);
    }

    public void setValue(TextProperties value) {
      // A null value is passed as a zero pointer. Anything left pending by the call is rethrown.
      SynchroAPIPINVOKE.TextPropertiesHandle_setValue(swigCPtr, TextProperties.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
