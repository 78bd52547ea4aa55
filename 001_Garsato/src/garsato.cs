/*
 * Wraps native notes, NURBS curves and surfaces, paths and path keys in disposable .NET classes
 * that send every native call through GarsatoAPIPINVOKE. Each wrapper keeps the native pointer in
 * a HandleRef plus an ownership flag, and an owning wrapper frees its object through the matching
 * delete_ call on Dispose or finalization, while swigRelease hands that duty to the caller. Object
 * arguments travel as handles from getCPtr, and each call that takes object arguments then
 * rethrows any native error queued in SWIGPendingException. Object-returning getters wrap the
 * returned pointer in a new wrapper marked as owning.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Forwards a native note's identifier, subject, text, creating and updating user IDs and
/// timestamps. It holds no managed copies, so every read goes to the native object.
/// </summary>
public class Note : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Passing a HandleRef keeps the wrapper reachable for
  /// the length of a P/Invoke call, so the finalizer cannot free the object mid-call. Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose and swigRelease clear it before
  /// anything else, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. cMemoryOwn decides whether Dispose or the finalizer will call
  /// delete_Note; pass true only when this wrapper is to be the sole deleter.
  /// </summary>
  internal Note(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side gets a null pointer. Ownership is
  /// untouched.
  /// </summary>
  internal static HandleRef getCPtr(Note obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. A non-owning wrapper throws ApplicationException; an owning one
  /// returns its pointer and is left disposed with a zero handle. A null argument yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(Note obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must drop before Dispose runs, so Dispose only zeroes the handle and skips
      // delete_Note, leaving the returned pointer valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called. It frees an owned native object with disposing false,
  /// a flag the body does not use.
  /// </summary>
  ~Note() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already handled, so the finalizer is no longer needed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the wrapper serializes concurrent Dispose calls. Trace for an owning wrapper: the
  /// first call deletes, clears the flag and zeroes the handle; a second call sees a zero handle
  /// and returns. A non-owning wrapper only has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Note(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static factory over Note_create; the wrapper owns the result. No pending-exception check
  /// follows.
  /// </summary>
  public static Note create() {
    Note ret = new Note(GarsatoAPIPINVOKE.Note_create(), true);
    return ret;
  }

  /// <summary>
  /// Builds a default native Note that this wrapper owns.
  /// </summary>
  public Note() : this(GarsatoAPIPINVOKE.new_Note__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native Note from other's handle; a null other passes a null pointer. A native
  /// error is rethrown after the wrapper already exists.
  /// </summary>
  public Note(Note other) : this(GarsatoAPIPINVOKE.new_Note__SWIG_1(Note.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this native note in place from other. This wrapper keeps its own pointer and
  /// ownership.
  /// </summary>
  public void copy(Note other) {
    GarsatoAPIPINVOKE.Note_copy(swigCPtr, Note.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the native note through its handle alone and returns nothing.
  /// </summary>
  public void generateIDs() {
    GarsatoAPIPINVOKE.Note_generateIDs(swigCPtr);
  }

  /// <summary>
  /// The returned ID wrapper is marked as owning the pointer the native getter hands back.
  /// </summary>
  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.Note_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Note_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here is the Garsato wrapper type, not System.String. Types in the enclosing namespace
  /// win over the using System import, and the (IntPtr, bool) constructor and getCPtr confirm it.
  /// </summary>
  public String getSubject() {
    String ret = new String(GarsatoAPIPINVOKE.Note_getSubject(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's handle; a null value becomes a null pointer for the native setter to
  /// accept or reject through the pending-exception check.
  /// </summary>
  public void setSubject(String value) {
    GarsatoAPIPINVOKE.Note_setSubject(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getText() {
    String ret = new String(GarsatoAPIPINVOKE.Note_getText(swigCPtr), true);
    return ret;
  }

  public void setText(String value) {
    GarsatoAPIPINVOKE.Note_setText(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCreatedUserID() {
    ID ret = new ID(GarsatoAPIPINVOKE.Note_getCreatedUserID(swigCPtr), true);
    return ret;
  }

  public void setCreatedUserID(ID value) {
    GarsatoAPIPINVOKE.Note_setCreatedUserID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUpdatedUserID() {
    ID ret = new ID(GarsatoAPIPINVOKE.Note_getUpdatedUserID(swigCPtr), true);
    return ret;
  }

  public void setUpdatedUserID(ID value) {
    GarsatoAPIPINVOKE.Note_setUpdatedUserID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DateTime resolves to the Garsato wrapper type, as with String, and is wrapped as owning.
  /// </summary>
  public DateTime getCreatedTimestamp() {
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.Note_getCreatedTimestamp(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the other object setters: the handle goes in and a queued native error is rethrown.
  /// </summary>
  public void setCreatedTimestamp(DateTime value) {
    GarsatoAPIPINVOKE.Note_setCreatedTimestamp(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getUpdatedTimestamp() {
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.Note_getUpdatedTimestamp(swigCPtr), true);
    return ret;
  }

  public void setUpdatedTimestamp(DateTime value) {
    GarsatoAPIPINVOKE.Note_setUpdatedTimestamp(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Garsato {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Forwards a native NURBS curve's degree, control points, weights, knots and start and end
/// parameters. Its lifetime members follow the same ownership rules as Note.
/// </summary>
public class NurbsCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NurbsCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NurbsCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership handoff as Note.swigRelease: it throws when not owned and otherwise returns the
  /// pointer without deleting it.
  /// </summary>
  internal static HandleRef swigRelease(NurbsCurve obj) {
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

  ~NurbsCurve() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same once-only delete as Note, here through delete_NurbsCurve.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_NurbsCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static NurbsCurve create() {
    NurbsCurve ret = new NurbsCurve(GarsatoAPIPINVOKE.NurbsCurve_create(), true);
    return ret;
  }

  public NurbsCurve() : this(GarsatoAPIPINVOKE.new_NurbsCurve__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new owned native curve; a null other passes a null pointer.
  /// </summary>
  public NurbsCurve(NurbsCurve other) : this(GarsatoAPIPINVOKE.new_NurbsCurve__SWIG_1(NurbsCurve.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(NurbsCurve other) {
    GarsatoAPIPINVOKE.NurbsCurve_copy(swigCPtr, NurbsCurve.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arrays go in as handles and degree and the parameter bounds by value. Any consistency check
  /// among them is left to the native constructor, whose error is rethrown here.
  /// </summary>
  public NurbsCurve(Point3DArray controlPoints, int degree, FloatArray weights, FloatArray knots, double uStart, double uEnd) : this(GarsatoAPIPINVOKE.new_NurbsCurve__SWIG_2(Point3DArray.getCPtr(controlPoints), degree, FloatArray.getCPtr(weights), FloatArray.getCPtr(knots), uStart, uEnd), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getDegree() {
    int ret = GarsatoAPIPINVOKE.NurbsCurve_getDegree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The degree goes by value and no pending-exception check follows this call.
  /// </summary>
  public void setDegree(int degree) {
    GarsatoAPIPINVOKE.NurbsCurve_setDegree(swigCPtr, degree);
  }

  /// <summary>
  /// Returns an IPoint3DArray, while setControlPoints takes a Point3DArray; they are separate
  /// wrapper types. The result is wrapped as owning.
  /// </summary>
  public IPoint3DArray getControlPoints() {
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.NurbsCurve_getControlPoints(swigCPtr), true);
    return ret;
  }

  public void setControlPoints(Point3DArray points) {
    GarsatoAPIPINVOKE.NurbsCurve_setControlPoints(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read from the native curve on its own call, apart from getWeights.
  /// </summary>
  public int getWeightCount() {
    int ret = GarsatoAPIPINVOKE.NurbsCurve_getWeightCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped as owning, like the other array getters.
  /// </summary>
  public FloatArray getWeights() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.NurbsCurve_getWeights(swigCPtr), true);
    return ret;
  }

  public void setWeights(FloatArray weights) {
    GarsatoAPIPINVOKE.NurbsCurve_setWeights(swigCPtr, FloatArray.getCPtr(weights));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read natively on its own call, apart from getKnots.
  /// </summary>
  public int getKnotCount() {
    int ret = GarsatoAPIPINVOKE.NurbsCurve_getKnotCount(swigCPtr);
    return ret;
  }

  public FloatArray getKnots() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.NurbsCurve_getKnots(swigCPtr), true);
    return ret;
  }

  public void setKnots(FloatArray knots) {
    GarsatoAPIPINVOKE.NurbsCurve_setKnots(swigCPtr, FloatArray.getCPtr(knots));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Start of the curve's parameter range, as given by uStart in the six-argument constructor or
  /// setStartU.
  /// </summary>
  public double getStartU() {
    double ret = GarsatoAPIPINVOKE.NurbsCurve_getStartU(swigCPtr);
    return ret;
  }

  public void setStartU(double uStart) {
    GarsatoAPIPINVOKE.NurbsCurve_setStartU(swigCPtr, uStart);
  }

  public double getEndU() {
    double ret = GarsatoAPIPINVOKE.NurbsCurve_getEndU(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The end value goes by value with no pending-exception check.
  /// </summary>
  public void setEndU(double uEnd) {
    GarsatoAPIPINVOKE.NurbsCurve_setEndU(swigCPtr, uEnd);
  }

}

}
namespace Garsato {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Forwards a native NURBS surface with control points, counts and degrees in the u and v
/// directions, one weights array and separate u and v knot arrays. Lifetime handling matches Note.
/// </summary>
public class NurbsSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NurbsSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NurbsSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership handoff as Note.swigRelease.
  /// </summary>
  internal static HandleRef swigRelease(NurbsSurface obj) {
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

  ~NurbsSurface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same once-only delete as Note, here through delete_NurbsSurface.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_NurbsSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static NurbsSurface create() {
    NurbsSurface ret = new NurbsSurface(GarsatoAPIPINVOKE.NurbsSurface_create(), true);
    return ret;
  }

  public NurbsSurface() : this(GarsatoAPIPINVOKE.new_NurbsSurface__SWIG_0(), true) {
  }

  public NurbsSurface(NurbsSurface other) : this(GarsatoAPIPINVOKE.new_NurbsSurface__SWIG_1(NurbsSurface.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(NurbsSurface other) {
    GarsatoAPIPINVOKE.NurbsSurface_copy(swigCPtr, NurbsSurface.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counts and degrees go by value and the four arrays as handles. The native constructor decides
  /// whether they agree, and any error it queues is rethrown here.
  /// </summary>
  public NurbsSurface(Point3DArray controlPoints, int uCount, int vCount, int uDegree, int vDegree, FloatArray weights, FloatArray uKnots, FloatArray vKnots) : this(GarsatoAPIPINVOKE.new_NurbsSurface__SWIG_2(Point3DArray.getCPtr(controlPoints), uCount, vCount, uDegree, vDegree, FloatArray.getCPtr(weights), FloatArray.getCPtr(uKnots), FloatArray.getCPtr(vKnots)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the IPoint3DArray wrapper type, which differs from the Point3DArray taken by
  /// setControlPoints.
  /// </summary>
  public IPoint3DArray getControlPoints() {
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.NurbsSurface_getControlPoints(swigCPtr), true);
    return ret;
  }

  public void setControlPoints(Point3DArray points) {
    GarsatoAPIPINVOKE.NurbsSurface_setControlPoints(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each direction has its own count, degree and knot accessors; the u and v members differ only
  /// in which native entry they call.
  /// </summary>
  public int getCountU() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getCountU(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets only the stored u count; nothing on this side adjusts control points or knots to match.
  /// </summary>
  public void setCountU(int uCount) {
    GarsatoAPIPINVOKE.NurbsSurface_setCountU(swigCPtr, uCount);
  }

  public int getCountV() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getCountV(swigCPtr);
    return ret;
  }

  public void setCountV(int vCount) {
    GarsatoAPIPINVOKE.NurbsSurface_setCountV(swigCPtr, vCount);
  }

  public int getDegreeU() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getDegreeU(swigCPtr);
    return ret;
  }

  public void setDegreeU(int uDegree) {
    GarsatoAPIPINVOKE.NurbsSurface_setDegreeU(swigCPtr, uDegree);
  }

  public int getDegreeV() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getDegreeV(swigCPtr);
    return ret;
  }

  public void setDegreeV(int vDegree) {
    GarsatoAPIPINVOKE.NurbsSurface_setDegreeV(swigCPtr, vDegree);
  }

  /// <summary>
  /// Weights form one array for the whole surface, not one per direction.
  /// </summary>
  public int getWeightCount() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getWeightCount(swigCPtr);
    return ret;
  }

  public FloatArray getWeights() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.NurbsSurface_getWeights(swigCPtr), true);
    return ret;
  }

  public void setWeights(FloatArray weights) {
    GarsatoAPIPINVOKE.NurbsSurface_setWeights(swigCPtr, FloatArray.getCPtr(weights));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read natively on its own call, apart from getKnotsU.
  /// </summary>
  public int getKnotCountU() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getKnotCountU(swigCPtr);
    return ret;
  }

  public FloatArray getKnotsU() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.NurbsSurface_getKnotsU(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The handle is passed and a queued native error is rethrown.
  /// </summary>
  public void setKnotsU(FloatArray uKnots) {
    GarsatoAPIPINVOKE.NurbsSurface_setKnotsU(swigCPtr, FloatArray.getCPtr(uKnots));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getKnotCountV() {
    int ret = GarsatoAPIPINVOKE.NurbsSurface_getKnotCountV(swigCPtr);
    return ret;
  }

  public FloatArray getKnotsV() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.NurbsSurface_getKnotsV(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Mirrors setKnotsU for the v direction.
  /// </summary>
  public void setKnotsV(FloatArray vKnots) {
    GarsatoAPIPINVOKE.NurbsSurface_setKnotsV(swigCPtr, FloatArray.getCPtr(vKnots));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Garsato {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Forwards a native path with identifier, name, color, an optional timeline and child paths.
/// Lifetime handling matches Note.
/// </summary>
public class Path : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Path(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Path obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership handoff as Note.swigRelease.
  /// </summary>
  internal static HandleRef swigRelease(Path obj) {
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

  ~Path() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same once-only delete as Note, here through delete_Path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Path(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Path create() {
    Path ret = new Path(GarsatoAPIPINVOKE.Path_create(), true);
    return ret;
  }

  public Path() : this(GarsatoAPIPINVOKE.new_Path__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new owned native path; a null other passes a null pointer.
  /// </summary>
  public Path(Path other) : this(GarsatoAPIPINVOKE.new_Path__SWIG_1(Path.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Path other) {
    GarsatoAPIPINVOKE.Path_copy(swigCPtr, Path.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Path_generateIDs(swigCPtr);
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.Path_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Path_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    String ret = new String(GarsatoAPIPINVOKE.Path_getName(swigCPtr), true);
    return ret;
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.Path_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorRGB getColor() {
    ColorRGB ret = new ColorRGB(GarsatoAPIPINVOKE.Path_getColor(swigCPtr), true);
    return ret;
  }

  public void setColor(ColorRGB color) {
    GarsatoAPIPINVOKE.Path_setColor(swigCPtr, ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the IPathTimeline wrapper type, while setTimeline takes PathTimeline. The result is
  /// wrapped as owning.
  /// </summary>
  public IPathTimeline getTimeline() {
    IPathTimeline ret = new IPathTimeline(GarsatoAPIPINVOKE.Path_getTimeline(swigCPtr), true);
    return ret;
  }

  public void setTimeline(PathTimeline timeline) {
    GarsatoAPIPINVOKE.Path_setTimeline(swigCPtr, PathTimeline.getCPtr(timeline));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the timeline natively; no argument or pending-exception check.
  /// </summary>
  public void clearTimeline() {
    GarsatoAPIPINVOKE.Path_clearTimeline(swigCPtr);
  }

  /// <summary>
  /// Child paths come back as an owning IPathArray wrapper.
  /// </summary>
  public IPathArray getSubPaths() {
    IPathArray ret = new IPathArray(GarsatoAPIPINVOKE.Path_getSubPaths(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the child's handle without transferring ownership, so the managed wrapper still
  /// controls its own native object.
  /// </summary>
  public void addSubPath(Path path) {
    GarsatoAPIPINVOKE.Path_addSubPath(swigCPtr, Path.getCPtr(path));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes a child by identifier rather than by object, so the ID passed must match one the child
  /// holds.
  /// </summary>
  public void removeSubPath(ID id) {
    GarsatoAPIPINVOKE.Path_removeSubPath(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes all children natively; no pending-exception check follows.
  /// </summary>
  public void removeAllSubPaths() {
    GarsatoAPIPINVOKE.Path_removeAllSubPaths(swigCPtr);
  }

}

}
namespace Garsato {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Forwards a native keyframe holding a tick, an interpolation type, a position, a rotation and a
/// center, plus a read-only transform. Two static Interpolate overloads build a new key between two
/// existing ones.
/// </summary>
public class PathKey : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PathKey(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PathKey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership handoff as Note.swigRelease.
  /// </summary>
  internal static HandleRef swigRelease(PathKey obj) {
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

  ~PathKey() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same once-only delete as Note, here through delete_PathKey.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_PathKey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static PathKey create() {
    PathKey ret = new PathKey(GarsatoAPIPINVOKE.PathKey_create(), true);
    return ret;
  }

  public PathKey() : this(GarsatoAPIPINVOKE.new_PathKey__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new owned native key; a null other passes a null pointer.
  /// </summary>
  public PathKey(PathKey other) : this(GarsatoAPIPINVOKE.new_PathKey__SWIG_1(PathKey.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(PathKey other) {
    GarsatoAPIPINVOKE.PathKey_copy(swigCPtr, PathKey.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.PathKey_generateIDs(swigCPtr);
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.PathKey_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.PathKey_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The tick is a plain int read and written by value.
  /// </summary>
  public int getTick() {
    int ret = GarsatoAPIPINVOKE.PathKey_getTick(swigCPtr);
    return ret;
  }

  public void setTick(int tick) {
    GarsatoAPIPINVOKE.PathKey_setTick(swigCPtr, tick);
  }

  /// <summary>
  /// The native side returns an int that is cast straight to InterpolationType; a value with no
  /// named member still casts.
  /// </summary>
  public InterpolationType getInterpolationType() {
    InterpolationType ret = (InterpolationType)GarsatoAPIPINVOKE.PathKey_getInterpolationType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum crosses to native as its underlying int.
  /// </summary>
  public void setInterpolationType(InterpolationType type) {
    GarsatoAPIPINVOKE.PathKey_setInterpolationType(swigCPtr, (int)type);
  }

  public Point3D getPosition() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.PathKey_getPosition(swigCPtr), true);
    return ret;
  }

  public void setPosition(Point3D position) {
    GarsatoAPIPINVOKE.PathKey_setPosition(swigCPtr, Point3D.getCPtr(position));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rotation is a Quat wrapper, wrapped as owning.
  /// </summary>
  public Quat getRotation() {
    Quat ret = new Quat(GarsatoAPIPINVOKE.PathKey_getRotation(swigCPtr), true);
    return ret;
  }

  public void setRotation(Quat rotation) {
    GarsatoAPIPINVOKE.PathKey_setRotation(swigCPtr, Quat.getCPtr(rotation));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getCenter() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.PathKey_getCenter(swigCPtr), true);
    return ret;
  }

  public void setCenter(Point3D center) {
    GarsatoAPIPINVOKE.PathKey_setCenter(swigCPtr, Point3D.getCPtr(center));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no matching setter here; the returned Transform is wrapped as owning.
  /// </summary>
  public Transform getTransform() {
    Transform ret = new Transform(GarsatoAPIPINVOKE.PathKey_getTransform(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The overload is chosen by the static type of the arguments: IPathKey values use this native
  /// entry. Null keys become null pointers. The result is wrapped as owning before the
  /// pending-exception check runs.
  /// </summary>
  public static PathKey Interpolate(IPathKey prevKey, IPathKey nextKey, double time) {
    PathKey ret = new PathKey(GarsatoAPIPINVOKE.PathKey_Interpolate__SWIG_0(IPathKey.getCPtr(prevKey), IPathKey.getCPtr(nextKey), time), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the IPathKey overload but for PathKey arguments, through a separate native entry. time
  /// goes by value and its range is left to the native code.
  /// </summary>
  public static PathKey Interpolate(PathKey prevKey, PathKey nextKey, double time) {
    PathKey ret = new PathKey(GarsatoAPIPINVOKE.PathKey_Interpolate__SWIG_1(PathKey.getCPtr(prevKey), PathKey.getCPtr(nextKey), time), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
