/*
 * Wraps two native objects behind managed classes that hold a raw handle and forward every call
 * through SynchroAPIPINVOKE. Each wrapper records whether it owns its native object: owners delete
 * it on Dispose or finalization, non-owners only drop the handle. Calls that pass other wrappers
 * check SWIGPendingException afterwards, so an error recorded on the native side comes back as a
 * managed exception. Results built natively come back as new owning wrappers that the caller must
 * dispose.
 */
namespace Garsato {
    public class Quat : System.IDisposable {
        /// <summary>
        /// Wrapping the pointer in a HandleRef that references this wrapper keeps the wrapper
        /// reachable during each native call, so the finalizer cannot delete the object mid-call.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object. When false, the object belongs to someone
        /// else and only the handle is cleared.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Used by factory-style methods below, which always pass true because the native call
        /// hands back a fresh object.
        /// </summary>
        internal Quat(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr    = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle rather than a NullReferenceException, so null
        /// arguments reach the native side as a null pointer.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Quat obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Transfers ownership out of the wrapper. For an owned wrapper around pointer P it returns
        /// P, clears the flag, and the following Dispose then zeroes the handle without deleting,
        /// so the receiver now owns P. Unowned wrappers throw because there is nothing to hand
        /// over.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(Quat obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }

                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // The flag must be cleared before Dispose; otherwise Dispose would delete the
                // object being handed over.
                obj.swigCMemOwn                              = false;
                obj.Dispose();
                return ptr;
            }

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Runs only if Dispose was never called, and still frees the native object when owned.
        /// </summary>
        ~Quat() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // After explicit disposal the native object is already gone, so the finalizer is
            // skipped.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock and the zero-handle test make repeated or concurrent disposal a no-op after
            // the first.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete so a re-entrant call cannot delete the same
                        // pointer twice.
                        swigCMemOwn = false;
                        SynchroAPIPINVOKE.delete_Quat(swigCPtr);
                    }

                    // The handle is zeroed whether or not it was owned, so the wrapper never
                    // touches the native object afterwards.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public Quat() : this(SynchroAPIPINVOKE.new_Quat__SWIG_0(), true) {
        }

        /// <summary>
        /// Native copy of other. A null other is passed as a zero handle, and any native complaint
        /// surfaces as the pending exception.
        /// </summary>
        public Quat(Quat other) : this(SynchroAPIPINVOKE.new_Quat__SWIG_1(getCPtr(other)), true) {
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public Quat(double x, double y, double z, double w)
            : this(SynchroAPIPINVOKE.new_Quat__SWIG_2(x, y, z, w), true) {
        }

        /// <summary>
        /// Overwrites this object's native state from other in place, without creating a new native
        /// object.
        /// </summary>
        public void copy(Quat other) {
            SynchroAPIPINVOKE.Quat_copy(swigCPtr, getCPtr(other));
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setX(double value) {
            SynchroAPIPINVOKE.Quat_setX(swigCPtr, value);
        }

        public void setY(double value) {
            SynchroAPIPINVOKE.Quat_setY(swigCPtr, value);
        }

        public void setZ(double value) {
            SynchroAPIPINVOKE.Quat_setZ(swigCPtr, value);
        }

        public void setW(double value) {
            SynchroAPIPINVOKE.Quat_setW(swigCPtr, value);
        }

        /// <summary>
        /// Sets all four components in one native call instead of four separate ones.
        /// </summary>
        public void set(double x, double y, double z, double w) {
            SynchroAPIPINVOKE.Quat_set(swigCPtr, x, y, z, w);
        }

        public double getX() {
            return SynchroAPIPINVOKE.Quat_getX(swigCPtr);
        }

        public double getY() {
            return SynchroAPIPINVOKE.Quat_getY(swigCPtr);
        }

        public double getZ() {
            return SynchroAPIPINVOKE.Quat_getZ(swigCPtr);
        }

        public double getW() {
            return SynchroAPIPINVOKE.Quat_getW(swigCPtr);
        }

        public void normalize() {
            SynchroAPIPINVOKE.Quat_normalize(swigCPtr);
        }

        /// <summary>
        /// Reads the matrix and writes the result into this object. The matrix wrapper keeps its
        /// own ownership.
        /// </summary>
        public void fromMatrix(Transform matrix) {
            SynchroAPIPINVOKE.Quat_fromMatrix(swigCPtr, Transform.getCPtr(matrix));
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned Transform owns a new native object and should be disposed by the caller.
        /// </summary>
        public Transform toMatrix() {
            return new Transform(SynchroAPIPINVOKE.Quat_toMatrix(swigCPtr), true);
        }

        /// <summary>
        /// Returns a new owned object. This object is left unchanged.
        /// </summary>
        public Quat conjugate() {
            return new Quat(SynchroAPIPINVOKE.Quat_conjugate(swigCPtr), true);
        }

        public Quat inverse() {
            return new Quat(SynchroAPIPINVOKE.Quat_inverse(swigCPtr), true);
        }

        /// <summary>
        /// The input point is only read. The rotated result is a new owned Point3D.
        /// </summary>
        public Point3D rotate(Point3D v) {
            Point3D ret = new Point3D(SynchroAPIPINVOKE.Quat_rotate(swigCPtr, Point3D.getCPtr(v)), true);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result is stored in this object. The bool is passed straight through from the native
        /// call.
        /// </summary>
        public bool shortestArc(Point3D from, Point3D to) {
            bool ret = SynchroAPIPINVOKE.Quat_shortestArc(swigCPtr, Point3D.getCPtr(from), Point3D.getCPtr(to));
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the blend of from and to at parameter t into this object. Unlike the static
        /// interpolate, no new object is created.
        /// </summary>
        public bool slerp(Quat from, Quat to, double t) {
            bool ret = SynchroAPIPINVOKE.Quat_slerp(swigCPtr, getCPtr(from), getCPtr(to), t);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Point3D getAxis() {
            return new Point3D(SynchroAPIPINVOKE.Quat_getAxis(swigCPtr), true);
        }

        public double getAngle() {
            return SynchroAPIPINVOKE.Quat_getAngle(swigCPtr);
        }

        public void fromAxisAngle(Point3D axis, double angle) {
            SynchroAPIPINVOKE.Quat_fromAxisAngle(swigCPtr, Point3D.getCPtr(axis), angle);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
        }

        public Point3D toEuler(bool needRadians) {
            return new Point3D(SynchroAPIPINVOKE.Quat_toEuler(swigCPtr, needRadians), true);
        }

        /// <summary>
        /// Static helper that builds a new owned Transform from two matrices and t. Neither input
        /// is modified.
        /// </summary>
        public static Transform interpolateRotationMatrix(Transform from, Transform to, double t) {
            Transform ret = new Transform(SynchroAPIPINVOKE.Quat_interpolateRotationMatrix(
                                              Transform.getCPtr(from), Transform.getCPtr(to), t), true);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static counterpart of slerp that returns a new owned object instead of writing into an
        /// existing one.
        /// </summary>
        public static Quat interpolate(Quat from, Quat to, double t) {
            Quat ret = new Quat(SynchroAPIPINVOKE.Quat_interpolate(getCPtr(from), getCPtr(to), t), true);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

    /// <summary>
    /// Same ownership and disposal scheme as the class above. All of its operations are static and
    /// work through the given Transaction, so an instance only controls the native object's
    /// lifetime.
    /// </summary>
    public class Requests : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal Requests(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr    = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(Requests obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef swigRelease(Requests obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }

                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn                              = false;
                obj.Dispose();
                return ptr;
            }

            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        ~Requests() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SynchroAPIPINVOKE.delete_Requests(swigCPtr);
                    }

                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Shorter overload. The index and code generation values used by this native entry point
        /// are set natively.
        /// </summary>
        public static bool AddTask(Transaction transaction, Task task, ID parentID) {
            bool ret = SynchroAPIPINVOKE.Requests_AddTask__SWIG_0(Transaction.getCPtr(transaction), Task.getCPtr(task),
                                                                  ID.getCPtr(parentID));
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes index and generateCode through unchanged. The bool result comes from the native
        /// call, and errors arrive as the pending exception.
        /// </summary>
        public static bool AddTask(Transaction transaction, Task task, ID parentID, int index, bool generateCode) {
            bool ret = SynchroAPIPINVOKE.Requests_AddTask__SWIG_1(Transaction.getCPtr(transaction), Task.getCPtr(task),
                                                                  ID.getCPtr(parentID), index, generateCode);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static bool AddPath(Transaction transaction, Path path, ID parentID) {
            bool ret = SynchroAPIPINVOKE.Requests_AddPath__SWIG_0(Transaction.getCPtr(transaction), Path.getCPtr(path),
                                                                  ID.getCPtr(parentID));
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the shorter AddPath but forwards an explicit index for placement under parentID.
        /// </summary>
        public static bool AddPath(Transaction transaction, Path path, ID parentID, int index) {
            bool ret = SynchroAPIPINVOKE.Requests_AddPath__SWIG_1(Transaction.getCPtr(transaction), Path.getCPtr(path),
                                                                  ID.getCPtr(parentID), index);
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The path is identified only by its ID, so no Path wrapper is needed.
        /// </summary>
        public static bool RemovePath(Transaction transaction, ID pathID) {
            bool ret = SynchroAPIPINVOKE.Requests_RemovePath(Transaction.getCPtr(transaction), ID.getCPtr(pathID));
            if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates an owned native instance, which is deleted on Dispose or by the finalizer.
        /// </summary>
        public Requests() : this(SynchroAPIPINVOKE.new_Requests(), true) {
        }
    }
}
