/*
 * Wraps a native identifier and exposes its lifecycle, its text form and comparisons. An ID can be
 * built empty, copied, parsed from a String or obtained as the null ID, and generate, clear and
 * unset change the native value in place. Each comparison method passes both pointers to native
 * code and then rethrows any exception native code left pending. This also covers a null argument,
 * which arrives as IntPtr.Zero. Other wrappers take IDs through getCPtr, as the find methods of
 * the array classes do.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ID obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ID() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ID() : this(SynchroAPIPINVOKE.new_ID__SWIG_0(), true) {
  }

  public ID(ID other) : this(SynchroAPIPINVOKE.new_ID__SWIG_1(ID.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ID other) {
    SynchroAPIPINVOKE.ID_copy(swigCPtr, ID.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ID_isValid(swigCPtr);
  }

  public bool isNULL() {
    return SynchroAPIPINVOKE.ID_isNULL(swigCPtr);
  }

  public bool generate() {
    return SynchroAPIPINVOKE.ID_generate(swigCPtr);
  }

  public void clear() {
    SynchroAPIPINVOKE.ID_clear(swigCPtr);
  }

  public void unset() {
    SynchroAPIPINVOKE.ID_unset(swigCPtr);
  }

  /// <summary>
  /// The name is toString, not ToString, so it does not override Object.ToString. String
  /// interpolation of an ID therefore still produces the default object text.
  /// </summary>
  public String toString() {
    String ret = new String(SynchroAPIPINVOKE.ID_toString(swigCPtr), true);
    return ret;
  }

  public bool equal(ID other) {
    bool ret = SynchroAPIPINVOKE.ID_equal(swigCPtr, ID.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool not_equal(ID other) {
    bool ret = SynchroAPIPINVOKE.ID_not_equal(swigCPtr, ID.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is returned as is, with no normalisation to -1, 0 or 1 here.
  /// </summary>
  public int compare(ID other) {
    int ret = SynchroAPIPINVOKE.ID_compare(swigCPtr, ID.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(ID other) {
    bool ret = SynchroAPIPINVOKE.ID_less(swigCPtr, ID.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(ID other) {
    bool ret = SynchroAPIPINVOKE.ID_greater(swigCPtr, ID.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String here resolves to the wrapper type in this namespace, not System.String, since it has
  /// getCPtr. The result wrapper owns the parsed native ID.
  /// </summary>
  public static ID parse(String str) {
    ID ret = new ID(SynchroAPIPINVOKE.ID_parse(String.getCPtr(str)), true);
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two results are different objects and must be
  /// compared with equal rather than by reference.
  /// </summary>
  public static ID nullID() {
    ID ret = new ID(SynchroAPIPINVOKE.ID_nullID(), true);
    return ret;
  }

}

}
