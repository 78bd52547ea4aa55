/*
 * Gives managed code a disposable handle to a native texture record, which exposes its ID, name,
 * definition, source ID and name on import. The constructor taking a pointer and a flag records
 * whether this wrapper owns the native memory. Dispose, the finalizer and swigRelease all go
 * through that flag, so the object is deleted at most once. Each getter wraps a freshly returned
 * native value that the caller then owns.
 */
namespace Garsato {
    public class ITexture : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native texture; swigRelease
        /// and Dispose both set it to false before giving up the pointer.
        /// </summary>
        protected bool swigCMemOwn;
        internal ITexture(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle, so passing null to copy or the copy constructor
        /// sends a null pointer to the native side.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(ITexture obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef swigRelease(ITexture obj) {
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

        ~ITexture() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the object was already disposed or released, so nothing is
                // deleted again.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_ITexture(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public ITexture() : this(GarsatoAPIPINVOKE.new_ITexture__SWIG_0(), true) {
        }

        public ITexture(ITexture other) : this(GarsatoAPIPINVOKE.new_ITexture__SWIG_1(ITexture.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isValid() {
            bool ret = GarsatoAPIPINVOKE.ITexture_isValid(swigCPtr);
            return ret;
        }

        public void copy(ITexture other) {
            GarsatoAPIPINVOKE.ITexture_copy(swigCPtr, ITexture.getCPtr(other));
            // Native failures are parked as a pending exception and rethrown here, right after the
            // call that raised them.
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public ID getID() {
            // The result is constructed as owning, so every call gives a separate wrapper that the
            // caller should dispose.
            ID ret = new ID(GarsatoAPIPINVOKE.ITexture_getID(swigCPtr), true);
            return ret;
        }

        public String getName() {
            String ret = new String(GarsatoAPIPINVOKE.ITexture_getName(swigCPtr), true);
            return ret;
        }

        public String getDefinition() {
            String ret = new String(GarsatoAPIPINVOKE.ITexture_getDefinition(swigCPtr), true);
            return ret;
        }

        public ID getSourceID() {
            ID ret = new ID(GarsatoAPIPINVOKE.ITexture_getSourceID(swigCPtr), true);
            return ret;
        }

        public String getNameOnImport() {
            String ret = new String(GarsatoAPIPINVOKE.ITexture_getNameOnImport(swigCPtr), true);
            return ret;
        }
    }
}
