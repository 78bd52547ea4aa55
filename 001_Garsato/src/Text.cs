/*
 * Wraps an unmanaged text object that pairs a Point3D center with a String. It uses the same
 * owning-pointer pattern as the other wrappers: swigCMemOwn decides deletion, swigRelease
 * transfers it, and calls that take another wrapper rethrow any SWIGPendingException after they
 * return.
 */
namespace Garsato {
  using System;
  using System.Runtime.InteropServices;

  public class Text : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Text(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Text obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Text obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        // Ownership was cleared just above, so this Dispose only zeroes the handle and does not
        // call delete_Text.
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Text() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object was already disposed or released, so there is nothing
        // left to delete.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SynchroAPIPINVOKE.delete_Text(swigCPtr);
          }
          // The handle is reset even when the object was not owned, so any later call passes a
          // zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Text create() {
      return new Text(SynchroAPIPINVOKE.Text_create(), true);
    }

    public Text() : this(SynchroAPIPINVOKE.new_Text__SWIG_0(), true) {
    }

    public Text(Text other) : this(SynchroAPIPINVOKE.new_Text__SWIG_1(Text.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(Text other) {
      SynchroAPIPINVOKE.Text_copy(swigCPtr, Text.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null center or text is passed as a zero pointer. Any error raised for it comes back
    /// through the pending-exception check below.
    /// </summary>
    public Text(Point3D center, String text) : this(SynchroAPIPINVOKE.new_Text__SWIG_2(Point3D.getCPtr(center), String.getCPtr(text)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point3D getCenter() {
      // Each call builds a new owning Point3D, so repeated gets give separate wrappers that each
      // need disposing.
      return new Point3D(SynchroAPIPINVOKE.Text_getCenter(swigCPtr), true);
    }

    public void setCenter(Point3D center) {
      SynchroAPIPINVOKE.Text_setCenter(swigCPtr, Point3D.getCPtr(center));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getText() {
      return new String(SynchroAPIPINVOKE.Text_getText(swigCPtr), true);
    }

    /// <summary>
    /// Passes the String's pointer, then rethrows anything left pending by the call.
    /// </summary>
    public void setText(String text) {
      SynchroAPIPINVOKE.Text_setText(swigCPtr, String.getCPtr(text));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
