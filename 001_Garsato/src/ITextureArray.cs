/*
 * Exposes a native collection of textures to C# as a disposable wrapper that supports counting,
 * indexed access and lookup by ID. Ownership of the native collection follows the same flag as the
 * item wrappers: the owner deletes it once, in Dispose or the finalizer, unless swigRelease has
 * handed the pointer away. Every texture the collection returns is a new ITexture that owns the
 * native value it was given.
 */
namespace Garsato {
    public class ITextureArray : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        internal ITextureArray(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ITextureArray obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Used to move the native collection into another owner: the flag is cleared first, so the
        /// Dispose that follows only zeroes this wrapper's handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(ITextureArray obj) {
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

        ~ITextureArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When the finalizer calls this, disposing is false, but the work is the same because only
        /// the native pointer is released.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_ITextureArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public ITextureArray() : this(GarsatoAPIPINVOKE.new_ITextureArray__SWIG_0(), true) {
        }

        public ITextureArray(ITextureArray other) : this(GarsatoAPIPINVOKE.new_ITextureArray__SWIG_1(ITextureArray.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public void copy(ITextureArray other) {
            GarsatoAPIPINVOKE.ITextureArray_copy(swigCPtr, ITextureArray.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Virtual, so a subclass can change how the count is read.
        /// </summary>
        public virtual int size() {
            int ret = GarsatoAPIPINVOKE.ITextureArray_size(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The index goes to the native side unchanged, with no range check in managed code; valid
        /// positions presumably run from 0 to size() minus 1.
        /// </summary>
        public virtual ITexture at(int index) {
            ITexture ret = new ITexture(GarsatoAPIPINVOKE.ITextureArray_at(swigCPtr, index), true);
            return ret;
        }

        public virtual ITexture find(ID id) {
            // A null id is passed on as a zero handle, and any native failure is rethrown right
            // after the lookup.
            ITexture ret = new ITexture(GarsatoAPIPINVOKE.ITextureArray_find(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
