/*
 * Wraps a native project document using the same ownership flag and idempotent, locked dispose as
 * IProject, and adds a static Open that builds a document from a file name and credentials. A
 * document from Open or from the constructors owns its native object. getPoject also wraps the
 * project it returns as owned, so the document and each project need their own Dispose.
 */
namespace Garsato {
    using System;
    using System.Runtime.InteropServices;
    
    public class IProjectDocument : global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        internal IProjectDocument(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IProjectDocument obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Transfers ownership to the caller and throws if this wrapper does not own the object.
        /// The flag is cleared before Dispose, so the returned pointer is not deleted.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IProjectDocument obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }
        
        ~IProjectDocument() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Deletes only while owned, then zeroes the handle, so repeated calls are harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IProjectDocument(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }
        
        public IProjectDocument() : this(GarsatoAPIPINVOKE.new_IProjectDocument__SWIG_0(), true) {
        }
        
        public IProjectDocument(IProjectDocument other) : this(GarsatoAPIPINVOKE.new_IProjectDocument__SWIG_1(IProjectDocument.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void copy(IProjectDocument other) {
            GarsatoAPIPINVOKE.IProjectDocument_copy(swigCPtr, IProjectDocument.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Answered by native code, with no pending-exception check afterwards.
        /// </summary>
        public bool isNull() {
            return GarsatoAPIPINVOKE.IProjectDocument_isNull(swigCPtr);
        }
        
        /// <summary>
        /// Each call returns a new owning IProject wrapper, and disposing the document does not
        /// dispose wrappers already handed out.
        /// </summary>
        public IProject getPoject() {
            return new IProject(GarsatoAPIPINVOKE.IProjectDocument_getPoject(swigCPtr), true);
        }
        
        /// <summary>
        /// The wrapper is built before the pending-exception check. When opening fails, the
        /// exception is thrown and the wrapper for the native result is never returned, so its
        /// finalizer is what cleans it up.
        /// </summary>
        public static IProjectDocument Open(String fileName, String login, String password) {
            // String here resolves to the Garsato type exposing getCPtr, not System.String. The
            // credentials are passed to the native side unchanged.
            IProjectDocument ret = new IProjectDocument(GarsatoAPIPINVOKE.IProjectDocument_Open(String.getCPtr(fileName), String.getCPtr(login), String.getCPtr(password)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
