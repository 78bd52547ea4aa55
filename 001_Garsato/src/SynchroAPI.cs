/*
 * Wraps native circle, arc, code, company and cost objects in managed classes. Each class holds a
 * raw pointer in a HandleRef and forwards its work to static functions of SynchroAPIPINVOKE. All
 * of them share one ownership protocol. A flag records whether the wrapper must free the native
 * object; Dispose or the finalizer frees an owned object through the matching delete function and
 * then zeroes the handle; swigRelease hands the pointer away without freeing it. Object-returning
 * getters build a new owning wrapper around each returned pointer, so results such as Point3D or
 * ICodeValueArray live and are freed independently of their source. Copy constructors, copy and
 * find check a pending-exception slot after the native call and rethrow what they find.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {
  /// <summary>
  /// Managed handle to a native circle exposed through three points. An instance is either an
  /// owner, which deletes the native object on disposal, or a borrower, which only forgets the
  /// pointer.
  /// </summary>
  public class ICircle : IDisposable {
  /// <summary>
  /// True only while this wrapper is responsible for calling delete_ICircle. Dispose clears it
  /// before deleting, and swigRelease clears it to pass ownership to someone else.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives it,
  /// so the finalizer cannot run in the middle of such a call. It holds a zero handle after
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The public constructors chain here with cMemoryOwn true. Passing false makes Dispose drop the
  /// pointer without calling delete_ICircle.
  /// </summary>
  internal ICircle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the handle for native calls. A null wrapper maps to a zero handle, so the native
  /// function receives a null pointer instead of the managed side throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ICircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native pointer out of obj and returns it. A null obj yields a zero
  /// handle, and a borrowing obj is refused with ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(ICircle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first is what stops the following Dispose from deleting the native
      // object. Dispose still zeroes the handle, so obj holds nothing afterwards.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes an owned native object.
  /// </summary>
  ~ICircle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once native memory has been handled, the finalizer is not needed, and suppressing it avoids
    // a second pass through Dispose(false).
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls are harmless. The first call deletes the object (if owned) and zeroes the handle,
  /// and any later call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on this instance, so the check, delete and
    // zeroing happen as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ICircle(swigCPtr);
        }
        // The handle is zeroed for borrowed pointers too. Any later method call on this wrapper
        // therefore passes a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICircle() : this(SynchroAPIPINVOKE.new_ICircle__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native copy of other, which this wrapper owns. A null other passes a null
  /// pointer.
  /// </summary>
  public ICircle(ICircle other) : this(SynchroAPIPINVOKE.new_ICircle__SWIG_1(ICircle.getCPtr(other)), true) {
    // If the native call left an error pending, Retrieve takes it and it is thrown here. The
    // failure then appears as a managed exception, after this wrapper has already been built.
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICircle_isValid(swigCPtr);
  }

  /// <summary>
  /// Overwrites this native object's state from other in place, unlike the copy constructor, which
  /// allocates. The pointer held by this wrapper does not change.
  /// </summary>
  public void copy(ICircle other) {
    SynchroAPIPINVOKE.ICircle_copy(swigCPtr, ICircle.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning Point3D. Disposing this circle does not
  /// dispose the points, so each point is freed by its own Dispose or finalizer.
  /// </summary>
  public Point3D getPoint1() {
    return new Point3D(SynchroAPIPINVOKE.ICircle_getPoint1(swigCPtr), true);
  }

  public Point3D getPoint2() {
    return new Point3D(SynchroAPIPINVOKE.ICircle_getPoint2(swigCPtr), true);
  }

  public Point3D getPoint3() {
    return new Point3D(SynchroAPIPINVOKE.ICircle_getPoint3(swigCPtr), true);
  }

}

  /// <summary>
  /// Follows the same ownership and disposal protocol as ICircle, over a native circular arc with
  /// three points; the two classes differ only in the native functions they call.
  /// </summary>
  public class ICircularArc : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICircularArc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICircularArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owning arc A with pointer P, swigRelease(A) returns P and A's handle becomes
  /// zero. delete_ICircularArc is not called, so whoever receives P is responsible for freeing it.
  /// </summary>
  internal static HandleRef swigRelease(ICircularArc obj) {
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

  ~ICircularArc() {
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
          SynchroAPIPINVOKE.delete_ICircularArc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICircularArc() : this(SynchroAPIPINVOKE.new_ICircularArc__SWIG_0(), true) {
  }

  public ICircularArc(ICircularArc other) : this(SynchroAPIPINVOKE.new_ICircularArc__SWIG_1(ICircularArc.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICircularArc_isValid(swigCPtr);
  }

  /// <summary>
  /// Copies state into the existing native arc. A null other passes a zero handle to
  /// ICircularArc_copy.
  /// </summary>
  public void copy(ICircularArc other) {
    SynchroAPIPINVOKE.ICircularArc_copy(swigCPtr, ICircularArc.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint1() {
    return new Point3D(SynchroAPIPINVOKE.ICircularArc_getPoint1(swigCPtr), true);
  }

  public Point3D getPoint2() {
    return new Point3D(SynchroAPIPINVOKE.ICircularArc_getPoint2(swigCPtr), true);
  }

  public Point3D getPoint3() {
    return new Point3D(SynchroAPIPINVOKE.ICircularArc_getPoint3(swigCPtr), true);
  }

}

  /// <summary>
  /// Wrapper for a native code definition with its identifier, name, type, category, maximum value
  /// length and list of values.
  /// </summary>
  public class ICode : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICode obj) {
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

  ~ICode() {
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
          SynchroAPIPINVOKE.delete_ICode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICode() : this(SynchroAPIPINVOKE.new_ICode__SWIG_0(), true) {
  }

  public ICode(ICode other) : this(SynchroAPIPINVOKE.new_ICode__SWIG_1(ICode.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICode_isValid(swigCPtr);
  }

  public void copy(ICode other) {
    SynchroAPIPINVOKE.ICode_copy(swigCPtr, ICode.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning ID wrapper on each call; nothing about the value is read on the managed
  /// side.
  /// </summary>
  public ID getID() {
    return new ID(SynchroAPIPINVOKE.ICode_getID(swigCPtr), true);
  }

  /// <summary>
  /// String here is a type built from a pointer and an ownership flag, since System.String has no
  /// such constructor. The result is a new owning wrapper on each call.
  /// </summary>
  public String getName() {
    return new String(SynchroAPIPINVOKE.ICode_getName(swigCPtr), true);
  }

  /// <summary>
  /// The native integer is cast straight to CodeType. C# does not check the value, so an integer
  /// with no matching member still yields a CodeType holding that number.
  /// </summary>
  public CodeType getType() {
    return (CodeType)SynchroAPIPINVOKE.ICode_getType(swigCPtr);
  }

  public CodeCategory getCategory() {
    return (CodeCategory)SynchroAPIPINVOKE.ICode_getCategory(swigCPtr);
  }

  /// <summary>
  /// A plain int returned by value, so no wrapper or disposal is involved.
  /// </summary>
  public int getMaxValueLength() {
    return SynchroAPIPINVOKE.ICode_getMaxValueLength(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning ICodeValueArray on each call. Read it with size and at, and dispose it
  /// when done.
  /// </summary>
  public ICodeValueArray getCodeValues() {
    return new ICodeValueArray(SynchroAPIPINVOKE.ICode_getCodeValues(swigCPtr), true);
  }

}

  /// <summary>
  /// Indexed collection of ICode items backed by a native container. It has no isValid, and size,
  /// at and find are virtual, so a subclass can replace the forwarding.
  /// </summary>
  public class ICodeArray : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICodeArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICodeArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICodeArray obj) {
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

  ~ICodeArray() {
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
          SynchroAPIPINVOKE.delete_ICodeArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICodeArray() : this(SynchroAPIPINVOKE.new_ICodeArray__SWIG_0(), true) {
  }

  public ICodeArray(ICodeArray other) : this(SynchroAPIPINVOKE.new_ICodeArray__SWIG_1(ICodeArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ICodeArray other) {
    SynchroAPIPINVOKE.ICodeArray_copy(swigCPtr, ICodeArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is fetched from the native container on every call and is not cached, so a loop that
  /// tests size() each iteration crosses into native code each time.
  /// </summary>
  public virtual int size() {
    return SynchroAPIPINVOKE.ICodeArray_size(swigCPtr);
  }

  /// <summary>
  /// The index is passed through without a managed bounds check; at(5) on a container whose size is
  /// 3 reaches native code unchanged. Unlike find, no pending-exception check follows.
  /// </summary>
  public virtual ICode at(int index) {
    return new ICode(SynchroAPIPINVOKE.ICodeArray_at(swigCPtr, index), true);
  }

  /// <summary>
  /// Looks up an item by ID, and a null id passes a zero handle. The result is wrapped before the
  /// pending-exception check, so if an error is thrown, the new ICode is left to its finalizer.
  /// </summary>
  public virtual ICode find(ID id) {
    ICode ret = new ICode(SynchroAPIPINVOKE.ICodeArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  /// <summary>
  /// Wrapper for one native code value with name, description, bar colour and nested sub-values.
  /// Through getSubCodeValues the values can form a tree.
  /// </summary>
  public class ICodeValue : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICodeValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICodeValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICodeValue obj) {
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

  ~ICodeValue() {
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
          SynchroAPIPINVOKE.delete_ICodeValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICodeValue() : this(SynchroAPIPINVOKE.new_ICodeValue__SWIG_0(), true) {
  }

  public ICodeValue(ICodeValue other) : this(SynchroAPIPINVOKE.new_ICodeValue__SWIG_1(ICodeValue.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICodeValue_isValid(swigCPtr);
  }

  public void copy(ICodeValue other) {
    SynchroAPIPINVOKE.ICodeValue_copy(swigCPtr, ICodeValue.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(SynchroAPIPINVOKE.ICodeValue_getID(swigCPtr), true);
  }

  public String getName() {
    return new String(SynchroAPIPINVOKE.ICodeValue_getName(swigCPtr), true);
  }

  public String getDescription() {
    return new String(SynchroAPIPINVOKE.ICodeValue_getDescription(swigCPtr), true);
  }

  /// <summary>
  /// Returns a new owning ColorRGB; the colour is not copied into managed fields here.
  /// </summary>
  public ColorRGB getBarColor() {
    return new ColorRGB(SynchroAPIPINVOKE.ICodeValue_getBarColor(swigCPtr), true);
  }

  /// <summary>
  /// Each level of nesting is a separate ICodeValueArray. Walking a tree three levels deep creates
  /// owning wrappers at every level, and each is freed on its own.
  /// </summary>
  public ICodeValueArray getSubCodeValues() {
    return new ICodeValueArray(SynchroAPIPINVOKE.ICodeValue_getSubCodeValues(swigCPtr), true);
  }

}

  /// <summary>
  /// Has the same collection shape as ICodeArray but holds ICodeValue items. ICode.getCodeValues
  /// and ICodeValue.getSubCodeValues return this type.
  /// </summary>
  public class ICodeValueArray : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICodeValueArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICodeValueArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICodeValueArray obj) {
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

  ~ICodeValueArray() {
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
          SynchroAPIPINVOKE.delete_ICodeValueArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICodeValueArray() : this(SynchroAPIPINVOKE.new_ICodeValueArray__SWIG_0(), true) {
  }

  public ICodeValueArray(ICodeValueArray other) : this(SynchroAPIPINVOKE.new_ICodeValueArray__SWIG_1(ICodeValueArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ICodeValueArray other) {
    SynchroAPIPINVOKE.ICodeValueArray_copy(swigCPtr, ICodeValueArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return SynchroAPIPINVOKE.ICodeValueArray_size(swigCPtr);
  }

  /// <summary>
  /// Each call makes a new owning ICodeValue, so calling at(i) twice gives two separate wrappers.
  /// </summary>
  public virtual ICodeValue at(int index) {
    return new ICodeValue(SynchroAPIPINVOKE.ICodeValueArray_at(swigCPtr, index), true);
  }

  /// <summary>
  /// On a pending native error the exception replaces the return value, and the wrapper built just
  /// before is dropped.
  /// </summary>
  public virtual ICodeValue find(ID id) {
    ICodeValue ret = new ICodeValue(SynchroAPIPINVOKE.ICodeValueArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  /// <summary>
  /// Wrapper for a native company record with identifier, name, type, contact strings, calendar
  /// identifier and colour.
  /// </summary>
  public class ICompany : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICompany(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICompany obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICompany obj) {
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

  ~ICompany() {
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
          SynchroAPIPINVOKE.delete_ICompany(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICompany() : this(SynchroAPIPINVOKE.new_ICompany__SWIG_0(), true) {
  }

  public ICompany(ICompany other) : this(SynchroAPIPINVOKE.new_ICompany__SWIG_1(ICompany.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICompany_isValid(swigCPtr);
  }

  public void copy(ICompany other) {
    SynchroAPIPINVOKE.ICompany_copy(swigCPtr, ICompany.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(SynchroAPIPINVOKE.ICompany_getID(swigCPtr), true);
  }

  public String getName() {
    return new String(SynchroAPIPINVOKE.ICompany_getName(swigCPtr), true);
  }

  /// <summary>
  /// The native integer is cast directly to CompanyType with no range check by C#.
  /// </summary>
  public CompanyType getType() {
    return (CompanyType)SynchroAPIPINVOKE.ICompany_getType(swigCPtr);
  }

  /// <summary>
  /// Each contact getter (address, telephone, fax, email, URL) fetches its own owning String
  /// wrapper. The fields are neither read together nor cached.
  /// </summary>
  public String getAddress() {
    return new String(SynchroAPIPINVOKE.ICompany_getAddress(swigCPtr), true);
  }

  public String getTelephoneNumber() {
    return new String(SynchroAPIPINVOKE.ICompany_getTelephoneNumber(swigCPtr), true);
  }

  public String getFaxNumber() {
    return new String(SynchroAPIPINVOKE.ICompany_getFaxNumber(swigCPtr), true);
  }

  public String getEmailAddress() {
    return new String(SynchroAPIPINVOKE.ICompany_getEmailAddress(swigCPtr), true);
  }

  public String getURL() {
    return new String(SynchroAPIPINVOKE.ICompany_getURL(swigCPtr), true);
  }

  /// <summary>
  /// Returns only an ID wrapper; no calendar object is fetched here.
  /// </summary>
  public ID getCalendarID() {
    return new ID(SynchroAPIPINVOKE.ICompany_getCalendarID(swigCPtr), true);
  }

  public ColorRGB getColor() {
    return new ColorRGB(SynchroAPIPINVOKE.ICompany_getColor(swigCPtr), true);
  }

}

  /// <summary>
  /// Collection of ICompany items with the same size, at and find pattern as ICodeArray.
  /// </summary>
  public class ICompanyArray : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICompanyArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICompanyArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICompanyArray obj) {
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

  ~ICompanyArray() {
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
          SynchroAPIPINVOKE.delete_ICompanyArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICompanyArray() : this(SynchroAPIPINVOKE.new_ICompanyArray__SWIG_0(), true) {
  }

  public ICompanyArray(ICompanyArray other) : this(SynchroAPIPINVOKE.new_ICompanyArray__SWIG_1(ICompanyArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ICompanyArray other) {
    SynchroAPIPINVOKE.ICompanyArray_copy(swigCPtr, ICompanyArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return SynchroAPIPINVOKE.ICompanyArray_size(swigCPtr);
  }

  /// <summary>
  /// The index goes to ICompanyArray_at as given, with no managed range check and no
  /// pending-exception check.
  /// </summary>
  public virtual ICompany at(int index) {
    return new ICompany(SynchroAPIPINVOKE.ICompanyArray_at(swigCPtr, index), true);
  }

  /// <summary>
  /// find is the one lookup in this class that checks for a pending native error, after it has
  /// wrapped the result.
  /// </summary>
  public virtual ICompany find(ID id) {
    ICompany ret = new ICompany(SynchroAPIPINVOKE.ICompanyArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  /// <summary>
  /// Wrapper for a native cost entry holding its own ID, a cost account ID, a description, an
  /// amount and a type.
  /// </summary>
  public class ICost : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ICost(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICost obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICost obj) {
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

  ~ICost() {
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
          SynchroAPIPINVOKE.delete_ICost(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICost() : this(SynchroAPIPINVOKE.new_ICost__SWIG_0(), true) {
  }

  public ICost(ICost other) : this(SynchroAPIPINVOKE.new_ICost__SWIG_1(ICost.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICost_isValid(swigCPtr);
  }

  public void copy(ICost other) {
    SynchroAPIPINVOKE.ICost_copy(swigCPtr, ICost.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(SynchroAPIPINVOKE.ICost_getID(swigCPtr), true);
  }

  /// <summary>
  /// The account is referenced only by an ID wrapper, and nothing here looks the account up.
  /// </summary>
  public ID getCostAccountID() {
    return new ID(SynchroAPIPINVOKE.ICost_getCostAccountID(swigCPtr), true);
  }

  public String getDescription() {
    return new String(SynchroAPIPINVOKE.ICost_getDescription(swigCPtr), true);
  }

  /// <summary>
  /// The amount is a plain double copied out by value, so it needs no disposal.
  /// </summary>
  public double getAmount() {
    return SynchroAPIPINVOKE.ICost_getAmount(swigCPtr);
  }

  /// <summary>
  /// The native integer is cast straight to CostType, and values outside its members pass through
  /// unchanged.
  /// </summary>
  public CostType getType() {
    return (CostType)SynchroAPIPINVOKE.ICost_getType(swigCPtr);
  }

}
}
