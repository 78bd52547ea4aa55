/*
 * Wraps a native use-profile record for C#, exposing its ID, name, default flag, type, three
 * appearances, user and company IDs and its child profiles. The wrapper's ownership flag decides
 * whether Dispose or the finalizer deletes the native profile; swigRelease clears it to transfer
 * the pointer elsewhere. Child profiles come back as an IUseProfileArray whose items are
 * IUseProfile wrappers again, so profiles form a tree that callers walk through these two classes.
 * Every getter returns a new owning wrapper.
 */
namespace Garsato {
    public class IUseProfile : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set by the internal constructor and cleared before deletion or release so the profile is
        /// freed once at most.
        /// </summary>
        protected bool swigCMemOwn;
        internal IUseProfile(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this profile into native calls, with null turned into a zero
        /// pointer.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(IUseProfile obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef swigRelease(IUseProfile obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Only frees the native profile if Dispose was never called, since Dispose suppresses
        /// finalization.
        /// </summary>
        ~IUseProfile() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A handle already zeroed by an earlier Dispose or swigRelease skips the delete.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IUseProfile(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public IUseProfile() : this(GarsatoAPIPINVOKE.new_IUseProfile__SWIG_0(), true) {
        }

        public IUseProfile(IUseProfile other) : this(GarsatoAPIPINVOKE.new_IUseProfile__SWIG_1(IUseProfile.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isValid() {
            bool ret = GarsatoAPIPINVOKE.IUseProfile_isValid(swigCPtr);
            return ret;
        }

        public void copy(IUseProfile other) {
            GarsatoAPIPINVOKE.IUseProfile_copy(swigCPtr, IUseProfile.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public ID getID() {
            ID ret = new ID(GarsatoAPIPINVOKE.IUseProfile_getID(swigCPtr), true);
            return ret;
        }

        public String getName() {
            String ret = new String(GarsatoAPIPINVOKE.IUseProfile_getName(swigCPtr), true);
            return ret;
        }

        public bool IsDefaultProfile() {
            bool ret = GarsatoAPIPINVOKE.IUseProfile_IsDefaultProfile(swigCPtr);
            return ret;
        }

        public ResourceProfileType getType() {
            // The native integer is cast straight to the enum, and a C# enum cast does not reject
            // values that have no named member.
            ResourceProfileType ret = (ResourceProfileType)GarsatoAPIPINVOKE.IUseProfile_getType(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The start, active and end appearances are read by separate native calls, and each
        /// returns its own owning EntityAppearance.
        /// </summary>
        public EntityAppearance getStartAppearance() {
            EntityAppearance ret = new EntityAppearance(GarsatoAPIPINVOKE.IUseProfile_getStartAppearance(swigCPtr), true);
            return ret;
        }

        public EntityAppearance getActiveAppearance() {
            EntityAppearance ret = new EntityAppearance(GarsatoAPIPINVOKE.IUseProfile_getActiveAppearance(swigCPtr), true);
            return ret;
        }

        public EntityAppearance getEndAppearance() {
            EntityAppearance ret = new EntityAppearance(GarsatoAPIPINVOKE.IUseProfile_getEndAppearance(swigCPtr), true);
            return ret;
        }

        public ID getUserID() {
            ID ret = new ID(GarsatoAPIPINVOKE.IUseProfile_getUserID(swigCPtr), true);
            return ret;
        }

        public ID getCompanyID() {
            ID ret = new ID(GarsatoAPIPINVOKE.IUseProfile_getCompanyID(swigCPtr), true);
            return ret;
        }

        public IUseProfileArray getSubUseProfiles() {
            // Each call builds a fresh owning array, so repeated calls give independent wrappers
            // over the child profiles.
            IUseProfileArray ret = new IUseProfileArray(GarsatoAPIPINVOKE.IUseProfile_getSubUseProfiles(swigCPtr), true);
            return ret;
        }
    }
}
