/*
 * Wraps a native text object behind a managed handle so C# code can create, copy and read it
 * through P/Invoke calls. Each instance holds a native pointer and a flag saying whether this
 * wrapper must free it. Dispose or the finalizer frees the pointer once, and swigRelease hands it
 * to another owner instead. The getters return new owning wrappers for the center point and the
 * string.
 */
namespace Garsato {
    public class IText : System.IDisposable {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected
        /// while a native call is still using the pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        internal IText(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(IText obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Clearing the flag before Dispose makes Dispose zero the handle without deleting, so the
        /// returned pointer stays live for its new owner; a wrapper that does not own its memory
        /// throws instead.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(IText obj) {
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

        ~IText() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock keeps an explicit Dispose and the finalizer from deleting the same pointer
            // twice, and after the first pass the zero handle turns later calls into no-ops.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IText(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public IText() : this(GarsatoAPIPINVOKE.new_IText__SWIG_0(), true) {
        }

        public IText(IText other) : this(GarsatoAPIPINVOKE.new_IText__SWIG_1(IText.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isValid() {
            bool ret = GarsatoAPIPINVOKE.IText_isValid(swigCPtr);
            return ret;
        }

        public void copy(IText other) {
            GarsatoAPIPINVOKE.IText_copy(swigCPtr, IText.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public Point3D getCenter() {
            Point3D ret = new Point3D(GarsatoAPIPINVOKE.IText_getCenter(swigCPtr), true);
            return ret;
        }

        public String getText() {
            String ret = new String(GarsatoAPIPINVOKE.IText_getText(swigCPtr), true);
            return ret;
        }
    }
}
