/*
 * Wraps an unmanaged texture record with an ID, name, definition, source ID and import-time name.
 * Each field is read as a fresh owning wrapper and written by passing a wrapper's pointer.
 * Instances come from create(), the public constructors or the internal pointer constructor, and
 * ownership decides whether Dispose or the finalizer deletes the object. The setters, the copy
 * operations and the constructors that take arguments rethrow any SWIGPendingException, while
 * generateIDs and the getters do not check it.
 */
namespace Garsato {
  using System;
  using System.Runtime.InteropServices;

  public class Texture : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Texture(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Texture obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Texture obj) {
      if (obj != null) {
        // Only an owning wrapper can release. A borrowed one throws ApplicationException and keeps
        // its pointer.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        // Ownership is already false, so Dispose zeroes this wrapper without deleting, and the
        // caller gets the live pointer.
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Texture() {
      // This runs only if Dispose was never called, because Dispose suppresses finalization.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before delete_Texture, so no path can delete the same object
          // twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SynchroAPIPINVOKE.delete_Texture(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Texture create() {
      // The new wrapper owns the object, so it is deleted on Dispose or finalization unless it is
      // released first.
      return new Texture(SynchroAPIPINVOKE.Texture_create(), true);
    }

    public Texture() : this(SynchroAPIPINVOKE.new_Texture__SWIG_0(), true) {
    }

    public Texture(Texture other) : this(SynchroAPIPINVOKE.new_Texture__SWIG_1(Texture.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(Texture other) {
      SynchroAPIPINVOKE.Texture_copy(swigCPtr, Texture.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Name and definition are passed as String pointers. A null argument becomes zero, and errors
    /// are rethrown below.
    /// </summary>
    public Texture(String name, String definition) : this(SynchroAPIPINVOKE.new_Texture__SWIG_2(String.getCPtr(name), String.getCPtr(definition)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No pending-exception check follows here, unlike the setters.
    /// </summary>
    public void generateIDs() {
      SynchroAPIPINVOKE.Texture_generateIDs(swigCPtr);
    }

    public ID getID() {
      // getID and getSourceID each return a separate owning ID, so each result needs its own
      // disposal.
      return new ID(SynchroAPIPINVOKE.Texture_getID(swigCPtr), true);
    }

    public void setID(ID value) {
      SynchroAPIPINVOKE.Texture_setID(swigCPtr, ID.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getName() {
      return new String(SynchroAPIPINVOKE.Texture_getName(swigCPtr), true);
    }

    public void setName(String value) {
      SynchroAPIPINVOKE.Texture_setName(swigCPtr, String.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getDefinition() {
      return new String(SynchroAPIPINVOKE.Texture_getDefinition(swigCPtr), true);
    }

    public void setDefinition(String value) {
      SynchroAPIPINVOKE.Texture_setDefinition(swigCPtr, String.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ID getSourceID() {
      return new ID(SynchroAPIPINVOKE.Texture_getSourceID(swigCPtr), true);
    }

    public void setSourceID(ID value) {
      // A null value passes a zero pointer to Texture_setSourceID and is then checked like the
      // other setters.
      SynchroAPIPINVOKE.Texture_setSourceID(swigCPtr, ID.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getNameOnImport() {
      // Like getName and getDefinition, this builds a new owning String on every call.
      return new String(SynchroAPIPINVOKE.Texture_getNameOnImport(swigCPtr), true);
    }

    public void setNameOnImport(String value) {
      SynchroAPIPINVOKE.Texture_setNameOnImport(swigCPtr, String.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
