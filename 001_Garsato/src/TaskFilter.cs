/*
 * Wraps a native task filter object under the same ownership rules as the task wrapper: an owning
 * wrapper deletes the native object once, on Dispose or finalization, while a borrowed one only
 * drops its handle. Getters build new owning wrappers or cast native ints to enums. Setters that
 * take objects rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class TaskFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TaskFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowing wrapper. Otherwise it gives up ownership and clears the handle without
  /// deleting, then returns the original pointer.
  /// </summary>
  internal static HandleRef swigRelease(TaskFilter obj) {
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

  ~TaskFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle makes repeat calls no-ops, and the native delete runs only while this
  /// wrapper still owns the object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_TaskFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TaskFilter create() {
    return new TaskFilter(GarsatoAPIPINVOKE.TaskFilter_create(), true);
  }

  public TaskFilter() : this(GarsatoAPIPINVOKE.new_TaskFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as a zero handle, and a native error is rethrown once construction
  /// finishes.
  /// </summary>
  public TaskFilter(TaskFilter other) : this(GarsatoAPIPINVOKE.new_TaskFilter__SWIG_1(TaskFilter.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(TaskFilter other) {
    GarsatoAPIPINVOKE.TaskFilter_copy(swigCPtr, TaskFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.TaskFilter_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.TaskFilter_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.TaskFilter_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.TaskFilter_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.TaskFilter_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCompanyID() {
    return new ID(GarsatoAPIPINVOKE.TaskFilter_getCompanyID(swigCPtr), true);
  }

  public void setCompanyID(ID value) {
    GarsatoAPIPINVOKE.TaskFilter_setCompanyID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts without validation, so an unknown native value comes back as an unnamed FilterMode.
  /// </summary>
  public FilterMode getFilterMode() {
    return (FilterMode)GarsatoAPIPINVOKE.TaskFilter_getFilterMode(swigCPtr);
  }

  /// <summary>
  /// Passes the underlying int and, unlike the object setters, does not check for a pending native
  /// exception.
  /// </summary>
  public void setFilterMode(FilterMode value) {
    GarsatoAPIPINVOKE.TaskFilter_setFilterMode(swigCPtr, (int)value);
  }

}

}
