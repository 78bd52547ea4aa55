/*
 * Wraps a native collection of users so C# can count it, read users by position or find one by ID.
 * Each returned IUser is a new wrapper that owns its native value. The collection itself is freed
 * through the shared ownership flag, once, in Dispose or the finalizer, and swigRelease can move
 * its pointer to a new owner instead.
 */
namespace Garsato {
    public class IUserArray : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag for the native collection, set by the internal constructor.
        /// </summary>
        protected bool swigCMemOwn;
        internal IUserArray(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(IUserArray obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// After this returns, the wrapper holds a zero handle, so later calls on it pass a null
        /// pointer to native code.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(IUserArray obj) {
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

        ~IUserArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serializes disposal with the finalizer, and the zero check stops a second
            // delete.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IUserArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public IUserArray() : this(GarsatoAPIPINVOKE.new_IUserArray__SWIG_0(), true) {
        }

        public IUserArray(IUserArray other) : this(GarsatoAPIPINVOKE.new_IUserArray__SWIG_1(IUserArray.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public void copy(IUserArray other) {
            // A null other is sent as a zero pointer, and any native error is rethrown after the
            // copy.
            GarsatoAPIPINVOKE.IUserArray_copy(swigCPtr, IUserArray.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int size() {
            int ret = GarsatoAPIPINVOKE.IUserArray_size(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The index is passed to native code unchanged, with no range check here.
        /// </summary>
        public virtual IUser at(int index) {
            IUser ret = new IUser(GarsatoAPIPINVOKE.IUserArray_at(swigCPtr, index), true);
            return ret;
        }

        public virtual IUser find(ID id) {
            // The lookup result is wrapped as owning before the pending-exception check runs.
            IUser ret = new IUser(GarsatoAPIPINVOKE.IUserArray_find(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
