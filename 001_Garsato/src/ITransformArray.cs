/*
 * Wraps a native list of transforms so C# can test whether it is empty, count it and read items by
 * position. The wrapper deletes the native list only when it owns it, and at most once, whether
 * through Dispose, the finalizer or after swigRelease clears ownership. Each Transform returned by
 * at is a new wrapper that owns its native value.
 */
namespace Garsato {
    public class ITransformArray : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose calls the native delete; wrappers built with false only drop
        /// their handle.
        /// </summary>
        protected bool swigCMemOwn;
        internal ITransformArray(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ITransformArray obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef swigRelease(ITransformArray obj) {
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

        ~ITransformArray() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Checking for a zero handle makes repeated Dispose calls, and a finalizer run
                // after Dispose, do nothing.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_ITransformArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public ITransformArray() : this(GarsatoAPIPINVOKE.new_ITransformArray__SWIG_0(), true) {
        }

        public ITransformArray(ITransformArray other) : this(GarsatoAPIPINVOKE.new_ITransformArray__SWIG_1(ITransformArray.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Answered natively, so it needs no call to size().
        /// </summary>
        public bool empty() {
            bool ret = GarsatoAPIPINVOKE.ITransformArray_empty(swigCPtr);
            return ret;
        }

        public int size() {
            int ret = GarsatoAPIPINVOKE.ITransformArray_size(swigCPtr);
            return ret;
        }

        /// <summary>
        /// No managed bounds check is made on index, and no pending exception is checked after this
        /// call.
        /// </summary>
        public Transform at(int index) {
            Transform ret = new Transform(GarsatoAPIPINVOKE.ITransformArray_at(swigCPtr, index), true);
            return ret;
        }
    }
}
