/*
 * Wraps a native role object, holding its pointer in a HandleRef and forwarding every member to
 * GarsatoAPIPINVOKE with that handle. Ownership follows swigCMemOwn: constructors and create()
 * produce owning wrappers whose Dispose or finalizer deletes the native role, and swigRelease
 * transfers it away. A role carries an ID, a name and a Permissions value. Each is read into a new
 * wrapper with its ownership flag set and written by handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

  public class Role : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Role(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero handle, so the native call receives a null pointer instead of a .NET
    /// exception being raised here.
    /// </summary>
    internal static HandleRef getCPtr(Role obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Role obj) {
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

    ~Role() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Runs only after Dispose(true), so the finalizer does not run a second time on an already
      // released object.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            GarsatoAPIPINVOKE.delete_Role(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Role create() {
      Role ret = new Role(GarsatoAPIPINVOKE.Role_create(), true);
      return ret;
    }

    public Role() : this(GarsatoAPIPINVOKE.new_Role__SWIG_0(), true) {
    }

    /// <summary>
    /// The chained constructor has already stored the returned pointer as owned before this check
    /// runs. A pending native error therefore surfaces as an exception thrown from the constructor.
    /// </summary>
    public Role(Role other) : this(GarsatoAPIPINVOKE.new_Role__SWIG_1(Role.getCPtr(other)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(Role other) {
      GarsatoAPIPINVOKE.Role_copy(swigCPtr, Role.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void generateIDs() {
      GarsatoAPIPINVOKE.Role_generateIDs(swigCPtr);
    }

    public ID getID() {
      ID ret = new ID(GarsatoAPIPINVOKE.Role_getID(swigCPtr), true);
      return ret;
    }

    public void setID(ID value) {
      GarsatoAPIPINVOKE.Role_setID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getName() {
      // String here is the wrapper type with getCPtr, not System.String. The result is flagged as
      // owned by the returned wrapper.
      String ret = new String(GarsatoAPIPINVOKE.Role_getName(swigCPtr), true);
      return ret;
    }

    public void setName(String value) {
      GarsatoAPIPINVOKE.Role_setName(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Permissions getPermissions() {
      Permissions ret = new Permissions(GarsatoAPIPINVOKE.Role_getPermissions(swigCPtr), true);
      return ret;
    }

    public void setPermissions(Permissions value) {
      GarsatoAPIPINVOKE.Role_setPermissions(swigCPtr, Permissions.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
