/*
 * Gives C# a disposable view of a native collection of use profiles, with a count, positional
 * access and lookup by ID. It is the container returned by IUseProfile.getSubUseProfiles, and each
 * item it yields is a new owning IUseProfile. The collection itself is deleted only by an owning
 * wrapper, at most once, in Dispose or the finalizer, unless swigRelease has handed its pointer
 * away.
 */
namespace Garsato {
    public class IUseProfileArray : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When false, this wrapper is a view over a collection owned elsewhere, so Dispose only
        /// clears the handle.
        /// </summary>
        protected bool swigCMemOwn;
        internal IUseProfileArray(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(IUseProfileArray obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Returns the pointer after clearing ownership and disposing, which leaves this wrapper
        /// unusable with a zero handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(IUseProfileArray obj) {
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

        ~IUseProfileArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Repeated Dispose calls stop here because the handle was zeroed on the first
                // call.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IUseProfileArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public IUseProfileArray() : this(GarsatoAPIPINVOKE.new_IUseProfileArray__SWIG_0(), true) {
        }

        public IUseProfileArray(IUseProfileArray other) : this(GarsatoAPIPINVOKE.new_IUseProfileArray__SWIG_1(IUseProfileArray.getCPtr(other)), true) {
            // The copy constructor rethrows any native error at once, after the pointer has been
            // wrapped.
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public void copy(IUseProfileArray other) {
            GarsatoAPIPINVOKE.IUseProfileArray_copy(swigCPtr, IUseProfileArray.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int size() {
            int ret = GarsatoAPIPINVOKE.IUseProfileArray_size(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The index is not range-checked in managed code, and unlike find, this method does not
        /// check for a pending exception.
        /// </summary>
        public virtual IUseProfile at(int index) {
            IUseProfile ret = new IUseProfile(GarsatoAPIPINVOKE.IUseProfileArray_at(swigCPtr, index), true);
            return ret;
        }

        public virtual IUseProfile find(ID id) {
            // ID.getCPtr maps a null id to a zero pointer before the native lookup runs.
            IUseProfile ret = new IUseProfile(GarsatoAPIPINVOKE.IUseProfileArray_find(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
