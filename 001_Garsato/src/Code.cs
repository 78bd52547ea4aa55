/*
 * Wraps a native code definition made of an ID, name, type, category, maximum value length and a
 * list of CodeValue entries, all stored on the native side and reached through GarsatoAPIPINVOKE.
 * Objects come from create, the default constructor or the copy constructor, and copy overwrites
 * an existing one from another. Enum properties cross the boundary as plain ints, and the value
 * list is edited by add, remove-by-ID and remove-all calls.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Code : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Code(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Code obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Code obj) {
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

  ~Code() {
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
          GarsatoAPIPINVOKE.delete_Code(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Code create() {
    // create and the default constructor call separate native entry points; both give a wrapper
    // that owns its native object.
    return new Code(GarsatoAPIPINVOKE.Code_create(), true);
  }

  public Code() : this(GarsatoAPIPINVOKE.new_Code__SWIG_0(), true) {
  }

  public Code(Code other) : this(GarsatoAPIPINVOKE.new_Code__SWIG_1(Code.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Code other) {
    GarsatoAPIPINVOKE.Code_copy(swigCPtr, Code.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    // Takes no arguments and returns nothing, so any IDs it assigns must be read back through
    // getID.
    GarsatoAPIPINVOKE.Code_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.Code_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Code_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.Code_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.Code_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CodeType getType() {
    // The int from native code is cast without a range check, so a number outside CodeType's named
    // members still produces a CodeType value.
    return (CodeType)GarsatoAPIPINVOKE.Code_getType(swigCPtr);
  }

  public void setType(CodeType value) {
    // The enum is sent as its underlying int, so the native side sees the numeric member values.
    GarsatoAPIPINVOKE.Code_setType(swigCPtr, (int)value);
  }

  public CodeCategory getCategory() {
    return (CodeCategory)GarsatoAPIPINVOKE.Code_getCategory(swigCPtr);
  }

  public void setCategory(CodeCategory value) {
    GarsatoAPIPINVOKE.Code_setCategory(swigCPtr, (int)value);
  }

  public int getMaxValueLength() {
    return GarsatoAPIPINVOKE.Code_getMaxValueLength(swigCPtr);
  }

  public void setMaxValueLength(int value) {
    GarsatoAPIPINVOKE.Code_setMaxValueLength(swigCPtr, value);
  }

  public ICodeValueArray getCodeValues() {
    // The array wrapper is built with the ownership flag set, so it is separate from this Code's
    // own handle.
    return new ICodeValueArray(GarsatoAPIPINVOKE.Code_getCodeValues(swigCPtr), true);
  }

  public void addCodeValue(CodeValue codeValue) {
    GarsatoAPIPINVOKE.Code_addCodeValue(swigCPtr, CodeValue.getCPtr(codeValue));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeCodeValue(ID id) {
    // The boolean is read from the native call, but it is returned only after confirming no
    // exception is pending.
    bool ret = GarsatoAPIPINVOKE.Code_removeCodeValue(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllCodeValues() {
    GarsatoAPIPINVOKE.Code_removeAllCodeValues(swigCPtr);
  }

}

}
