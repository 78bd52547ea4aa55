/*
 * Holds the font and alignment strings of an unmanaged text-properties object, reached through a
 * pointer that this wrapper deletes on dispose when it owns it. Its two public constructors give
 * owning instances, while TextPropertiesHandle.getValue gives non-owning ones. Copy and the
 * setters rethrow any SWIGPendingException left by the call.
 */
namespace Garsato {
  using System;
  using System.Runtime.InteropServices;

  public class TextProperties : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// TextPropertiesHandle.getValue passes cMemoryOwn false, so disposing that result leaves the
    /// object in place.
    /// </summary>
    internal TextProperties(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TextProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(TextProperties obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        // The flag is already false here, so this call only clears the handle.
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~TextProperties() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // A borrowed pointer is dropped without calling delete_TextProperties.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SynchroAPIPINVOKE.delete_TextProperties(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public TextProperties() : this(SynchroAPIPINVOKE.new_TextProperties__SWIG_0(), true) {
    }

    /// <summary>
    /// The native copy receives other's pointer. A null other passes zero, and any resulting error
    /// is rethrown below.
    /// </summary>
    public TextProperties(TextProperties other) : this(SynchroAPIPINVOKE.new_TextProperties__SWIG_1(TextProperties.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(TextProperties other) {
      SynchroAPIPINVOKE.TextProperties_copy(swigCPtr, TextProperties.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getFont() {
      // Each call returns a separate String wrapper with ownership true. Changes to the font go
      // through setFont.
      return new String(SynchroAPIPINVOKE.TextProperties_getFont(swigCPtr), true);
    }

    public void setFont(String font) {
      SynchroAPIPINVOKE.TextProperties_setFont(swigCPtr, String.getCPtr(font));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getAlignment() {
      return new String(SynchroAPIPINVOKE.TextProperties_getAlignment(swigCPtr), true);
    }

    /// <summary>
    /// A null alignment is passed as a zero pointer and checked for a pending exception like the
    /// other setters.
    /// </summary>
    public void setAlignment(String alignment) {
      SynchroAPIPINVOKE.TextProperties_setAlignment(swigCPtr, String.getCPtr(alignment));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
