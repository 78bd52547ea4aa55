/*
 * Wraps a native user record so C# can read its ID, name, login, email, phone numbers, role and
 * company IDs, permissions and a boolean LDAP property. The wrapper owns the native object only
 * when it is built with the ownership flag; then Dispose or the finalizer deletes it once, and
 * swigRelease can transfer it. String and ID getters each return a new owning wrapper per call,
 * which the caller should dispose.
 */
namespace Garsato {
    public class IUser : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Whether this wrapper must delete the native user; it is cleared before deletion or
        /// transfer so the object is never deleted twice through this wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        internal IUser(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null user becomes a zero handle, which is what the native copy receives when null is
        /// passed.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(IUser obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Ownership can only be handed on by a wrapper that holds it; otherwise this throws an
        /// ApplicationException.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(IUser obj) {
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

        ~IUser() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock and the zero check together keep the finalizer and an explicit Dispose from
            // both deleting the user.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IUser(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public IUser() : this(GarsatoAPIPINVOKE.new_IUser__SWIG_0(), true) {
        }

        public IUser(IUser other) : this(GarsatoAPIPINVOKE.new_IUser__SWIG_1(IUser.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isValid() {
            bool ret = GarsatoAPIPINVOKE.IUser_isValid(swigCPtr);
            return ret;
        }

        public void copy(IUser other) {
            GarsatoAPIPINVOKE.IUser_copy(swigCPtr, IUser.getCPtr(other));
            // Native errors during the copy surface here as a rethrown pending exception.
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public ID getID() {
            ID ret = new ID(GarsatoAPIPINVOKE.IUser_getID(swigCPtr), true);
            return ret;
        }

        public String getName() {
            String ret = new String(GarsatoAPIPINVOKE.IUser_getName(swigCPtr), true);
            return ret;
        }

        public String getLogin() {
            String ret = new String(GarsatoAPIPINVOKE.IUser_getLogin(swigCPtr), true);
            return ret;
        }

        public String getEmail() {
            String ret = new String(GarsatoAPIPINVOKE.IUser_getEmail(swigCPtr), true);
            return ret;
        }

        public String getTelephoneNumber() {
            // The landline and mobile numbers come from separate native calls and arrive as
            // separate String wrappers.
            String ret = new String(GarsatoAPIPINVOKE.IUser_getTelephoneNumber(swigCPtr), true);
            return ret;
        }

        public String getMobileTelephoneNumber() {
            String ret = new String(GarsatoAPIPINVOKE.IUser_getMobileTelephoneNumber(swigCPtr), true);
            return ret;
        }

        public ID getRoleID() {
            ID ret = new ID(GarsatoAPIPINVOKE.IUser_getRoleID(swigCPtr), true);
            return ret;
        }

        public ID getCompanyID() {
            ID ret = new ID(GarsatoAPIPINVOKE.IUser_getCompanyID(swigCPtr), true);
            return ret;
        }

        public Permissions getPermissions() {
            // Permissions arrive as an owning wrapper created on every call, not as a cached
            // field.
            Permissions ret = new Permissions(GarsatoAPIPINVOKE.IUser_getPermissions(swigCPtr), true);
            return ret;
        }

        public bool getLdapProperty() {
            // Passed through from the native side as a plain bool, with no wrapper to dispose.
            bool ret = GarsatoAPIPINVOKE.IUser_getLdapProperty(swigCPtr);
            return ret;
        }
    }
}
