/*
 * Wraps native calendar, day-type, camera, camera-handle and circle objects in disposable managed
 * classes, and every operation is forwarded through SynchroAPIPINVOKE. Each wrapper keeps its
 * native pointer in a HandleRef together with a flag that says whether the wrapper owns that
 * pointer. Dispose, the finalizer and swigRelease all end in Dispose(bool). That method deletes
 * the native object only when the wrapper owns it, and then zeroes the handle. Wrappers pass each
 * other to native calls as pointers taken from getCPtr. After native calls that can fail, the
 * wrapper checks SWIGPendingException.Pending and throws the stored exception on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {
/// <summary>
/// Calendar exposes an ID, a name, a list of sub-calendars and a set of day types. Each getter
/// returns a new wrapper over whatever pointer the native call hands back.
/// </summary>
public class Calendar : IDisposable {
  /// <summary>
  /// Building the HandleRef with this as its wrapper keeps the Calendar reachable until a native
  /// call that receives it has returned. Without that, the finalizer could delete the object in the
  /// middle of the call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_Calendar. When false, Dispose only forgets the pointer, and
  /// the native object is left to its other owner.
  /// </summary>
  protected bool swigCMemOwn;
  internal Calendar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero pointer instead of a NullReferenceException. Whatever the native
  /// side does with that zero pointer is reported through the pending-exception check that follows
  /// the call.
  /// </summary>
  internal static HandleRef getCPtr(Calendar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and empties this wrapper. It throws if the
  /// wrapper never owned the pointer, because the wrapper cannot give away ownership it does not
  /// hold.
  /// </summary>
  internal static HandleRef swigRelease(Calendar obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose runs, so Dispose zeroes the handle without deleting the
      // object. The saved ptr therefore still refers to a live object when it is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// This is the fallback path when Dispose was never called. It takes the same route as explicit
  /// disposal, so an owned pointer is freed at most once either way.
  /// </summary>
  ~Calendar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, the handle is already zero and there is nothing left for the
    // finalizer to do, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check and the reset on swigCPtr atomic. Two Dispose calls racing each
    // other therefore cannot both reach delete_Calendar with the same pointer.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Calendar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like the constructor, the factory wraps the returned pointer with ownership set, so disposing
  /// the result deletes the native object.
  /// </summary>
  public static Calendar create() {
    return new Calendar(SynchroAPIPINVOKE.Calendar_create(), true);
  }

  public Calendar() : this(SynchroAPIPINVOKE.new_Calendar__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained constructor has already stored the new pointer with ownership before the
  /// pending-exception check runs. If that check throws, the half-built wrapper is not returned,
  /// and its finalizer still frees the pointer.
  /// </summary>
  public Calendar(Calendar other) : this(SynchroAPIPINVOKE.new_Calendar__SWIG_1(Calendar.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Calendar other) {
    // A null other is sent as a zero pointer. Any error it causes surfaces through the check on
    // the next line.
    SynchroAPIPINVOKE.Calendar_copy(swigCPtr, Calendar.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This call has no pending-exception check, so a failure recorded by this call is not raised
  /// here.
  /// </summary>
  public void generateIDs() {
    SynchroAPIPINVOKE.Calendar_generateIDs(swigCPtr);
  }

  public ID getID() {
    // The returned ID wrapper is marked as owning its pointer. Disposing it therefore deletes the
    // native ID object that this call returned.
    return new ID(SynchroAPIPINVOKE.Calendar_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    SynchroAPIPINVOKE.Calendar_setID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(SynchroAPIPINVOKE.Calendar_getName(swigCPtr), true);
  }

  public void setName(String value) {
    SynchroAPIPINVOKE.Calendar_setName(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owned wrapper on every call, so each result should be disposed on its own.
  /// </summary>
  public ICalendarArray getSubCalendars() {
    return new ICalendarArray(SynchroAPIPINVOKE.Calendar_getSubCalendars(swigCPtr), true);
  }

  public void addSubCalendar(Calendar calendar) {
    SynchroAPIPINVOKE.Calendar_addSubCalendar(swigCPtr, Calendar.getCPtr(calendar));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeSubCalendar(ID id) {
    // The result is read before the exception check. It is returned only if no exception is
    // pending, so an error is never hidden behind a false value.
    bool ret = SynchroAPIPINVOKE.Calendar_removeSubCalendar(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike removeSubCalendar, this call does no exception check and returns nothing.
  /// </summary>
  public void removeAllSubCalendars() {
    SynchroAPIPINVOKE.Calendar_removeAllSubCalendars(swigCPtr);
  }

  /// <summary>
  /// getNormalDay and getNonWorkingDay each return an owned ICalendarDayType wrapper, in the same
  /// way as getCalendarDayTypes.
  /// </summary>
  public ICalendarDayType getNormalDay() {
    return new ICalendarDayType(SynchroAPIPINVOKE.Calendar_getNormalDay(swigCPtr), true);
  }

  public ICalendarDayType getNonWorkingDay() {
    return new ICalendarDayType(SynchroAPIPINVOKE.Calendar_getNonWorkingDay(swigCPtr), true);
  }

  public ICalendarDayTypeArray getCalendarDayTypes() {
    return new ICalendarDayTypeArray(SynchroAPIPINVOKE.Calendar_getCalendarDayTypes(swigCPtr), true);
  }

  /// <summary>
  /// The day type is passed as a pointer only. The managed dayType keeps its own ownership flag,
  /// and this call leaves that flag unchanged.
  /// </summary>
  public void addCalendarDayType(CalendarDayType dayType) {
    SynchroAPIPINVOKE.Calendar_addCalendarDayType(swigCPtr, CalendarDayType.getCPtr(dayType));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCalendarDayType(ID id) {
    SynchroAPIPINVOKE.Calendar_removeCalendarDayType(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllCalendarDayTypes() {
    SynchroAPIPINVOKE.Calendar_removeAllCalendarDayTypes(swigCPtr);
  }

}
}
namespace Garsato {
/// <summary>
/// CalendarDayType follows the same ownership and disposal rules as Calendar. It holds an ID, a
/// description, a color and a DayType value.
/// </summary>
public class CalendarDayType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CalendarDayType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalendarDayType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CalendarDayType obj) {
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

  ~CalendarDayType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// This works the same way as Calendar's Dispose. It deletes through delete_CalendarDayType only
  /// when the wrapper owns the pointer, then zeroes the handle so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_CalendarDayType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static CalendarDayType create() {
    return new CalendarDayType(SynchroAPIPINVOKE.CalendarDayType_create(), true);
  }

  public CalendarDayType() : this(SynchroAPIPINVOKE.new_CalendarDayType__SWIG_0(), true) {
  }

  public CalendarDayType(CalendarDayType other) : this(SynchroAPIPINVOKE.new_CalendarDayType__SWIG_1(CalendarDayType.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(CalendarDayType other) {
    SynchroAPIPINVOKE.CalendarDayType_copy(swigCPtr, CalendarDayType.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    SynchroAPIPINVOKE.CalendarDayType_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(SynchroAPIPINVOKE.CalendarDayType_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    SynchroAPIPINVOKE.CalendarDayType_setID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getDescription() {
    return new String(SynchroAPIPINVOKE.CalendarDayType_getDescription(swigCPtr), true);
  }

  public void setDescription(String value) {
    SynchroAPIPINVOKE.CalendarDayType_setDescription(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color comes back as an owned ColorRGB wrapper, so disposing it deletes the native color
  /// object this call returned.
  /// </summary>
  public ColorRGB getColor() {
    return new ColorRGB(SynchroAPIPINVOKE.CalendarDayType_getColor(swigCPtr), true);
  }

  public void setColor(ColorRGB value) {
    SynchroAPIPINVOKE.CalendarDayType_setColor(swigCPtr, ColorRGB.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DayType getDayType() {
    // The native side returns an int that is cast straight to DayType. An int that matches no
    // declared member still converts without error.
    return (DayType)SynchroAPIPINVOKE.CalendarDayType_getDayType(swigCPtr);
  }

  public void setDayType(DayType value) {
    // The enum is passed as its underlying int, with no check on the managed side and no
    // pending-exception check afterwards.
    SynchroAPIPINVOKE.CalendarDayType_setDayType(swigCPtr, (int)value);
  }

}
}
namespace Garsato {
/// <summary>
/// Camera offers setters only: position, forward direction, up direction and projection mode. Each
/// setter passes a Point3D by pointer.
/// </summary>
public class Camera : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal Camera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Camera obj) {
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

  ~Camera() {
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
          SynchroAPIPINVOKE.delete_Camera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Camera has no create factory. Both constructors produce an owned native object.
  /// </summary>
  public Camera() : this(SynchroAPIPINVOKE.new_Camera__SWIG_0(), true) {
  }

  public Camera(Camera other) : this(SynchroAPIPINVOKE.new_Camera__SWIG_1(Camera.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Camera other) {
    SynchroAPIPINVOKE.Camera_copy(swigCPtr, Camera.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Point3D stays owned by the caller, because only its pointer is passed. A null point
  /// becomes a zero pointer, and any error it causes is caught by the following check.
  /// </summary>
  public void setPosition(Point3D position) {
    SynchroAPIPINVOKE.Camera_setPosition(swigCPtr, Point3D.getCPtr(position));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForwards(Point3D forwards) {
    SynchroAPIPINVOKE.Camera_setForwards(swigCPtr, Point3D.getCPtr(forwards));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUp(Point3D up) {
    SynchroAPIPINVOKE.Camera_setUp(swigCPtr, Point3D.getCPtr(up));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setProjectionMode(CameraProjectionMode mode) {
    // The projection mode travels as an int, and there is no pending-exception check after the
    // call.
    SynchroAPIPINVOKE.Camera_setProjectionMode(swigCPtr, (int)mode);
  }

}
}
namespace Garsato {
/// <summary>
/// CameraHandle wraps a native object that may or may not hold a Camera. hasValue, getValue and
/// setValue query and change that content.
/// </summary>
public class CameraHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CameraHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CameraHandle obj) {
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

  ~CameraHandle() {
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
          SynchroAPIPINVOKE.delete_CameraHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CameraHandle() : this(SynchroAPIPINVOKE.new_CameraHandle__SWIG_0(), true) {
  }

  /// <summary>
  /// The Camera argument is passed by pointer. The managed camera's ownership flag is left as it
  /// was.
  /// </summary>
  public CameraHandle(Camera value) : this(SynchroAPIPINVOKE.new_CameraHandle__SWIG_1(Camera.getCPtr(value)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CameraHandle(CameraHandle other) : this(SynchroAPIPINVOKE.new_CameraHandle__SWIG_3(CameraHandle.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasValue() {
    // Returns the native answer as a bool without any exception check.
    return SynchroAPIPINVOKE.CameraHandle_hasValue(swigCPtr);
  }

  public Camera getValue() {
    IntPtr cPtr = SynchroAPIPINVOKE.CameraHandle_getValue(swigCPtr);
    // A zero pointer maps to null, so a caller gets null instead of a wrapper around nothing. A
    // non-zero pointer is wrapped without ownership, so disposing the returned Camera never calls
    // delete_Camera.
    return (cPtr == IntPtr.Zero) ? null : new Camera(cPtr, false);
  }

  public void setValue(Camera value) {
    // Takes the camera's pointer through getCPtr, so a null value is sent as a zero pointer.
    SynchroAPIPINVOKE.CameraHandle_setValue(swigCPtr, Camera.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
namespace Garsato {
/// <summary>
/// Circle is defined by three 3D points that can be supplied at construction or set one at a time.
/// Its ownership handling is the same as Calendar's.
/// </summary>
public class Circle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal Circle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Circle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Circle obj) {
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

  ~Circle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes through delete_Circle only when the wrapper owns the pointer. The handle is zeroed
  /// either way, which makes repeated disposal do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Circle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Circle create() {
    return new Circle(SynchroAPIPINVOKE.Circle_create(), true);
  }

  public Circle() : this(SynchroAPIPINVOKE.new_Circle__SWIG_0(), true) {
  }

  public Circle(Circle other) : this(SynchroAPIPINVOKE.new_Circle__SWIG_1(Circle.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Circle other) {
    SynchroAPIPINVOKE.Circle_copy(swigCPtr, Circle.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three points are passed as pointers from getCPtr, so a null point becomes a zero pointer.
  /// The chained constructor has already stored an owned pointer by the time the check runs.
  /// </summary>
  public Circle(Point3D point1, Point3D point2, Point3D point3) : this(SynchroAPIPINVOKE.new_Circle__SWIG_2(Point3D.getCPtr(point1), Point3D.getCPtr(point2), Point3D.getCPtr(point3)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint1() {
    // Each getter returns a new owned Point3D wrapper. Calling getPoint1 twice gives two separate
    // wrappers, and each one must be disposed.
    return new Point3D(SynchroAPIPINVOKE.Circle_getPoint1(swigCPtr), true);
  }

  public void setPoint1(Point3D point) {
    // The setters pass the point by pointer and then check for a pending exception. setPoint2 and
    // setPoint3 follow the same pattern.
    SynchroAPIPINVOKE.Circle_setPoint1(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint2() {
    return new Point3D(SynchroAPIPINVOKE.Circle_getPoint2(swigCPtr), true);
  }

  public void setPoint2(Point3D point) {
    SynchroAPIPINVOKE.Circle_setPoint2(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint3() {
    return new Point3D(SynchroAPIPINVOKE.Circle_getPoint3(swigCPtr), true);
  }

  public void setPoint3(Point3D point) {
    SynchroAPIPINVOKE.Circle_setPoint3(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
