/*
 * Wraps a native company record behind a pointer handle and forwards every getter and setter to a
 * P/Invoke call in GarsatoAPIPINVOKE. The ownership flag decides whether Dispose or the finalizer
 * deletes the native object, and swigRelease hands that duty to the caller. Calls that pass an ID,
 * String or ColorRGB, and the copy constructor, check for a pending native exception afterwards
 * and rethrow it in managed code.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Company : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper reachable for the duration of each native call,
  /// and disposal resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself.
  /// </summary>
  protected bool swigCMemOwn;

  internal Company(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Company obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before Dispose, so Dispose only zeroes this wrapper's handle without
  /// deleting, and the returned handle still points to a live object. An unowned wrapper throws,
  /// since it has no ownership to give away.
  /// </summary>
  internal static HandleRef swigRelease(Company obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Company() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the flag reset before delete_Company ensure repeated or concurrent Dispose
    // calls delete the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Company(swigCPtr);
        }
        // Zeroed even when not owned, so any later call through this wrapper passes a zero
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Company create() {
    return new Company(GarsatoAPIPINVOKE.Company_create(), true);
  }

  public Company() : this(GarsatoAPIPINVOKE.new_Company__SWIG_0(), true) {
  }

  public Company(Company other) : this(GarsatoAPIPINVOKE.new_Company__SWIG_1(Company.getCPtr(other)), true) {
    // Native errors raised during the copy surface here as a managed exception.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Company other) {
    GarsatoAPIPINVOKE.Company_copy(swigCPtr, Company.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Company_generateIDs(swigCPtr);
  }

  public ID getID() {
    // The returned wrapper owns its pointer, so each result needs its own Dispose.
    return new ID(GarsatoAPIPINVOKE.Company_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Company_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.Company_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.Company_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompanyType getType() {
    // The int is cast without checking, so an unlisted native value yields a CompanyType outside
    // the declared members.
    return (CompanyType)GarsatoAPIPINVOKE.Company_getType(swigCPtr);
  }

  public void setType(CompanyType value) {
    // Passes the enum as its int value; unlike the other setters, it does not check for a pending
    // exception.
    GarsatoAPIPINVOKE.Company_setType(swigCPtr, (int)value);
  }

  public String getAddress() {
    return new String(GarsatoAPIPINVOKE.Company_getAddress(swigCPtr), true);
  }

  public void setAddress(String value) {
    GarsatoAPIPINVOKE.Company_setAddress(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getTelephoneNumber() {
    return new String(GarsatoAPIPINVOKE.Company_getTelephoneNumber(swigCPtr), true);
  }

  public void setTelephoneNumber(String value) {
    GarsatoAPIPINVOKE.Company_setTelephoneNumber(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getFaxNumber() {
    return new String(GarsatoAPIPINVOKE.Company_getFaxNumber(swigCPtr), true);
  }

  public void setFaxNumber(String value) {
    GarsatoAPIPINVOKE.Company_setFaxNumber(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getEmailAddress() {
    return new String(GarsatoAPIPINVOKE.Company_getEmailAddress(swigCPtr), true);
  }

  public void setEmailAddress(String value) {
    GarsatoAPIPINVOKE.Company_setEmailAddress(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getURL() {
    return new String(GarsatoAPIPINVOKE.Company_getURL(swigCPtr), true);
  }

  public void setURL(String value) {
    GarsatoAPIPINVOKE.Company_setURL(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCalendarID() {
    return new ID(GarsatoAPIPINVOKE.Company_getCalendarID(swigCPtr), true);
  }

  public void setCalendarID(ID value) {
    GarsatoAPIPINVOKE.Company_setCalendarID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorRGB getColor() {
    // Wrapped as owned like the other getters, so it is released independently of this Company.
    return new ColorRGB(GarsatoAPIPINVOKE.Company_getColor(swigCPtr), true);
  }

  public void setColor(ColorRGB value) {
    GarsatoAPIPINVOKE.Company_setColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
