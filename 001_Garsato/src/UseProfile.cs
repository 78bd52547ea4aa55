/*
 * Wraps a native use-profile object behind a managed handle, and every getter and setter forwards
 * to a GarsatoAPIPINVOKE call on swigCPtr. The swigCMemOwn flag decides whether Dispose or the
 * finalizer deletes the native object, and swigRelease can hand that duty to the native side.
 * Every call that takes another wrapper as an argument checks afterwards for an exception recorded
 * during the native call and rethrows it in managed code. Calls without wrapper arguments skip
 * that check.
 */
namespace Garsato {
  public class UseProfile : global::System.IDisposable {
    /// <summary>
    /// The HandleRef keeps this wrapper reachable while a native call runs. After disposal it holds
    /// a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the native object. It is cleared on deletion or release,
    /// so deletion happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
    
    /// <summary>
    /// Pass false for a pointer owned elsewhere. The pointer is stored as given.
    /// </summary>
    internal UseProfile(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    /// raising a managed NullReferenceException.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(UseProfile obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clears the flag before Dispose, so Dispose only zeroes the handle without deleting, and
    /// returns the original pointer for the native side to adopt. It throws when this wrapper does
    /// not own the memory, and a null argument yields a zero handle.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(UseProfile obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// The finalizer passes false. Only the native memory is released here.
    /// </summary>
    ~UseProfile() {
      Dispose(false);
    }

    /// <summary>
    /// After explicit disposal, finalization is suppressed, so cleanup does not run a second time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock keeps concurrent callers of Dispose from both deleting the object. The zero check
    /// makes repeated calls no-ops. The handle is reset even when not owning, so later calls pass a
    /// null pointer.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            GarsatoAPIPINVOKE.delete_UseProfile(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Obtains the object from a native factory call rather than new_UseProfile__SWIG_0, and the
    /// wrapper owns the result.
    /// </summary>
    public static UseProfile create() {
      global::System.IntPtr cPtr = GarsatoAPIPINVOKE.UseProfile_create();
      UseProfile ret = new UseProfile(cPtr, true);
      return ret;
    }

    public UseProfile() : this(GarsatoAPIPINVOKE.new_UseProfile__SWIG_0(), true) {
    }

    /// <summary>
    /// A null other reaches the native copy as a zero pointer.
    /// </summary>
    public UseProfile(UseProfile other) : this(GarsatoAPIPINVOKE.new_UseProfile__SWIG_1(UseProfile.getCPtr(other)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites this profile's native state from other, leaving ownership of both wrappers
    /// unchanged.
    /// </summary>
    public void copy(UseProfile other) {
      GarsatoAPIPINVOKE.UseProfile_copy(swigCPtr, UseProfile.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void generateIDs() {
      GarsatoAPIPINVOKE.UseProfile_generateIDs(swigCPtr);
    }

    /// <summary>
    /// Each call builds a new wrapper that is marked as owner of the pointer the native getter
    /// returns. The same pattern applies to the name, appearance, user, company and sub-profile
    /// getters.
    /// </summary>
    public ID getID() {
      ID ret = new ID(GarsatoAPIPINVOKE.UseProfile_getID(swigCPtr), true);
      return ret;
    }

    public void setID(ID value) {
      GarsatoAPIPINVOKE.UseProfile_setID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getName() {
      String ret = new String(GarsatoAPIPINVOKE.UseProfile_getName(swigCPtr), true);
      return ret;
    }

    public void setName(String value) {
      GarsatoAPIPINVOKE.UseProfile_setName(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDefaultProfile() {
      bool ret = GarsatoAPIPINVOKE.UseProfile_IsDefaultProfile(swigCPtr);
      return ret;
    }

    public ResourceProfileType getType() {
      // The native side returns an int that is cast to the enum, and setType casts back with
      // (int).
      ResourceProfileType ret = (ResourceProfileType)GarsatoAPIPINVOKE.UseProfile_getType(swigCPtr);
      return ret;
    }

    public void setType(ResourceProfileType value) {
      GarsatoAPIPINVOKE.UseProfile_setType(swigCPtr, (int)value);
    }

    public EntityAppearance getStartAppearance() {
      EntityAppearance ret = new EntityAppearance(GarsatoAPIPINVOKE.UseProfile_getStartAppearance(swigCPtr), true);
      return ret;
    }

    public void setStartAppearance(EntityAppearance value) {
      GarsatoAPIPINVOKE.UseProfile_setStartAppearance(swigCPtr, EntityAppearance.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityAppearance getActiveAppearance() {
      EntityAppearance ret = new EntityAppearance(GarsatoAPIPINVOKE.UseProfile_getActiveAppearance(swigCPtr), true);
      return ret;
    }

    public void setActiveAppearance(EntityAppearance value) {
      GarsatoAPIPINVOKE.UseProfile_setActiveAppearance(swigCPtr, EntityAppearance.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public EntityAppearance getEndAppearance() {
      EntityAppearance ret = new EntityAppearance(GarsatoAPIPINVOKE.UseProfile_getEndAppearance(swigCPtr), true);
      return ret;
    }

    public void setEndAppearance(EntityAppearance value) {
      GarsatoAPIPINVOKE.UseProfile_setEndAppearance(swigCPtr, EntityAppearance.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ID getUserID() {
      ID ret = new ID(GarsatoAPIPINVOKE.UseProfile_getUserID(swigCPtr), true);
      return ret;
    }

    public void setUserID(ID value) {
      GarsatoAPIPINVOKE.UseProfile_setUserID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ID getCompanyID() {
      ID ret = new ID(GarsatoAPIPINVOKE.UseProfile_getCompanyID(swigCPtr), true);
      return ret;
    }

    public void setCompanyID(ID value) {
      GarsatoAPIPINVOKE.UseProfile_setCompanyID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public IUseProfileArray getSubUseProfiles() {
      IUseProfileArray ret = new IUseProfileArray(GarsatoAPIPINVOKE.UseProfile_getSubUseProfiles(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Only the pointer is passed, and this argument keeps its own ownership flag.
    /// </summary>
    public void addSubUseProfile(UseProfile useProfile) {
      GarsatoAPIPINVOKE.UseProfile_addSubUseProfile(swigCPtr, UseProfile.getCPtr(useProfile));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native removal result is kept until the pending-exception check has run, then returned.
    /// </summary>
    public bool removeSubUseProfile(ID id) {
      bool ret = GarsatoAPIPINVOKE.UseProfile_removeSubUseProfile(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void removeAllSubUseProfiles() {
      GarsatoAPIPINVOKE.UseProfile_removeAllSubUseProfiles(swigCPtr);
    }

  }
}
