/*
 * Wraps a native project object in a disposable managed handle and exposes its contents through
 * thin calls into GarsatoAPIPINVOKE. Each call passes the stored HandleRef, plus the handle of any
 * argument. It then wraps the returned native pointer in a new managed object marked as owning
 * that pointer. One flag tracks ownership: Dispose deletes the native object only while the flag
 * is set, and swigRelease clears it so native code can take the pointer over. Every method that
 * takes an argument checks for a pending native exception after the call and rethrows it in
 * managed code.
 */
namespace Garsato {
    using System;
    using System.Runtime.InteropServices;
    
    public class IProject : global::System.IDisposable {
        /// <summary>
        /// Holds the native pointer together with this wrapper, so the wrapper cannot be collected
        /// while a P/Invoke call using the pointer is still running. It becomes IntPtr.Zero once
        /// disposed, and every later call then passes a null pointer.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object on dispose. The public constructors
        /// set it, and so do the getters for the wrappers they return. Dispose and swigRelease
        /// clear it.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose later calls
        /// delete_IProject. If true is passed for a pointer that other code also deletes, the
        /// object is deleted twice.
        /// </summary>
        internal IProject(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns the handle to pass into native calls without changing ownership. A null wrapper
        /// maps to a zero handle, so native code receives a null pointer and no
        /// NullReferenceException is raised here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IProject obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Hands the native object to a caller that will own it from then on. Throws
        /// ApplicationException if this wrapper does not own it. The returned HandleRef still
        /// carries the original pointer, while the wrapper is left with a zero handle and is
        /// unusable. A null argument yields a zero handle.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IProject obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // This must happen before Dispose, otherwise Dispose would delete the very object
                // whose pointer is being returned.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only if Dispose was never called. Dispose(bool) never reads its flag, so finalizer
        /// cleanup and explicit cleanup do exactly the same work.
        /// </summary>
        ~IProject() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Skips the finalizer, which would only find a zero handle and return.
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Safe to call more than once: the first call deletes the object (if owned) and zeroes the
        /// handle, and a second call sees IntPtr.Zero and does nothing. lock(this) stops two
        /// concurrent calls from both passing the zero check and deleting twice. A non-owning
        /// wrapper only forgets its pointer.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete call, so any re-entry during deletion sees the
                        // object as no longer owned.
                        swigCMemOwn = false;
                        GarsatoAPIPINVOKE.delete_IProject(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Creates a fresh native project that this wrapper owns.
        /// </summary>
        public IProject() : this(GarsatoAPIPINVOKE.new_IProject__SWIG_0(), true) {
        }
        
        /// <summary>
        /// Native code copies other into a new native object owned by this wrapper. A null other is
        /// passed as a null pointer. Any native error is thrown only after the base constructor has
        /// stored the returned pointer.
        /// </summary>
        public IProject(IProject other) : this(GarsatoAPIPINVOKE.new_IProject__SWIG_1(IProject.getCPtr(other)), true) {
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Overwrites the contents of this native object from other in place; the handle and
        /// ownership flag of this wrapper stay as they were.
        /// </summary>
        public void copy(IProject other) {
            GarsatoAPIPINVOKE.IProject_copy(swigCPtr, IProject.getCPtr(other));
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Answered by native code on every call, with no pending-exception check afterwards.
        /// </summary>
        public bool isValid() {
            return GarsatoAPIPINVOKE.IProject_isValid(swigCPtr);
        }
        
        /// <summary>
        /// Each call returns a new wrapper that owns the pointer it received, so the caller should
        /// Dispose it. Two calls give two wrappers, and each frees its own pointer.
        /// </summary>
        public ISelectionAccessor getSelection() {
            return new ISelectionAccessor(GarsatoAPIPINVOKE.IProject_getSelection(swigCPtr), true);
        }
        
        /// <summary>
        /// Follows the same ownership rule as getSelection: the caller disposes the returned ID.
        /// </summary>
        public ID getProjectCalendarID() {
            return new ID(GarsatoAPIPINVOKE.IProject_getProjectCalendarID(swigCPtr), true);
        }
        
        /// <summary>
        /// All getAll* methods share one shape: a single native call, the result wrapped with
        /// ownership, and no pending-exception check, unlike the lookups by ID.
        /// </summary>
        public ICompanyArray getAllCompanies() {
            return new ICompanyArray(GarsatoAPIPINVOKE.IProject_getAllCompanies(swigCPtr), true);
        }
        
        /// <summary>
        /// Every get(ID) method below repeats this pattern. A null id becomes a null pointer
        /// through ID.getCPtr, and the native result is wrapped as owned. A native error recorded
        /// during the call is thrown here instead of returning ret, so the new wrapper is then left
        /// to its finalizer.
        /// </summary>
        public ICompany getCompany(ID id) {
            ICompany ret = new ICompany(GarsatoAPIPINVOKE.IProject_getCompany(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IRoleArray getAllRoles() {
            return new IRoleArray(GarsatoAPIPINVOKE.IProject_getAllRoles(swigCPtr), true);
        }
        
        public IRole getRole(ID id) {
            IRole ret = new IRole(GarsatoAPIPINVOKE.IProject_getRole(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IUserArray getAllUsers() {
            return new IUserArray(GarsatoAPIPINVOKE.IProject_getAllUsers(swigCPtr), true);
        }
        
        public IUser getUser(ID id) {
            IUser ret = new IUser(GarsatoAPIPINVOKE.IProject_getUser(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ICalendarArray getAllCalendars() {
            return new ICalendarArray(GarsatoAPIPINVOKE.IProject_getAllCalendars(swigCPtr), true);
        }
        
        public ICalendar getCalendar(ID id) {
            ICalendar ret = new ICalendar(GarsatoAPIPINVOKE.IProject_getCalendar(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The getParent* lookups take an ID and go through the same call, wrap and rethrow steps
        /// as the plain lookups.
        /// </summary>
        public ICalendar getParentCalendar(ID id) {
            ICalendar ret = new ICalendar(GarsatoAPIPINVOKE.IProject_getParentCalendar(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IUseProfileArray getAllUseProfiles() {
            return new IUseProfileArray(GarsatoAPIPINVOKE.IProject_getAllUseProfiles(swigCPtr), true);
        }
        
        public IUseProfile getUseProfile(ID id) {
            IUseProfile ret = new IUseProfile(GarsatoAPIPINVOKE.IProject_getUseProfile(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IUseProfile getParentUseProfile(ID id) {
            IUseProfile ret = new IUseProfile(GarsatoAPIPINVOKE.IProject_getParentUseProfile(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ITaskStateArray getAllTaskStates() {
            return new ITaskStateArray(GarsatoAPIPINVOKE.IProject_getAllTaskStates(swigCPtr), true);
        }
        
        public ITaskState getTaskState(ID id) {
            ITaskState ret = new ITaskState(GarsatoAPIPINVOKE.IProject_getTaskState(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The result type is IResourceStateArray, the same element kind that getResourceState and
        /// getParentResourceState return below.
        /// </summary>
        public IResourceStateArray getAllResourceStateDomains() {
            return new IResourceStateArray(GarsatoAPIPINVOKE.IProject_getAllResourceStateDomains(swigCPtr), true);
        }
        
        public IResourceState getResourceState(ID id) {
            IResourceState ret = new IResourceState(GarsatoAPIPINVOKE.IProject_getResourceState(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IResourceState getParentResourceState(ID id) {
            IResourceState ret = new IResourceState(GarsatoAPIPINVOKE.IProject_getParentResourceState(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IRuleArray getAllRules() {
            return new IRuleArray(GarsatoAPIPINVOKE.IProject_getAllRules(swigCPtr), true);
        }
        
        public IRule getRule(ID id) {
            IRule ret = new IRule(GarsatoAPIPINVOKE.IProject_getRule(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IRule getParentRule(ID id) {
            IRule ret = new IRule(GarsatoAPIPINVOKE.IProject_getParentRule(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IRiskArray getAllRisks() {
            return new IRiskArray(GarsatoAPIPINVOKE.IProject_getAllRisks(swigCPtr), true);
        }
        
        public IRisk getRisk(ID id) {
            IRisk ret = new IRisk(GarsatoAPIPINVOKE.IProject_getRisk(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IRisk getParentRisk(ID id) {
            IRisk ret = new IRisk(GarsatoAPIPINVOKE.IProject_getParentRisk(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ICodeArray getAllCodes() {
            return new ICodeArray(GarsatoAPIPINVOKE.IProject_getAllCodes(swigCPtr), true);
        }
        
        public ICode getCode(ID id) {
            ICode ret = new ICode(GarsatoAPIPINVOKE.IProject_getCode(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The code-value lookups use the same ID-handle passing and rethrow check as getCode, but
        /// wrap the result as ICodeValue.
        /// </summary>
        public ICodeValue getCodeValue(ID id) {
            ICodeValue ret = new ICodeValue(GarsatoAPIPINVOKE.IProject_getCodeValue(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ICodeValue getParentCodeValue(ID id) {
            ICodeValue ret = new ICodeValue(GarsatoAPIPINVOKE.IProject_getParentCodeValue(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Takes an ID and returns an ICode, not an ICodeValue. The argument and the result name
        /// different kinds here, so callers must pass the ID the native side expects for this call.
        /// </summary>
        public ICode getCodeByCodeValueID(ID id) {
            ICode ret = new ICode(GarsatoAPIPINVOKE.IProject_getCodeByCodeValueID(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IUserFieldArray getAllUserFields() {
            return new IUserFieldArray(GarsatoAPIPINVOKE.IProject_getAllUserFields(swigCPtr), true);
        }
        
        public IUserField getUserField(ID id) {
            IUserField ret = new IUserField(GarsatoAPIPINVOKE.IProject_getUserField(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IFolderArray getAllFolders() {
            return new IFolderArray(GarsatoAPIPINVOKE.IProject_getAllFolders(swigCPtr), true);
        }
        
        public IFolder getFolder(ID id) {
            IFolder ret = new IFolder(GarsatoAPIPINVOKE.IProject_getFolder(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IFolder getParentFolder(ID id) {
            IFolder ret = new IFolder(GarsatoAPIPINVOKE.IProject_getParentFolder(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns one IDocument by ID; no getAll method for documents is declared in this class.
        /// </summary>
        public IDocument getDocument(ID id) {
            IDocument ret = new IDocument(GarsatoAPIPINVOKE.IProject_getDocument(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Takes an ID and returns the IFolder, so the argument kind and result kind differ, as in
        /// getCodeByCodeValueID.
        /// </summary>
        public IFolder getFolderByDocumentID(ID id) {
            IFolder ret = new IFolder(GarsatoAPIPINVOKE.IProject_getFolderByDocumentID(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ITaskFilterArray getAllTaskFilters() {
            return new ITaskFilterArray(GarsatoAPIPINVOKE.IProject_getAllTaskFilters(swigCPtr), true);
        }
        
        public ITaskFilter getTaskFilter(ID id) {
            ITaskFilter ret = new ITaskFilter(GarsatoAPIPINVOKE.IProject_getTaskFilter(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IEntity3DFilterArray getAll3DFilters() {
            return new IEntity3DFilterArray(GarsatoAPIPINVOKE.IProject_getAll3DFilters(swigCPtr), true);
        }
        
        public IEntity3DFilter get3DFilter(ID id) {
            IEntity3DFilter ret = new IEntity3DFilter(GarsatoAPIPINVOKE.IProject_get3DFilter(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ICuttingPlaneArray getAllCuttingPlanes() {
            return new ICuttingPlaneArray(GarsatoAPIPINVOKE.IProject_getAllCuttingPlanes(swigCPtr), true);
        }
        
        public ICuttingPlane getCuttingPlane(ID id) {
            ICuttingPlane ret = new ICuttingPlane(GarsatoAPIPINVOKE.IProject_getCuttingPlane(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public INotation3DArray getAll3DNotations() {
            return new INotation3DArray(GarsatoAPIPINVOKE.IProject_getAll3DNotations(swigCPtr), true);
        }
        
        public INotation3D getNotation3D(ID id) {
            INotation3D ret = new INotation3D(GarsatoAPIPINVOKE.IProject_getNotation3D(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// A single object with no ID, like getSelection. The returned wrapper owns it and has no
        /// pending-exception check.
        /// </summary>
        public MainGrid getMainGrid() {
            return new MainGrid(GarsatoAPIPINVOKE.IProject_getMainGrid(swigCPtr), true);
        }
        
        public IUserGridArray getAllUserGrids() {
            return new IUserGridArray(GarsatoAPIPINVOKE.IProject_getAllUserGrids(swigCPtr), true);
        }
        
        public IUserGrid getUserGrid(ID id) {
            IUserGrid ret = new IUserGrid(GarsatoAPIPINVOKE.IProject_getUserGrid(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IViewpointArray getAllViewpoints() {
            return new IViewpointArray(GarsatoAPIPINVOKE.IProject_getAllViewpoints(swigCPtr), true);
        }
        
        public IViewpoint getViewpoint(ID id) {
            IViewpoint ret = new IViewpoint(GarsatoAPIPINVOKE.IProject_getViewpoint(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IIssueArray getAllIssues() {
            return new IIssueArray(GarsatoAPIPINVOKE.IProject_getAllIssues(swigCPtr), true);
        }
        
        public IIssue getIssue(ID id) {
            IIssue ret = new IIssue(GarsatoAPIPINVOKE.IProject_getIssue(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Each call builds a new owning ITaskArray, so repeated calls do not share one managed
        /// array.
        /// </summary>
        public ITaskArray getAllTasks() {
            return new ITaskArray(GarsatoAPIPINVOKE.IProject_getAllTasks(swigCPtr), true);
        }
        
        /// <summary>
        /// Follows the lookup pattern: the ID handle goes in, an owned ITask comes out, and any
        /// pending native error is thrown before return.
        /// </summary>
        public ITask getTask(ID id) {
            ITask ret = new ITask(GarsatoAPIPINVOKE.IProject_getTask(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public ITask getParentTask(ID id) {
            ITask ret = new ITask(GarsatoAPIPINVOKE.IProject_getParentTask(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IResourceArray getAllResources() {
            return new IResourceArray(GarsatoAPIPINVOKE.IProject_getAllResources(swigCPtr), true);
        }
        
        public IResource getResource(ID id) {
            IResource ret = new IResource(GarsatoAPIPINVOKE.IProject_getResource(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IResource getParentResource(ID id) {
            IResource ret = new IResource(GarsatoAPIPINVOKE.IProject_getParentResource(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IResourceGroupArray getAllResourceGroups() {
            return new IResourceGroupArray(GarsatoAPIPINVOKE.IProject_getAllResourceGroups(swigCPtr), true);
        }
        
        public IResourceGroup getResourceGroup(ID id) {
            IResourceGroup ret = new IResourceGroup(GarsatoAPIPINVOKE.IProject_getResourceGroup(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IEntity3DArray getAll3DEntities() {
            return new IEntity3DArray(GarsatoAPIPINVOKE.IProject_getAll3DEntities(swigCPtr), true);
        }
        
        /// <summary>
        /// Has the same rethrow step as the other lookups; pass a valid ID, because a null one
        /// reaches native code as a null pointer.
        /// </summary>
        public IEntity3D getEntity3D(ID id) {
            IEntity3D ret = new IEntity3D(GarsatoAPIPINVOKE.IProject_getEntity3D(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IEntity3D getParent3DEntity(ID id) {
            IEntity3D ret = new IEntity3D(GarsatoAPIPINVOKE.IProject_getParent3DEntity(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Calls GarsatoAPIPINVOKE.IProject_getAllTextureDefintions, which is spelled exactly as
        /// here; this call must keep the name as that class declares it.
        /// </summary>
        public ITextureArray getAllTextureDefintions() {
            return new ITextureArray(GarsatoAPIPINVOKE.IProject_getAllTextureDefintions(swigCPtr), true);
        }
        
        public ITexture getTexture(ID id) {
            ITexture ret = new ITexture(GarsatoAPIPINVOKE.IProject_getTexture(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IImageArray getAllImages() {
            return new IImageArray(GarsatoAPIPINVOKE.IProject_getAllImages(swigCPtr), true);
        }
        
        /// <summary>
        /// Follows the lookup pattern, with the result wrapped as an owned IImage.
        /// </summary>
        public IImage getImage(ID id) {
            IImage ret = new IImage(GarsatoAPIPINVOKE.IProject_getImage(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public IPathArray getAllPaths() {
            return new IPathArray(GarsatoAPIPINVOKE.IProject_getAllPaths(swigCPtr), true);
        }
        
        public IPath getPath(ID id) {
            IPath ret = new IPath(GarsatoAPIPINVOKE.IProject_getPath(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The last lookup here, with the same steps as getPath: ID handle in, owned wrapper out,
        /// pending error rethrown.
        /// </summary>
        public IPath getParentPath(ID id) {
            IPath ret = new IPath(GarsatoAPIPINVOKE.IProject_getParentPath(swigCPtr, ID.getCPtr(id)), true);
            if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
