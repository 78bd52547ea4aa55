/*
 * Wraps a native code value with an ID, name, description, bar color and a list of child CodeValue
 * entries, so values can nest to any depth through addSubCodeValue. Each property is read or
 * written with a single GarsatoAPIPINVOKE call. Getters return new owning wrappers, and setters
 * that take wrapper arguments rethrow any exception left pending by the native call.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class CodeValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CodeValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CodeValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CodeValue obj) {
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

  ~CodeValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_CodeValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static CodeValue create() {
    // create and the default constructor use different native entry points; both mark the new
    // wrapper as owner.
    return new CodeValue(GarsatoAPIPINVOKE.CodeValue_create(), true);
  }

  public CodeValue() : this(GarsatoAPIPINVOKE.new_CodeValue__SWIG_0(), true) {
  }

  public CodeValue(CodeValue other) : this(GarsatoAPIPINVOKE.new_CodeValue__SWIG_1(CodeValue.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(CodeValue other) {
    GarsatoAPIPINVOKE.CodeValue_copy(swigCPtr, CodeValue.getCPtr(other));
    // A null other is sent as a zero handle; any error the native copy records is rethrown here.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    // Takes no arguments, so any IDs it assigns are visible only through getID afterwards.
    GarsatoAPIPINVOKE.CodeValue_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.CodeValue_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.CodeValue_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.CodeValue_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.CodeValue_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getDescription() {
    return new String(GarsatoAPIPINVOKE.CodeValue_getDescription(swigCPtr), true);
  }

  public void setDescription(String value) {
    GarsatoAPIPINVOKE.CodeValue_setDescription(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorRGB getBarColor() {
    // Passes true as the ownership flag, so the returned ColorRGB holds its own native color
    // object apart from this value.
    return new ColorRGB(GarsatoAPIPINVOKE.CodeValue_getBarColor(swigCPtr), true);
  }

  public void setBarColor(ColorRGB value) {
    GarsatoAPIPINVOKE.CodeValue_setBarColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICodeValueArray getSubCodeValues() {
    // Returns a new array wrapper built with the ownership flag set; it lists only the direct
    // children of this value.
    return new ICodeValueArray(GarsatoAPIPINVOKE.CodeValue_getSubCodeValues(swigCPtr), true);
  }

  public void addSubCodeValue(CodeValue codeValue) {
    // The child is passed by handle, so adding a CodeValue that contains its own children gives a
    // deeper tree.
    GarsatoAPIPINVOKE.CodeValue_addSubCodeValue(swigCPtr, CodeValue.getCPtr(codeValue));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeSubCodeValue(ID id) {
    // Children are matched by ID; the boolean is returned only once no pending exception has been
    // found.
    bool ret = GarsatoAPIPINVOKE.CodeValue_removeSubCodeValue(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllSubCodeValues() {
    // Takes no arguments, so no pending-exception check follows the native call.
    GarsatoAPIPINVOKE.CodeValue_removeAllSubCodeValues(swigCPtr);
  }

}

}
