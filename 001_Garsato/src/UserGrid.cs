/*
 * Wraps one grid held behind an unmanaged pointer, and exposes its settings as get and set methods
 * that each pass the stored handle to a matching SynchroAPIPINVOKE call. create(), the default
 * constructor and the copy constructor all take ownership of the pointer they receive. Dispose or
 * the finalizer then deletes it once, while swigRelease hands ownership to a caller instead.
 * Values cross the boundary as bools, floats, ints, enums cast to int, or handles of other wrapper
 * types such as ID, String and ColorRGB. Calls that pass such a handle check a pending-exception
 * flag afterwards and rethrow it in managed code.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so callers can free the unmanaged grid when they choose, rather than
/// waiting for the finalizer to run.
/// </summary>
public class UserGrid : global::System.IDisposable {
  /// <summary>
  /// Pairs the unmanaged pointer with this wrapper. Passing a HandleRef to a platform call keeps
  /// the wrapper reachable until the call returns, so the finalizer cannot delete the grid during a
  /// call. It becomes a zero handle after disposal or release.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the grid. Dispose(bool) deletes only while it is set, and
  /// swigRelease clears it to hand the pointer on. It is protected, so derived wrappers can read or
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, this object deletes cPtr when disposed. With false, it only borrows the
  /// pointer, and disposal just forgets it.
  /// </summary>
  internal UserGrid(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing a grid into a call. A null grid becomes a zero handle rather
  /// than throwing, so copy and the copy constructor send a zero pointer when given null.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(UserGrid obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper: the handle is saved, the own flag is cleared, Dispose then
  /// zeroes the handle without deleting, and the saved handle is returned. For example, an owning
  /// grid over pointer P returns a HandleRef to P and is left with a zero handle, while P stays
  /// alive for the receiver. A borrowing wrapper throws instead, and null yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(UserGrid obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Must be cleared before Dispose runs, otherwise Dispose would delete the grid whose pointer
      // is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose() was never called, because Dispose() suppresses finalization. The
  /// same cleanup then runs with disposing false.
  /// </summary>
  ~UserGrid() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed only after cleanup. Even if it ran, Dispose(bool) would do
    // nothing, because the handle is already zero.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are harmless: the lock serialises concurrent calls on the same object, and the
  /// zero-handle check makes every later call do nothing. The handle is zeroed whether or not the
  /// grid was owned, so a borrowing wrapper simply forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. If delete_UserGrid throws, the handle is still
          // non-zero, but a later Dispose or the finalizer then zeroes it without deleting the
          // same pointer a second time.
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_UserGrid(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static factory that wraps the pointer from UserGrid_create with ownership, so the result must
  /// be disposed just like a grid built with a constructor.
  /// </summary>
  public static UserGrid create() {
    UserGrid ret = new UserGrid(SynchroAPIPINVOKE.UserGrid_create(), true);
    return ret;
  }

  /// <summary>
  /// Owning wrapper over the pointer from new_UserGrid__SWIG_0. Unlike the copy constructor, it
  /// makes no pending-exception check.
  /// </summary>
  public UserGrid() : this(SynchroAPIPINVOKE.new_UserGrid__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owning grid from other's handle, and a null other is passed as a zero pointer.
  /// Ownership is taken before the pending-exception check, so if the check throws, the finalizer
  /// of the partly built wrapper still deletes a non-zero pointer it received.
  /// </summary>
  public UserGrid(UserGrid other) : this(SynchroAPIPINVOKE.new_UserGrid__SWIG_1(UserGrid.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this grid's handle and other's handle to UserGrid_copy without changing either
  /// wrapper's pointer or ownership. A null other is sent as a zero pointer, and any error the call
  /// recorded is rethrown here.
  /// </summary>
  public void copy(UserGrid other) {
    SynchroAPIPINVOKE.UserGrid_copy(swigCPtr, UserGrid.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    SynchroAPIPINVOKE.UserGrid_generateIDs(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new ID that owns it. Two calls give two separate
  /// wrappers, and the caller should dispose each one.
  /// </summary>
  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.UserGrid_getID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sends the ID's handle, not the wrapper itself, and a null value becomes a zero pointer. An
  /// error recorded during the call surfaces as the retrieved exception.
  /// </summary>
  public void setID(ID value) {
    SynchroAPIPINVOKE.UserGrid_setID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as getID: every call returns a fresh ID wrapper that owns its pointer.
  /// </summary>
  public ID getParentID() {
    ID ret = new ID(SynchroAPIPINVOKE.UserGrid_getParentID(swigCPtr), true);
    return ret;
  }

  public void setParentID(ID value) {
    SynchroAPIPINVOKE.UserGrid_setParentID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here is the wrapper type in this namespace, not System.String, since it is built from
  /// (IntPtr, bool) and has getCPtr. The returned wrapper owns its pointer and should be disposed.
  /// </summary>
  public String getName() {
    String ret = new String(SynchroAPIPINVOKE.UserGrid_getName(swigCPtr), true);
    return ret;
  }

  public void setName(String value) {
    SynchroAPIPINVOKE.UserGrid_setName(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bool options like this one pass the value straight through. With no wrapper arguments, they
  /// skip the pending-exception check.
  /// </summary>
  public bool getUseIndividualDrawStyle() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualDrawStyle(swigCPtr);
  }

  public void setUseIndividualDrawStyle(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualDrawStyle(swigCPtr, value);
  }

  public bool getDrawBySectors() {
    return SynchroAPIPINVOKE.UserGrid_getDrawBySectors(swigCPtr);
  }

  /// <summary>
  /// Takes no argument, unlike the bool setters. This class offers no other way to set the state
  /// read by getDrawBySectors, and setDrawByReferenceLines follows the same pattern.
  /// </summary>
  public void setDrawBySectors() {
    SynchroAPIPINVOKE.UserGrid_setDrawBySectors(swigCPtr);
  }

  public bool getDrawByReferenceLines() {
    return SynchroAPIPINVOKE.UserGrid_getDrawByReferenceLines(swigCPtr);
  }

  public void setDrawByReferenceLines() {
    SynchroAPIPINVOKE.UserGrid_setDrawByReferenceLines(swigCPtr);
  }

  public bool getUseIndividualOptionsOfDrawLabels() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfDrawLabels(swigCPtr);
  }

  public void setUseIndividualOptionsOfDrawLabels(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfDrawLabels(swigCPtr, value);
  }

  public bool getDrawLabels() {
    return SynchroAPIPINVOKE.UserGrid_getDrawLabels(swigCPtr);
  }

  public void setDrawLabels(bool value) {
    SynchroAPIPINVOKE.UserGrid_setDrawLabels(swigCPtr, value);
  }

  public bool getUseIndividualOptionsOfDrawLabelsInCircle() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfDrawLabelsInCircle(swigCPtr);
  }

  public void setUseIndividualOptionsOfDrawLabelsInCircle(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfDrawLabelsInCircle(swigCPtr, value);
  }

  public bool getDrawLabelsInCircle() {
    return SynchroAPIPINVOKE.UserGrid_getDrawLabelsInCircle(swigCPtr);
  }

  public void setDrawLabelsInCircle(bool value) {
    SynchroAPIPINVOKE.UserGrid_setDrawLabelsInCircle(swigCPtr, value);
  }

  public bool getUseIndividualOptionsOfOrientLabelsOnCamera() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfOrientLabelsOnCamera(swigCPtr);
  }

  public void setUseIndividualOptionsOfOrientLabelsOnCamera(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfOrientLabelsOnCamera(swigCPtr, value);
  }

  public bool getOrientLabelsOnCamera() {
    return SynchroAPIPINVOKE.UserGrid_getOrientLabelsOnCamera(swigCPtr);
  }

  public void setOrientLabelsOnCamera(bool value) {
    SynchroAPIPINVOKE.UserGrid_setOrientLabelsOnCamera(swigCPtr, value);
  }

  public bool getUseIndividualOptionsOfDrawLabelsAlongX() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfDrawLabelsAlongX(swigCPtr);
  }

  public void setUseIndividualOptionsOfDrawLabelsAlongX(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfDrawLabelsAlongX(swigCPtr, value);
  }

  public bool getDrawLabelsAlongX() {
    return SynchroAPIPINVOKE.UserGrid_getDrawLabelsAlongX(swigCPtr);
  }

  public void setDrawLabelsAlongX(bool value) {
    SynchroAPIPINVOKE.UserGrid_setDrawLabelsAlongX(swigCPtr, value);
  }

  public bool getUseIndividualOptionsOfDrawLabelsAlongY() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfDrawLabelsAlongY(swigCPtr);
  }

  public void setUseIndividualOptionsOfDrawLabelsAlongY(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfDrawLabelsAlongY(swigCPtr, value);
  }

  public bool getDrawLabelsAlongY() {
    return SynchroAPIPINVOKE.UserGrid_getDrawLabelsAlongY(swigCPtr);
  }

  public void setDrawLabelsAlongY(bool value) {
    SynchroAPIPINVOKE.UserGrid_setDrawLabelsAlongY(swigCPtr, value);
  }

  public bool getUseIndividualOptionsOfStyleOfLabelsAlongX() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongX(swigCPtr);
  }

  public void setUseIndividualOptionsOfStyleOfLabelsAlongX(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfStyleOfLabelsAlongX(swigCPtr, value);
  }

  public bool getLabelsAlongXAreLetters() {
    return SynchroAPIPINVOKE.UserGrid_getLabelsAlongXAreLetters(swigCPtr);
  }

  /// <summary>
  /// Like setLabelsAlongXAreNumbers below, this takes no value. The choice is made by which of the
  /// two is called, and the matching getters read it back.
  /// </summary>
  public void setLabelsAlongXAreLetters() {
    SynchroAPIPINVOKE.UserGrid_setLabelsAlongXAreLetters(swigCPtr);
  }

  public bool getLabelsAlongXAreNumbers() {
    return SynchroAPIPINVOKE.UserGrid_getLabelsAlongXAreNumbers(swigCPtr);
  }

  public void setLabelsAlongXAreNumbers() {
    SynchroAPIPINVOKE.UserGrid_setLabelsAlongXAreNumbers(swigCPtr);
  }

  public bool getUseIndividualOptionsOfStyleOfLabelsAlongY() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongY(swigCPtr);
  }

  public void setUseIndividualOptionsOfStyleOfLabelsAlongY(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfStyleOfLabelsAlongY(swigCPtr, value);
  }

  public bool getLabelsAlongYAreLetters() {
    return SynchroAPIPINVOKE.UserGrid_getLabelsAlongYAreLetters(swigCPtr);
  }

  public void setLabelsAlongYAreLetters() {
    SynchroAPIPINVOKE.UserGrid_setLabelsAlongYAreLetters(swigCPtr);
  }

  public bool getLabelsAlongYAreNumbers() {
    return SynchroAPIPINVOKE.UserGrid_getLabelsAlongYAreNumbers(swigCPtr);
  }

  public void setLabelsAlongYAreNumbers() {
    SynchroAPIPINVOKE.UserGrid_setLabelsAlongYAreNumbers(swigCPtr);
  }

  public bool getUseIndividualOptionsOfReverseOrderAlongX() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfReverseOrderAlongX(swigCPtr);
  }

  public void setUseIndividualOptionsOfReverseOrderAlongX(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfReverseOrderAlongX(swigCPtr, value);
  }

  public bool getReverseOrderAlongX() {
    return SynchroAPIPINVOKE.UserGrid_getReverseOrderAlongX(swigCPtr);
  }

  public void setReverseOrderAlongX(bool value) {
    SynchroAPIPINVOKE.UserGrid_setReverseOrderAlongX(swigCPtr, value);
  }

  public bool getUseIndividualOptionsOfReverseOrderAlongY() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualOptionsOfReverseOrderAlongY(swigCPtr);
  }

  public void setUseIndividualOptionsOfReverseOrderAlongY(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualOptionsOfReverseOrderAlongY(swigCPtr, value);
  }

  public bool getReverseOrderAlongY() {
    return SynchroAPIPINVOKE.UserGrid_getReverseOrderAlongY(swigCPtr);
  }

  public void setReverseOrderAlongY(bool value) {
    SynchroAPIPINVOKE.UserGrid_setReverseOrderAlongY(swigCPtr, value);
  }

  public bool getShowLabelsAlways() {
    return SynchroAPIPINVOKE.UserGrid_getShowLabelsAlways(swigCPtr);
  }

  public void setShowLabelsAlways(bool value) {
    SynchroAPIPINVOKE.UserGrid_setShowLabelsAlways(swigCPtr, value);
  }

  public bool getHideLabelsIfParentGridIsShown() {
    return SynchroAPIPINVOKE.UserGrid_getHideLabelsIfParentGridIsShown(swigCPtr);
  }

  public void setHideLabelsIfParentGridIsShown(bool value) {
    SynchroAPIPINVOKE.UserGrid_setHideLabelsIfParentGridIsShown(swigCPtr, value);
  }

  public bool getHideLabelsIfAnyPredecessorIsShown() {
    return SynchroAPIPINVOKE.UserGrid_getHideLabelsIfAnyPredecessorIsShown(swigCPtr);
  }

  public void setHideLabelsIfAnyPredecessorIsShown(bool value) {
    SynchroAPIPINVOKE.UserGrid_setHideLabelsIfAnyPredecessorIsShown(swigCPtr, value);
  }

  public bool getUseIndividualLabelHeight() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualLabelHeight(swigCPtr);
  }

  public void setUseIndividualLabelHeight(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualLabelHeight(swigCPtr, value);
  }

  public bool getLabelHeightIsAbsoluteValue() {
    return SynchroAPIPINVOKE.UserGrid_getLabelHeightIsAbsoluteValue(swigCPtr);
  }

  /// <summary>
  /// One of three argument-free setters for the label height mode. Together with getLabelHeight and
  /// getLabelHeightUnits, the mode is stored through separate calls, with no combined setter here.
  /// </summary>
  public void setLabelHeightIsAbsoluteValue() {
    SynchroAPIPINVOKE.UserGrid_setLabelHeightIsAbsoluteValue(swigCPtr);
  }

  public bool getLabelHeightIsPercentageOfCellSize() {
    return SynchroAPIPINVOKE.UserGrid_getLabelHeightIsPercentageOfCellSize(swigCPtr);
  }

  public void setLabelHeightIsPercentageOfCellSize() {
    SynchroAPIPINVOKE.UserGrid_setLabelHeightIsPercentageOfCellSize(swigCPtr);
  }

  public bool getLabelHeightIsPercentageOfViewSize() {
    return SynchroAPIPINVOKE.UserGrid_getLabelHeightIsPercentageOfViewSize(swigCPtr);
  }

  public void setLabelHeightIsPercentageOfViewSize() {
    SynchroAPIPINVOKE.UserGrid_setLabelHeightIsPercentageOfViewSize(swigCPtr);
  }

  /// <summary>
  /// The float is passed by value with no range check in this wrapper, so negative or NaN values
  /// reach the call unchanged.
  /// </summary>
  public float getLabelHeight() {
    return SynchroAPIPINVOKE.UserGrid_getLabelHeight(swigCPtr);
  }

  public void setLabelHeight(float value) {
    SynchroAPIPINVOKE.UserGrid_setLabelHeight(swigCPtr, value);
  }

  /// <summary>
  /// The int from the call is cast to the enum without validation. An int with no named member
  /// still comes back as a DistanceUnitWithProjectUnit value.
  /// </summary>
  public DistanceUnitWithProjectUnit getLabelHeightUnits() {
    return (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.UserGrid_getLabelHeightUnits(swigCPtr);
  }

  /// <summary>
  /// Cast to int for the call. Any enum value, named or not, is sent as its underlying number.
  /// </summary>
  public void setLabelHeightUnits(DistanceUnitWithProjectUnit value) {
    SynchroAPIPINVOKE.UserGrid_setLabelHeightUnits(swigCPtr, (int)value);
  }

  public bool getUseIndividualLabelColour() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualLabelColour(swigCPtr);
  }

  public void setUseIndividualLabelColour(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualLabelColour(swigCPtr, value);
  }

  /// <summary>
  /// Returns a new ColorRGB per call that owns the returned pointer, so each result needs
  /// disposing.
  /// </summary>
  public ColorRGB getLabelColour() {
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.UserGrid_getLabelColour(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sends the colour's handle, with a null colour turned into a zero pointer first. The
  /// pending-exception check afterwards rethrows any error the call recorded.
  /// </summary>
  public void setLabelColour(ColorRGB value) {
    SynchroAPIPINVOKE.UserGrid_setLabelColour(swigCPtr, ColorRGB.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseIndividualColourOfMajorLines() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualColourOfMajorLines(swigCPtr);
  }

  public void setUseIndividualColourOfMajorLines(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualColourOfMajorLines(swigCPtr, value);
  }

  public ColorRGB getColourOfMajorLines() {
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.UserGrid_getColourOfMajorLines(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same handle passing and exception check as setLabelColour.
  /// </summary>
  public void setColourOfMajorLines(ColorRGB value) {
    SynchroAPIPINVOKE.UserGrid_setColourOfMajorLines(swigCPtr, ColorRGB.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseIndividualColourOfMinorLines() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualColourOfMinorLines(swigCPtr);
  }

  public void setUseIndividualColourOfMinorLines(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualColourOfMinorLines(swigCPtr, value);
  }

  public ColorRGB getColourOfMinorLines() {
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.UserGrid_getColourOfMinorLines(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same pattern as setColourOfMajorLines: the handle goes in, then any pending exception is
  /// rethrown.
  /// </summary>
  public void setColourOfMinorLines(ColorRGB value) {
    SynchroAPIPINVOKE.UserGrid_setColourOfMinorLines(swigCPtr, ColorRGB.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseIndividualRotation() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualRotation(swigCPtr);
  }

  public void setUseIndividualRotation(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualRotation(swigCPtr, value);
  }

  public bool getRotationIsAbsoluteValue() {
    return SynchroAPIPINVOKE.UserGrid_getRotationIsAbsoluteValue(swigCPtr);
  }

  /// <summary>
  /// Argument-free, like the other mode selectors. The rotation number itself is set separately
  /// through setRotation.
  /// </summary>
  public void setRotationIsAbsoluteValue() {
    SynchroAPIPINVOKE.UserGrid_setRotationIsAbsoluteValue(swigCPtr);
  }

  public bool getRotationIsValueRelatedParentGridRotation() {
    return SynchroAPIPINVOKE.UserGrid_getRotationIsValueRelatedParentGridRotation(swigCPtr);
  }

  public void setRotationIsValueRelatedParentGridRotation() {
    SynchroAPIPINVOKE.UserGrid_setRotationIsValueRelatedParentGridRotation(swigCPtr);
  }

  public float getRotation() {
    return SynchroAPIPINVOKE.UserGrid_getRotation(swigCPtr);
  }

  /// <summary>
  /// Sent unchanged, with no normalisation in this wrapper; for example, 370 is passed as 370, not
  /// 10.
  /// </summary>
  public void setRotation(float value) {
    SynchroAPIPINVOKE.UserGrid_setRotation(swigCPtr, value);
  }

  public bool getUseIndividualSlope() {
    return SynchroAPIPINVOKE.UserGrid_getUseIndividualSlope(swigCPtr);
  }

  public void setUseIndividualSlope(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseIndividualSlope(swigCPtr, value);
  }

  public bool getSlopeIsAbsoluteValue() {
    return SynchroAPIPINVOKE.UserGrid_getSlopeIsAbsoluteValue(swigCPtr);
  }

  /// <summary>
  /// Chooses how the slope value is treated. The number itself goes through setSlope, so the two
  /// calls are independent here.
  /// </summary>
  public void setSlopeIsAbsoluteValue() {
    SynchroAPIPINVOKE.UserGrid_setSlopeIsAbsoluteValue(swigCPtr);
  }

  public bool getSlopeIsValueRelatedParentGridSlope() {
    return SynchroAPIPINVOKE.UserGrid_getSlopeIsValueRelatedParentGridSlope(swigCPtr);
  }

  public void setSlopeIsValueRelatedParentGridSlope() {
    SynchroAPIPINVOKE.UserGrid_setSlopeIsValueRelatedParentGridSlope(swigCPtr);
  }

  public float getSlope() {
    return SynchroAPIPINVOKE.UserGrid_getSlope(swigCPtr);
  }

  public void setSlope(float value) {
    SynchroAPIPINVOKE.UserGrid_setSlope(swigCPtr, value);
  }

  public float getStepAlongX() {
    return SynchroAPIPINVOKE.UserGrid_getStepAlongX(swigCPtr);
  }

  /// <summary>
  /// Step values and their units are set by separate calls. This wrapper does not convert the
  /// number when the unit changes.
  /// </summary>
  public void setStepAlongX(float value) {
    SynchroAPIPINVOKE.UserGrid_setStepAlongX(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getStepAlongXUnits() {
    return (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.UserGrid_getStepAlongXUnits(swigCPtr);
  }

  public void setStepAlongXUnits(DistanceUnitWithProjectUnit value) {
    SynchroAPIPINVOKE.UserGrid_setStepAlongXUnits(swigCPtr, (int)value);
  }

  public float getStepAlongY() {
    return SynchroAPIPINVOKE.UserGrid_getStepAlongY(swigCPtr);
  }

  public void setStepAlongY(float value) {
    SynchroAPIPINVOKE.UserGrid_setStepAlongY(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getStepAlongYUnits() {
    return (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.UserGrid_getStepAlongYUnits(swigCPtr);
  }

  /// <summary>
  /// Like the other unit setters, this sends the enum as an int and leaves the step number
  /// untouched on this side.
  /// </summary>
  public void setStepAlongYUnits(DistanceUnitWithProjectUnit value) {
    SynchroAPIPINVOKE.UserGrid_setStepAlongYUnits(swigCPtr, (int)value);
  }

  public int getCountOfColumns() {
    return SynchroAPIPINVOKE.UserGrid_getCountOfColumns(swigCPtr);
  }

  public void setCountOfColumns(out int value) {
    SynchroAPIPINVOKE.UserGrid_setCountOfColumns(swigCPtr, out value);
  }

  public int getCountOfRows() {
    return SynchroAPIPINVOKE.UserGrid_getCountOfRows(swigCPtr);
  }

  public void setCountOfRows(out int value) {
    SynchroAPIPINVOKE.UserGrid_setCountOfRows(swigCPtr, out value);
  }

  public bool getUseMinorColumns() {
    return SynchroAPIPINVOKE.UserGrid_getUseMinorColumns(swigCPtr);
  }

  /// <summary>
  /// Passed through with no check against getCountOfMinorColumns, so enabling minor columns does
  /// not by itself set a count here.
  /// </summary>
  public void setUseMinorColumns(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseMinorColumns(swigCPtr, value);
  }

  public int getCountOfMinorColumns() {
    return SynchroAPIPINVOKE.UserGrid_getCountOfMinorColumns(swigCPtr);
  }

  public void setCountOfMinorColumns(out int value) {
    SynchroAPIPINVOKE.UserGrid_setCountOfMinorColumns(swigCPtr, out value);
  }

  public bool getUseMinorRows() {
    return SynchroAPIPINVOKE.UserGrid_getUseMinorRows(swigCPtr);
  }

  public void setUseMinorRows(bool value) {
    SynchroAPIPINVOKE.UserGrid_setUseMinorRows(swigCPtr, value);
  }

  public int getCountOfMinorRows() {
    return SynchroAPIPINVOKE.UserGrid_getCountOfMinorRows(swigCPtr);
  }

  public void setCountOfMinorRows(out int value) {
    SynchroAPIPINVOKE.UserGrid_setCountOfMinorRows(swigCPtr, out value);
  }

  public bool getGridHeightIsParentGridHeight() {
    return SynchroAPIPINVOKE.UserGrid_getGridHeightIsParentGridHeight(swigCPtr);
  }

  /// <summary>
  /// One of five argument-free selectors for how grid height is taken. Only setGridHeight and
  /// setGridHeightUnits carry a number or a unit.
  /// </summary>
  public void setGridHeightIsParentGridHeight() {
    SynchroAPIPINVOKE.UserGrid_setGridHeightIsParentGridHeight(swigCPtr);
  }

  public bool getGridHeightIsZero() {
    return SynchroAPIPINVOKE.UserGrid_getGridHeightIsZero(swigCPtr);
  }

  public void setGridHeightIsZero() {
    SynchroAPIPINVOKE.UserGrid_setGridHeightIsZero(swigCPtr);
  }

  public bool getGridHeightIsHeightOfGround() {
    return SynchroAPIPINVOKE.UserGrid_getGridHeightIsHeightOfGround(swigCPtr);
  }

  public void setGridHeightIsHeightOfGround() {
    SynchroAPIPINVOKE.UserGrid_setGridHeightIsHeightOfGround(swigCPtr);
  }

  public bool getGridHeightIsAbsoluteValue() {
    return SynchroAPIPINVOKE.UserGrid_getGridHeightIsAbsoluteValue(swigCPtr);
  }

  public void setGridHeightIsAbsoluteValue() {
    SynchroAPIPINVOKE.UserGrid_setGridHeightIsAbsoluteValue(swigCPtr);
  }

  public bool getGridHeightIsValueRelatedParentGridHeight() {
    return SynchroAPIPINVOKE.UserGrid_getGridHeightIsValueRelatedParentGridHeight(swigCPtr);
  }

  public void setGridHeightIsValueRelatedParentGridHeight() {
    SynchroAPIPINVOKE.UserGrid_setGridHeightIsValueRelatedParentGridHeight(swigCPtr);
  }

  public float getGridHeight() {
    return SynchroAPIPINVOKE.UserGrid_getGridHeight(swigCPtr);
  }

  /// <summary>
  /// Sent as given, with no check against the selected height mode or the units.
  /// </summary>
  public void setGridHeight(float value) {
    SynchroAPIPINVOKE.UserGrid_setGridHeight(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getGridHeightUnits() {
    return (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.UserGrid_getGridHeightUnits(swigCPtr);
  }

  public void setGridHeightUnits(DistanceUnitWithProjectUnit value) {
    SynchroAPIPINVOKE.UserGrid_setGridHeightUnits(swigCPtr, (int)value);
  }

  public bool getOffsetIsAbsoluteValue() {
    return SynchroAPIPINVOKE.UserGrid_getOffsetIsAbsoluteValue(swigCPtr);
  }

  /// <summary>
  /// Unlike the GridHeightIs and RotationIs selectors, the offset mode setters take a bool, so each
  /// flag can be set or cleared directly.
  /// </summary>
  public void setOffsetIsAbsoluteValue(bool value) {
    SynchroAPIPINVOKE.UserGrid_setOffsetIsAbsoluteValue(swigCPtr, value);
  }

  public bool getOffsetIsValueRelatedParentGridCenter() {
    return SynchroAPIPINVOKE.UserGrid_getOffsetIsValueRelatedParentGridCenter(swigCPtr);
  }

  public void setOffsetIsValueRelatedParentGridCenter(bool value) {
    SynchroAPIPINVOKE.UserGrid_setOffsetIsValueRelatedParentGridCenter(swigCPtr, value);
  }

  public bool getOffsetIsValueRelatedParentGridCell() {
    return SynchroAPIPINVOKE.UserGrid_getOffsetIsValueRelatedParentGridCell(swigCPtr);
  }

  public void setOffsetIsValueRelatedParentGridCell(bool value) {
    SynchroAPIPINVOKE.UserGrid_setOffsetIsValueRelatedParentGridCell(swigCPtr, value);
  }

  public float getXOffset() {
    return SynchroAPIPINVOKE.UserGrid_getXOffset(swigCPtr);
  }

  /// <summary>
  /// Each offset pairs a float with its own unit call. Setting a unit leaves the stored number
  /// unconverted in this wrapper.
  /// </summary>
  public void setXOffset(float value) {
    SynchroAPIPINVOKE.UserGrid_setXOffset(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getXOffsetUnits() {
    return (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.UserGrid_getXOffsetUnits(swigCPtr);
  }

  public void setXOffsetUnits(DistanceUnitWithProjectUnit value) {
    SynchroAPIPINVOKE.UserGrid_setXOffsetUnits(swigCPtr, (int)value);
  }

  public float getYOffset() {
    return SynchroAPIPINVOKE.UserGrid_getYOffset(swigCPtr);
  }

  public void setYOffset(float value) {
    SynchroAPIPINVOKE.UserGrid_setYOffset(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getYOffsetUnits() {
    return (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.UserGrid_getYOffsetUnits(swigCPtr);
  }

  public void setYOffsetUnits(DistanceUnitWithProjectUnit value) {
    SynchroAPIPINVOKE.UserGrid_setYOffsetUnits(swigCPtr, (int)value);
  }

  /// <summary>
  /// Returned as a plain int, with no bounds check in this wrapper against the parent grid's column
  /// count.
  /// </summary>
  public int getParentColumn() {
    return SynchroAPIPINVOKE.UserGrid_getParentColumn(swigCPtr);
  }

  public void setParentColumn(out int value) {
    SynchroAPIPINVOKE.UserGrid_setParentColumn(swigCPtr, out value);
  }

  public int getParentRow() {
    return SynchroAPIPINVOKE.UserGrid_getParentRow(swigCPtr);
  }

  public void setParentRow(out int value) {
    SynchroAPIPINVOKE.UserGrid_setParentRow(swigCPtr, out value);
  }

  /// <summary>
  /// This wrapper keeps no copy of any setting: it holds only the handle and the own flag, so every
  /// getter, including this one, asks the underlying grid.
  /// </summary>
  public bool getFitGridInParentCell() {
    return SynchroAPIPINVOKE.UserGrid_getFitGridInParentCell(swigCPtr);
  }

  public void setFitGridInParentCell(bool value) {
    SynchroAPIPINVOKE.UserGrid_setFitGridInParentCell(swigCPtr, value);
  }

}

}
