/*
 * Wraps a native user-field object behind a pointer held in a HandleRef, and reads its properties
 * by passing that pointer to GarsatoAPIPINVOKE functions. These properties are identity, name,
 * type, category, colour, display switches, formula and discipline. Ownership is tracked by
 * swigCMemOwn: an owning wrapper hands the pointer to delete_IUserField once, from Dispose or the
 * finalizer, and then sets the handle to zero. getCPtr and swigRelease let other wrappers pass the
 * pointer on or take it over. Calls that take another wrapper check the pending-exception slot
 * afterwards and rethrow what it holds.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IUserField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot run and delete the object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IUserField obj) {
    // A null wrapper maps to a zero handle, so the native call gets a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership by clearing the flag before calling Dispose. Dispose then zeroes the
  /// handle without calling delete, and the saved pointer is returned to the caller. A wrapper that
  /// does not own its pointer throws, and a null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IUserField obj) {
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

  ~IUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes an explicit Dispose and the finalizer run one at a time. The flag is cleared
    // before delete and the handle zeroed after it, so a second Dispose finds a zero handle and
    // does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IUserField() : this(GarsatoAPIPINVOKE.new_IUserField__SWIG_0(), true) {
  }

  public IUserField(IUserField other) : this(GarsatoAPIPINVOKE.new_IUserField__SWIG_1(IUserField.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IUserField_isValid(swigCPtr);
  }

  public void copy(IUserField other) {
    GarsatoAPIPINVOKE.IUserField_copy(swigCPtr, IUserField.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    // Each call builds a new ID wrapper around the native result, passing true as its ownership
    // argument.
    return new ID(GarsatoAPIPINVOKE.IUserField_getID(swigCPtr), true);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.IUserField_getName(swigCPtr), true);
  }

  public String getCommentary() {
    return new String(GarsatoAPIPINVOKE.IUserField_getCommentary(swigCPtr), true);
  }

  public UserFieldType getType() {
    // The cast does not check the value, so a native number with no UserFieldType member, say 7,
    // comes back as (UserFieldType)7.
    return (UserFieldType)GarsatoAPIPINVOKE.IUserField_getType(swigCPtr);
  }

  public UserFieldCategory getCategory() {
    return (UserFieldCategory)GarsatoAPIPINVOKE.IUserField_getCategory(swigCPtr);
  }

  public bool getDistributeValue() {
    return GarsatoAPIPINVOKE.IUserField_getDistributeValue(swigCPtr);
  }

  public ColorRGB getColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.IUserField_getColor(swigCPtr), true);
  }

  public bool getCheck() {
    return GarsatoAPIPINVOKE.IUserField_getCheck(swigCPtr);
  }

  public bool getLimit() {
    return GarsatoAPIPINVOKE.IUserField_getLimit(swigCPtr);
  }

  public bool getDrawHistogram() {
    return GarsatoAPIPINVOKE.IUserField_getDrawHistogram(swigCPtr);
  }

  public bool getDrawCumulativeCurve() {
    return GarsatoAPIPINVOKE.IUserField_getDrawCumulativeCurve(swigCPtr);
  }

  public String getFormula() {
    return new String(GarsatoAPIPINVOKE.IUserField_getFormula(swigCPtr), true);
  }

  public UserFieldDisciplineType getDiscipline() {
    return (UserFieldDisciplineType)GarsatoAPIPINVOKE.IUserField_getDiscipline(swigCPtr);
  }
}

}
