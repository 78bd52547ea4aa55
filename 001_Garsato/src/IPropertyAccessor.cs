/*
 * Wraps a handle to a native property accessor and forwards each call through GarsatoAPIPINVOKE,
 * passing the stored handle as the first argument. The constructor picks a native creation entry
 * by the type of its second argument, which is one of nine kinds paired with a project, and every
 * public constructor marks the wrapper as owner. Lookups and iterate return new wrappers that own
 * their handles. After the calls that check for it, an error recorded by the native layer is
 * rethrown here as an exception.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPropertyAccessor : IDisposable {
  /// <summary>
  /// Native handle. HandleRef keeps this wrapper reachable for the length of each native call it is
  /// passed to, and the handle is reset to zero once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose passes the handle to delete_IPropertyAccessor; swigRelease clears it to
  /// hand that duty to the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPropertyAccessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPropertyAccessor obj) {
    // A null wrapper becomes a zero handle, so native entries receive a zero pointer rather than
    // the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: it throws if this wrapper does not own the handle. It clears the flag
  /// before Dispose, so Dispose only zeroes the handle and does not delete it, then returns the old
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(IPropertyAccessor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IPropertyAccessor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make a second Dispose, or a finalizer run after Dispose, do
  /// nothing. Because the flag is cleared before the delete call, the delete runs at most once per
  /// owned handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IPropertyAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPropertyAccessor() : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-error check runs after the native creation call, so a failure recorded there
  /// surfaces as an exception from this constructor.
  /// </summary>
  public IPropertyAccessor(IProject project, ITask task) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_1(IProject.getCPtr(project), ITask.getCPtr(task)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IResource resource) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_2(IProject.getCPtr(project), IResource.getCPtr(resource)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IResourceGroup resourceGroup) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_3(IProject.getCPtr(project), IResourceGroup.getCPtr(resourceGroup)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IEntity3D entity) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_4(IProject.getCPtr(project), IEntity3D.getCPtr(entity)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IRule rule) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_5(IProject.getCPtr(project), IRule.getCPtr(rule)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, ILink link) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_6(IProject.getCPtr(project), ILink.getCPtr(link)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IAssignedResource assignedResource) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_7(IProject.getCPtr(project), IAssignedResource.getCPtr(assignedResource)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IAssignedResourceGroup assignedResourceGroup) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_8(IProject.getCPtr(project), IAssignedResourceGroup.getCPtr(assignedResourceGroup)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyAccessor(IProject project, IIssue task) : this(GarsatoAPIPINVOKE.new_IPropertyAccessor__SWIG_9(IProject.getCPtr(project), IIssue.getCPtr(task)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a separate owning iterator that must be disposed on its own, since this
  /// accessor's Dispose touches only its own handle.
  /// </summary>
  public IPropertyIterator iterate() {
    return new IPropertyIterator(GarsatoAPIPINVOKE.IPropertyAccessor_iterate(swigCPtr), true);
  }

  /// <summary>
  /// A null name reaches the native side as a zero handle through String.getCPtr, and the result is
  /// wrapped with ownership before the pending-error check runs.
  /// </summary>
  public IObjectProperty getPropertyByName(String propertyName) {
    IObjectProperty ret = new IObjectProperty(GarsatoAPIPINVOKE.IPropertyAccessor_getPropertyByName(swigCPtr, String.getCPtr(propertyName)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IObjectProperty getPropertyByID(ID propertyID) {
    IObjectProperty ret = new IObjectProperty(GarsatoAPIPINVOKE.IPropertyAccessor_getPropertyByID(swigCPtr, ID.getCPtr(propertyID)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
