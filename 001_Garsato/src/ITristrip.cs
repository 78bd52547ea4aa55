/*
 * Presents a native triangle-strip mesh to C# as a disposable wrapper that reads its points,
 * indices, optional vertex normals and optional per-vertex parameters. The wrapper deletes the
 * native object only when it owns it; Dispose and the finalizer share one locked path, and
 * swigRelease can pass the pointer on instead. Each array getter returns a new owning wrapper, so
 * every call allocates a separate native-backed array that should be disposed.
 */
namespace Garsato {
    public class ITristrip : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag; cleared before the native delete or before release so the mesh is never
        /// freed twice through this wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        internal ITristrip(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ITristrip obj) {
            if (obj != null)
                return obj.swigCPtr;

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Throws when this wrapper does not own the memory, because ownership it never had cannot
        /// be handed on.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(ITristrip obj) {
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

        ~ITristrip() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking the instance serializes the finalizer thread with an explicit Dispose on
            // another thread.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_ITristrip(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public ITristrip() : this(GarsatoAPIPINVOKE.new_ITristrip__SWIG_0(), true) {
        }

        public ITristrip(ITristrip other) : this(GarsatoAPIPINVOKE.new_ITristrip__SWIG_1(ITristrip.getCPtr(other)), true) {
            // Any failure raised while copying natively is stored as pending and thrown here.
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isValid() {
            bool ret = GarsatoAPIPINVOKE.ITristrip_isValid(swigCPtr);
            return ret;
        }

        public void copy(ITristrip other) {
            GarsatoAPIPINVOKE.ITristrip_copy(swigCPtr, ITristrip.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public IPoint3DArray getPoints() {
            IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.ITristrip_getPoints(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Together with getPoints, this gives the geometry, as the point list and an integer index
        /// list.
        /// </summary>
        public IntArray getIndices() {
            IntArray ret = new IntArray(GarsatoAPIPINVOKE.ITristrip_getIndices(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The has- methods let callers test whether the optional normal and parameter data are
        /// present before fetching them.
        /// </summary>
        public bool hasVertexNormals() {
            bool ret = GarsatoAPIPINVOKE.ITristrip_hasVertexNormals(swigCPtr);
            return ret;
        }

        public FloatArray getVertexNormals() {
            FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.ITristrip_getVertexNormals(swigCPtr), true);
            return ret;
        }

        public bool hasVertexParameters() {
            bool ret = GarsatoAPIPINVOKE.ITristrip_hasVertexParameters(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The count comes straight from the native object, and the wrapper does nothing to relate
        /// it to the length of getVertexParameters.
        /// </summary>
        public int getNumberOfParametersPerVertex() {
            int ret = GarsatoAPIPINVOKE.ITristrip_getNumberOfParametersPerVertex(swigCPtr);
            return ret;
        }

        public FloatArray getVertexParameters() {
            FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.ITristrip_getVertexParameters(swigCPtr), true);
            return ret;
        }
    }
}
