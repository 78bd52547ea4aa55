/*
 * Wraps a native importer object so managed code can build a scene of entities, geometry,
 * resources, tasks and user fields, then write it out as an SP file or a generic file. Each
 * Importer holds a handle to its native object and a flag saying whether it owns that object.
 * Dispose, the finalizer and swigRelease all go through Dispose(bool), which deletes the native
 * object only while the wrapper owns it. ImportToSPFile and ImportToGenericFile drive one import:
 * they register the input file's folder as a texture location, call the overridable ImportInternal
 * to fill the scene, reset the shared progress, then write. Most other members forward to a single
 * native call, and those that pass a wrapper object's handle then call ThrowIfPending to raise any
 * exception the native side stored.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derived importers fill the scene by overriding ImportInternal and calling the Open, Insert and
/// Add members. The wrapper itself keeps only the handle, the ownership flag, and the file name,
/// progress and log fields.
/// </summary>
public class Importer : IDisposable {
  /// <summary>
  /// Handle of the native object. HandleRef pairs it with this wrapper, so the wrapper stays
  /// reachable while a native call is using the pointer. It is reset to a zero handle on disposal,
  /// and that zero handle is how Dispose(bool) recognises an object that is already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The public constructors set it, and
  /// swigRelease and Dispose(bool) clear it, so this wrapper deletes the native object at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

 /// <summary>
 /// Adopts an existing native pointer, and cMemoryOwn decides whether disposing this wrapper
 /// deletes it. The public constructors pass true, because they have just created the native
 /// importer.
 /// </summary>
 internal Importer(IntPtr cPtr, bool cMemoryOwn) {
   swigCMemOwn = cMemoryOwn;
   swigCPtr = new HandleRef(this, cPtr);
 }

 /// <summary>
 /// Gives other wrappers the handle to pass to native calls. A null Importer maps to a zero handle
 /// instead of throwing.
 /// </summary>
 internal static HandleRef getCPtr(Importer obj) {
   return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
 }

 /// <summary>
 /// Hands ownership of the native object to the caller. It clears the flag before calling Dispose,
 /// so Dispose zeroes this wrapper's handle without deleting the native object, and then it returns
 /// the handle it read earlier. Afterwards this wrapper is unusable and the caller is responsible
 /// for the native object. A wrapper that never owned its object throws, and a null argument yields
 /// a zero handle.
 /// </summary>
 internal static HandleRef swigRelease(Importer obj) {
   if (obj != null) {
     if (!obj.swigCMemOwn)
       throw new ApplicationException("Cannot release ownership as memory is not owned");
     // Read before Dispose runs, because Dispose replaces swigCPtr with a zero handle.
     HandleRef ptr = obj.swigCPtr;
     obj.swigCMemOwn = false;
     obj.Dispose();
     return ptr;
   } else {
     return new HandleRef(null, IntPtr.Zero);
   }
 }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path, so an owned native object is still deleted.
  /// </summary>
  ~Importer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases in a fixed order: it deletes the native object only if this wrapper owns it, then
  /// zeroes the handle. A second call sees the zero handle and does nothing, so calling Dispose
  /// twice, or after swigRelease, has no further effect. The lock serialises concurrent calls, so
  /// only one of them passes the check with a live handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If the delete throws, a later call finds
          // the flag false and only zeroes the handle instead of deleting again.
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Importer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Imports fileName and writes the result to spFileName, returning false without writing if
  /// ImportInternal fails. For example, with "C:\models\plant.dat" the folder "C:\models" is
  /// registered as a texture location first. With a bare "plant.dat" the directory is empty, so
  /// nothing is registered.
  /// </summary>
  public bool ImportToSPFile(string fileName, string spFileName) {
    // ImportInternal takes no arguments, so this field is where an override finds the input path.
    m_fileName = fileName;

    string sFileDirectory = System.IO.Path.GetDirectoryName(fileName);
    if (sFileDirectory.Length > 0) {
      // In this file, String resolves to the Garsato type rather than System.String. Types in the
      // enclosing namespace are found before using directives, so fromUTF16 converts the managed
      // string for the native call.
      AddTextureFilesLocation(String.fromUTF16(sFileDirectory));
    }

    // The base ImportInternal returns false, so without an override this method writes nothing and
    // returns false.
    bool bResult = ImportInternal();
    if (bResult)
    {
      // Progress reporting is optional. When it is set, the write phase starts from 0 on a 0 to
      // 100 range, under its own label.
      if (m_sharedProgress != null)
      {
        m_sharedProgress.setRange(0, 100);
        m_sharedProgress.setProgress(0);
        m_sharedProgress.setLabel(String.fromUTF16("Prepare Data For Submission..."));
      }
      // The write result becomes the return value, so true means both the import and the write
      // succeeded.
      bResult = WriteSPFile(String.fromUTF16(spFileName));
    }
    return bResult;
  }
  /// <summary>
  /// Same flow as ImportToSPFile, except that it writes through WriteGenericFile and passes along
  /// the log given to setSharedLog. That log is null if setSharedLog was never called.
  /// </summary>
  public bool ImportToGenericFile(string fileName, string outFileName)
  {
    m_fileName = fileName;

    string sFileDirectory = System.IO.Path.GetDirectoryName(fileName);
    if (sFileDirectory.Length > 0)
    {
      AddTextureFilesLocation(String.fromUTF16(sFileDirectory));
    }

    bool bResult = ImportInternal();
    if (bResult)
    {
      if (m_sharedProgress != null)
      {
        m_sharedProgress.setRange(0, 100);
        m_sharedProgress.setProgress(0);
        m_sharedProgress.setLabel(String.fromUTF16("Prepare Data For Submission..."));
      }

      // m_sharedLog is read at this point, so setSharedLog has to be called before this method for
      // the writer to receive the log.
      bResult = WriteGenericFile(String.fromUTF16(outFileName), m_sharedLog);
    }
    return bResult;
  }
  /// <summary>
  /// Stores the progress object used by both import flows. Passing null turns the progress updates
  /// off, since both flows check for null before using it.
  /// </summary>
  public void setSharedProgress(SharedProgress progress)
  {
    m_sharedProgress = progress;
  }
  /// <summary>
  /// Stores the log that ImportToGenericFile forwards to WriteGenericFile. ImportToSPFile does not
  /// use it.
  /// </summary>
  public void setSharedLog(Log log) {
    m_sharedLog = log;
  }
  /// <summary>
  /// Hook for derived importers: read m_fileName and fill the native scene through the Open, Insert
  /// and Add members. Returning true lets the import flows go on to write, and the base version
  /// returns false.
  /// </summary>
  virtual public bool ImportInternal() {
    return false;
  }

  /// <summary>
  /// Public, and overwritten by both import flows on every call, so it holds the path of the most
  /// recent import.
  /// </summary>
  public string m_fileName;
  private SharedProgress m_sharedProgress;
  private Log m_sharedLog;

  /// <summary>
  /// Creates and owns a new native importer. The two public constructors differ only in whether
  /// deleteEmptyChildrenOnCloseEntity is passed. The shorter one calls a separate native overload
  /// without it.
  /// </summary>
  public Importer(bool generateFullPathUIDs, bool fillCADProject, bool deleteEmptyChildrenOnCloseEntity) : this(GarsatoAPIPINVOKE.new_Importer__SWIG_0(generateFullPathUIDs, fillCADProject, deleteEmptyChildrenOnCloseEntity), true) {
  }

  public Importer(bool generateFullPathUIDs, bool fillCADProject) : this(GarsatoAPIPINVOKE.new_Importer__SWIG_1(generateFullPathUIDs, fillCADProject), true) {
  }

  /// <summary>
  /// Native errors are stored as a pending exception rather than thrown, and this method rethrows
  /// the stored one in managed code. It runs right after each native call, so the exception is
  /// raised by the call that caused it and is not left for the next one.
  /// </summary>
  private static void ThrowIfPending() {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If a pending exception was stored, the return value is discarded and the exception is thrown
  /// instead.
  /// </summary>
  public bool WriteSPFile(String fileName) {
    bool ret = GarsatoAPIPINVOKE.Importer_WriteSPFile(swigCPtr, String.getCPtr(fileName));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Same pattern as WriteSPFile, with the log's handle passed to the native writer alongside the
  /// file name.
  /// </summary>
  public bool WriteGenericFile(String fileName, Log log) {
    bool ret = GarsatoAPIPINVOKE.Importer_WriteGenericFile(swigCPtr, String.getCPtr(fileName), Log.getCPtr(log));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Takes no wrapper arguments. Like the option getters and setters below that pass only plain
  /// values, it skips ThrowIfPending.
  /// </summary>
  public void Clear() {
    GarsatoAPIPINVOKE.Importer_Clear(swigCPtr);
  }

  public void SetDefaultOptions() {
    GarsatoAPIPINVOKE.Importer_SetDefaultOptions(swigCPtr);
  }

  public void SetCommonOptionsFromProjectConfig() {
    GarsatoAPIPINVOKE.Importer_SetCommonOptionsFromProjectConfig(swigCPtr);
  }

  public bool GetProcessHiddenEntities() {
    return GarsatoAPIPINVOKE.Importer_GetProcessHiddenEntities(swigCPtr);
  }

  public void SetProcessHiddenEntities(bool value) {
    GarsatoAPIPINVOKE.Importer_SetProcessHiddenEntities(swigCPtr, value);
  }

  public bool GetProcessWireframe() {
    return GarsatoAPIPINVOKE.Importer_GetProcessWireframe(swigCPtr);
  }

  public void SetProcessWireframe(bool value) {
    GarsatoAPIPINVOKE.Importer_SetProcessWireframe(swigCPtr, value);
  }

  public bool GetProcessText() {
    return GarsatoAPIPINVOKE.Importer_GetProcessText(swigCPtr);
  }

  public void SetProcessText(bool value) {
    GarsatoAPIPINVOKE.Importer_SetProcessText(swigCPtr, value);
  }

  public bool GetProcessMetaData() {
    return GarsatoAPIPINVOKE.Importer_GetProcessMetaData(swigCPtr);
  }

  public void SetProcessMetaData(bool value) {
    GarsatoAPIPINVOKE.Importer_SetProcessMetaData(swigCPtr, value);
  }

  public bool GetUseDefaultTessellationAccuracy() {
    return GarsatoAPIPINVOKE.Importer_GetUseDefaultTessellationAccuracy(swigCPtr);
  }

  public int GetTessellationAccuracy() {
    return GarsatoAPIPINVOKE.Importer_GetTessellationAccuracy(swigCPtr);
  }

  public void SetUseDefaultTessellationAccuracy(bool use_default) {
    GarsatoAPIPINVOKE.Importer_SetUseDefaultTessellationAccuracy(swigCPtr, use_default);
  }

  /// <summary>
  /// value_percent is forwarded unchecked, so no range is enforced in this class. Whether the
  /// native side uses it alongside the default-accuracy flag is decided by the native code.
  /// </summary>
  public void SetTessellationAccuracy(int value_percent) {
    GarsatoAPIPINVOKE.Importer_SetTessellationAccuracy(swigCPtr, value_percent);
  }

  public bool GetFlipZAndYAxes() {
    return GarsatoAPIPINVOKE.Importer_GetFlipZAndYAxes(swigCPtr);
  }

  public void SetFlipZAndYAxes(bool value) {
    GarsatoAPIPINVOKE.Importer_SetFlipZAndYAxes(swigCPtr, value);
  }

  public bool GetRotateOnImport() {
    return GarsatoAPIPINVOKE.Importer_GetRotateOnImport(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new wrapper with the ownership flag set to true, so the caller should
  /// dispose the returned Point3D when done.
  /// </summary>
  public Point3D GetRotateOnImportValue() {
    return new Point3D(GarsatoAPIPINVOKE.Importer_GetRotateOnImportValue(swigCPtr), true);
  }

  public void SetRotateOnImport(bool value) {
    GarsatoAPIPINVOKE.Importer_SetRotateOnImport(swigCPtr, value);
  }

  /// <summary>
  /// The on/off flag from SetRotateOnImport and this value are set through separate calls, and
  /// nothing in this class ties them together. Because the value is passed by handle, it is
  /// followed by ThrowIfPending.
  /// </summary>
  public void SetRotateOnImportValue(Point3D value) {
    GarsatoAPIPINVOKE.Importer_SetRotateOnImportValue(swigCPtr, Point3D.getCPtr(value));
    ThrowIfPending();
  }

  public bool GetTranslateOnImport() {
    return GarsatoAPIPINVOKE.Importer_GetTranslateOnImport(swigCPtr);
  }

  /// <summary>
  /// Returns a new owned wrapper on each call, like GetRotateOnImportValue.
  /// </summary>
  public Point3D GetTranslateOnImportValue() {
    return new Point3D(GarsatoAPIPINVOKE.Importer_GetTranslateOnImportValue(swigCPtr), true);
  }

  public void SetTranslateOnImport(bool value) {
    GarsatoAPIPINVOKE.Importer_SetTranslateOnImport(swigCPtr, value);
  }

  /// <summary>
  /// Set separately from the SetTranslateOnImport flag and checked with ThrowIfPending, as in the
  /// rotate pair.
  /// </summary>
  public void SetTranslateOnImportValue(Point3D value) {
    GarsatoAPIPINVOKE.Importer_SetTranslateOnImportValue(swigCPtr, Point3D.getCPtr(value));
    ThrowIfPending();
  }

  public bool GetScaleOnImport() {
    return GarsatoAPIPINVOKE.Importer_GetScaleOnImport(swigCPtr);
  }

  /// <summary>
  /// The scale pair follows the same pattern as the rotate and translate pairs: a plain bool flag
  /// and a Point3D value read and written independently.
  /// </summary>
  public Point3D GetScaleOnImportValue() {
    return new Point3D(GarsatoAPIPINVOKE.Importer_GetScaleOnImportValue(swigCPtr), true);
  }

  public void SetScaleOnImport(bool value) {
    GarsatoAPIPINVOKE.Importer_SetScaleOnImport(swigCPtr, value);
  }

  public void SetScaleOnImportValue(Point3D value) {
    GarsatoAPIPINVOKE.Importer_SetScaleOnImportValue(swigCPtr, Point3D.getCPtr(value));
    ThrowIfPending();
  }

  /// <summary>
  /// None of these optimisation setters has a matching getter in this class.
  /// </summary>
  public void SetOptimizeOnImport(bool value) {
    GarsatoAPIPINVOKE.Importer_SetOptimizeOnImport(swigCPtr, value);
  }

  public void SetOptimizeIdenticalGeometry(bool value) {
    GarsatoAPIPINVOKE.Importer_SetOptimizeIdenticalGeometry(swigCPtr, value);
  }

  public void SetOptimizeGeometry(bool value) {
    GarsatoAPIPINVOKE.Importer_SetOptimizeGeometry(swigCPtr, value);
  }

  public void SetOptimizeEntityTree(bool value) {
    GarsatoAPIPINVOKE.Importer_SetOptimizeEntityTree(swigCPtr, value);
  }

  /// <summary>
  /// max_depth is unsigned, so a negative depth cannot be passed. The value goes to native
  /// unchecked.
  /// </summary>
  public void SetLimitTreeStructure(uint max_depth) {
    GarsatoAPIPINVOKE.Importer_SetLimitTreeStructure(swigCPtr, max_depth);
  }

  public bool GetBuildResourceTreeOnImport() {
    return GarsatoAPIPINVOKE.Importer_GetBuildResourceTreeOnImport(swigCPtr);
  }

  public void SetBuildResourceTreeOnImport(bool value) {
    GarsatoAPIPINVOKE.Importer_SetBuildResourceTreeOnImport(swigCPtr, value);
  }

  /// <summary>
  /// The enum is passed as its underlying int, so the native side receives only the numeric value.
  /// </summary>
  public void SetDefaultResourceTypeOnImport(ResourceType value) {
    GarsatoAPIPINVOKE.Importer_SetDefaultResourceTypeOnImport(swigCPtr, (int)value);
  }

  /// <summary>
  /// The material is passed by handle, so any problem the native side records with the argument
  /// surfaces through ThrowIfPending.
  /// </summary>
  public void SetWorkspaceMaterial(Material material) {
    GarsatoAPIPINVOKE.Importer_SetWorkspaceMaterial(swigCPtr, Material.getCPtr(material));
    ThrowIfPending();
  }

  /// <summary>
  /// Returns a new wrapper created with the ownership flag set, which the caller should dispose.
  /// </summary>
  public Material GetWorkspaceMaterial() {
    return new Material(GarsatoAPIPINVOKE.Importer_GetWorkspaceMaterial(swigCPtr), true);
  }

  /// <summary>
  /// Adds a path to the native importer's texture file locations. Both import flows call it with
  /// the input file's folder before ImportInternal runs, so an override can add more locations on
  /// top of that one.
  /// </summary>
  public void AddTextureFilesLocation(String path) {
    GarsatoAPIPINVOKE.Importer_AddTextureFilesLocation(swigCPtr, String.getCPtr(path));
    ThrowIfPending();
  }

  /// <summary>
  /// Returns the new entity's ID in a wrapper with ownership set. The parameterless overload below
  /// passes no strings, so it skips the pending-exception check.
  /// </summary>
  public ID OpenEntity(String name, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenEntity__SWIG_0(swigCPtr, String.getCPtr(name), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID OpenEntity() {
    return new ID(GarsatoAPIPINVOKE.Importer_OpenEntity__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// Turns a hash string into an ID. Any error the native side stores for the argument is raised by
  /// ThrowIfPending before the ID is returned.
  /// </summary>
  public ID MakeIdFromHash(String md5Hash) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_MakeIdFromHash(swigCPtr, String.getCPtr(md5Hash)), true);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Three overloads open an entity under a caller-chosen ID: with a name and uid, with a uid only,
  /// or with the ID alone. Each returns a new owned ID wrapper.
  /// </summary>
  public ID OpenEntityWithID(String name, String uid, ID entityID) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenEntityWithID__SWIG_0(swigCPtr, String.getCPtr(name), String.getCPtr(uid), ID.getCPtr(entityID)), true);
    ThrowIfPending();
    return ret;
  }

  public ID OpenEntityWithID(ID entityID, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenEntityWithID__SWIG_1(swigCPtr, ID.getCPtr(entityID), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID OpenEntityWithID(ID entityID) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenEntityWithID__SWIG_2(swigCPtr, ID.getCPtr(entityID)), true);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// The current-entity state lives in the native importer, not in this wrapper. CurrentEntity and
  /// the CurrentEntity checks below read that state.
  /// </summary>
  public void CloseEntity() {
    GarsatoAPIPINVOKE.Importer_CloseEntity(swigCPtr);
  }

  /// <summary>
  /// Returns a new owned ID wrapper on each call.
  /// </summary>
  public ID CurrentEntity() {
    return new ID(GarsatoAPIPINVOKE.Importer_CurrentEntity(swigCPtr), true);
  }

  public bool CurrentEntityIsExposed() {
    return GarsatoAPIPINVOKE.Importer_CurrentEntityIsExposed(swigCPtr);
  }

  public bool CurrentEntityHasEffectiveGeometries(bool recursively) {
    return GarsatoAPIPINVOKE.Importer_CurrentEntityHasEffectiveGeometries(swigCPtr, recursively);
  }

  public bool CurrentEntityHasEffectiveSubEntities() {
    return GarsatoAPIPINVOKE.Importer_CurrentEntityHasEffectiveSubEntities(swigCPtr);
  }

  /// <summary>
  /// The include-library members, like the exposed-entity members that follow, only forward to
  /// native code. Any state they change is held by the native importer.
  /// </summary>
  public void OpenIncludeLibrary() {
    GarsatoAPIPINVOKE.Importer_OpenIncludeLibrary(swigCPtr);
  }

  public void CloseIncludeLibrary() {
    GarsatoAPIPINVOKE.Importer_CloseIncludeLibrary(swigCPtr);
  }

  public bool InIncludeLibrary() {
    return GarsatoAPIPINVOKE.Importer_InIncludeLibrary(swigCPtr);
  }

  public void StartGenerateExposedEntities() {
    GarsatoAPIPINVOKE.Importer_StartGenerateExposedEntities(swigCPtr);
  }

  public void StopGenerateExposedEntities() {
    GarsatoAPIPINVOKE.Importer_StopGenerateExposedEntities(swigCPtr);
  }

  public bool GenerateExposedEntities() {
    return GarsatoAPIPINVOKE.Importer_GenerateExposedEntities(swigCPtr);
  }

  public void SetTransform(Transform transform) {
    GarsatoAPIPINVOKE.Importer_SetTransform(swigCPtr, Transform.getCPtr(transform));
    ThrowIfPending();
  }

  public void SetMaterial(Material material) {
    GarsatoAPIPINVOKE.Importer_SetMaterial(swigCPtr, Material.getCPtr(material));
    ThrowIfPending();
  }

  public void SetTextProperties(TextProperties properties) {
    GarsatoAPIPINVOKE.Importer_SetTextProperties(swigCPtr, TextProperties.getCPtr(properties));
    ThrowIfPending();
  }

  public void SetLineProperties(LineProperties properties) {
    GarsatoAPIPINVOKE.Importer_SetLineProperties(swigCPtr, LineProperties.getCPtr(properties));
    ThrowIfPending();
  }

  /// <summary>
  /// Each Insert method passes its geometry by handle and then calls ThrowIfPending, so a bad
  /// argument raises an exception at this call rather than on a later one.
  /// </summary>
  public void InsertPolyline(Polyline polyline) {
    GarsatoAPIPINVOKE.Importer_InsertPolyline(swigCPtr, Polyline.getCPtr(polyline));
    ThrowIfPending();
  }

  public void InsertCircularArc(CircularArc arc) {
    GarsatoAPIPINVOKE.Importer_InsertCircularArc(swigCPtr, CircularArc.getCPtr(arc));
    ThrowIfPending();
  }

  public void InsertEllipticalArc(EllipticalArc arc) {
    GarsatoAPIPINVOKE.Importer_InsertEllipticalArc(swigCPtr, EllipticalArc.getCPtr(arc));
    ThrowIfPending();
  }

  public void InsertNurbsCurve(NurbsCurve curve) {
    GarsatoAPIPINVOKE.Importer_InsertNurbsCurve(swigCPtr, NurbsCurve.getCPtr(curve));
    ThrowIfPending();
  }

  public void InsertPolygon(Polygon polygon) {
    GarsatoAPIPINVOKE.Importer_InsertPolygon(swigCPtr, Polygon.getCPtr(polygon));
    ThrowIfPending();
  }

  public void InsertShell(Shell shell) {
    GarsatoAPIPINVOKE.Importer_InsertShell(swigCPtr, Shell.getCPtr(shell));
    ThrowIfPending();
  }

  public void InsertCircle(Circle circle) {
    GarsatoAPIPINVOKE.Importer_InsertCircle(swigCPtr, Circle.getCPtr(circle));
    ThrowIfPending();
  }

  public void InsertEllipse(Ellipse ellipse) {
    GarsatoAPIPINVOKE.Importer_InsertEllipse(swigCPtr, Ellipse.getCPtr(ellipse));
    ThrowIfPending();
  }

  public void InsertSphere(Sphere sphere) {
    GarsatoAPIPINVOKE.Importer_InsertSphere(swigCPtr, Sphere.getCPtr(sphere));
    ThrowIfPending();
  }

  public void InsertCylinder(Cylinder cylinder) {
    GarsatoAPIPINVOKE.Importer_InsertCylinder(swigCPtr, Cylinder.getCPtr(cylinder));
    ThrowIfPending();
  }

  public void InsertExtrusion(Extrusion extrusion) {
    GarsatoAPIPINVOKE.Importer_InsertExtrusion(swigCPtr, Extrusion.getCPtr(extrusion));
    ThrowIfPending();
  }

  public void InsertPolyCylinder(PolyCylinder polycylinder) {
    GarsatoAPIPINVOKE.Importer_InsertPolyCylinder(swigCPtr, PolyCylinder.getCPtr(polycylinder));
    ThrowIfPending();
  }

  public void InsertNurbsSurface(NurbsSurface surface) {
    GarsatoAPIPINVOKE.Importer_InsertNurbsSurface(swigCPtr, NurbsSurface.getCPtr(surface));
    ThrowIfPending();
  }

  public void InsertText(Text text) {
    GarsatoAPIPINVOKE.Importer_InsertText(swigCPtr, Text.getCPtr(text));
    ThrowIfPending();
  }

  public void InsertInclude(Include include) {
    GarsatoAPIPINVOKE.Importer_InsertInclude(swigCPtr, Include.getCPtr(include));
    ThrowIfPending();
  }

  /// <summary>
  /// Unlike the void Insert methods above, the polygon soup and poly-polyline inserts return the
  /// native bool result.
  /// </summary>
  public bool InsertPolygonSoup(PolygonSoup polygonsoup) {
    bool ret = GarsatoAPIPINVOKE.Importer_InsertPolygonSoup(swigCPtr, PolygonSoup.getCPtr(polygonsoup));
    ThrowIfPending();
    return ret;
  }

  public bool InsertPolyPolyline(PolyPolyline polypolyline) {
    bool ret = GarsatoAPIPINVOKE.Importer_InsertPolyPolyline(swigCPtr, PolyPolyline.getCPtr(polypolyline));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// filterID is an ID, which is the type Add3DFilter returns. recursively is passed through
  /// unchanged.
  /// </summary>
  public bool AddEntityTo3DFilter(ID filterID, bool recursively) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityTo3DFilter(swigCPtr, ID.getCPtr(filterID), recursively);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// User field values come in overload pairs: one addresses the field by an ID, the type
  /// AddEntityUserField and GetEntityUserField return, and the other by the field's name.
  /// </summary>
  public bool AddEntityUserFieldBoolValue(ID userFieldID, bool value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldBoolValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldBoolValue(String userFieldName, bool value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldBoolValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldIntegerValue(ID userFieldID, int value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldIntegerValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldIntegerValue(String userFieldName, int value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldIntegerValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldFloatValue(ID userFieldID, double value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldFloatValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldFloatValue(String userFieldName, double value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldFloatValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// DateTime here is the Garsato wrapper, not System.DateTime. It is passed through
  /// DateTime.getCPtr and resolves ahead of the using directive, the same way String does.
  /// </summary>
  public bool AddEntityUserFieldDateTimeValue(ID userFieldID, DateTime value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldDateTimeValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), DateTime.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Only the by-name overload takes startDate. The by-ID overload has no such argument.
  /// </summary>
  public bool AddEntityUserFieldDateTimeValue(String userFieldName, DateTime value, bool startDate) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldDateTimeValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), DateTime.getCPtr(value), startDate);
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldStringValue(ID userFieldID, String value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldStringValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), String.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  public bool AddEntityUserFieldStringValue(String userFieldName, String value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddEntityUserFieldStringValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), String.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// The entity is named by ID rather than being the current one, and the call is followed by the
  /// pending check.
  /// </summary>
  public void MarkEntityAsWorkspace(ID entityID) {
    GarsatoAPIPINVOKE.Importer_MarkEntityAsWorkspace(swigCPtr, ID.getCPtr(entityID));
    ThrowIfPending();
  }

  /// <summary>
  /// These delta-sync calls and the two patch markers below take no arguments and skip
  /// ThrowIfPending.
  /// </summary>
  public void SetDeltaSyncEmptyResult() {
    GarsatoAPIPINVOKE.Importer_SetDeltaSyncEmptyResult(swigCPtr);
  }

  public void SetDeltaSyncPatchedResult() {
    GarsatoAPIPINVOKE.Importer_SetDeltaSyncPatchedResult(swigCPtr);
  }

  /// <summary>
  /// Passes both the deleted sub-entity's ID and a uid, each by handle.
  /// </summary>
  public void AddDeletedSubEntityPatch(ID deleted, String uid) {
    GarsatoAPIPINVOKE.Importer_AddDeletedSubEntityPatch(swigCPtr, ID.getCPtr(deleted), String.getCPtr(uid));
    ThrowIfPending();
  }

  public void MarkEntityAsAddedViaPatch() {
    GarsatoAPIPINVOKE.Importer_MarkEntityAsAddedViaPatch(swigCPtr);
  }

  public void MarkEntityAsRewrittenViaPatch() {
    GarsatoAPIPINVOKE.Importer_MarkEntityAsRewrittenViaPatch(swigCPtr);
  }

  public void InsertTexture(Texture texture) {
    GarsatoAPIPINVOKE.Importer_InsertTexture(swigCPtr, Texture.getCPtr(texture));
    ThrowIfPending();
  }

  public void InsertImage(Image image) {
    GarsatoAPIPINVOKE.Importer_InsertImage(swigCPtr, Image.getCPtr(image));
    ThrowIfPending();
  }

  /// <summary>
  /// Returns the native success flag. A pending exception raised for any of the three wrapper
  /// arguments replaces that result.
  /// </summary>
  public bool ImportTexture(String fileName, ID textureID, String textureName) {
    bool ret = GarsatoAPIPINVOKE.Importer_ImportTexture(swigCPtr, String.getCPtr(fileName), ID.getCPtr(textureID), String.getCPtr(textureName));
    ThrowIfPending();
    return ret;
  }

  public void SetVirtualOrigin(Point3D virtualOrigin) {
    GarsatoAPIPINVOKE.Importer_SetVirtualOrigin(swigCPtr, Point3D.getCPtr(virtualOrigin));
    ThrowIfPending();
  }

  /// <summary>
  /// The unit enum is passed as its int value and not checked in this class.
  /// </summary>
  public void SetUnits(ExternalDistanceUnitType units) {
    GarsatoAPIPINVOKE.Importer_SetUnits(swigCPtr, (int)units);
  }

  public void SetCamera(Camera camera) {
    GarsatoAPIPINVOKE.Importer_SetCamera(swigCPtr, Camera.getCPtr(camera));
    ThrowIfPending();
  }

  /// <summary>
  /// Returns the ID for the added profile in a new owned wrapper.
  /// </summary>
  public ID AddUseProfile(UseProfile useProfile, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_AddUseProfile(swigCPtr, UseProfile.getCPtr(useProfile), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Two ways to open a resource: from a type, name and uid, or from a Resource passed as copy with
  /// a uid. The type enum goes to native as its int value.
  /// </summary>
  public ID OpenResource(ResourceType type, String name, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenResource__SWIG_0(swigCPtr, (int)type, String.getCPtr(name), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID OpenResource(Resource copy, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenResource__SWIG_1(swigCPtr, Resource.getCPtr(copy), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public void CloseResource() {
    GarsatoAPIPINVOKE.Importer_CloseResource(swigCPtr);
  }

  /// <summary>
  /// Returns a new owned ID wrapper on each call, like CurrentEntity.
  /// </summary>
  public ID CurrentResource() {
    return new ID(GarsatoAPIPINVOKE.Importer_CurrentResource(swigCPtr), true);
  }

  public bool AddResource3DRepresentation(ID entityID) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResource3DRepresentation(swigCPtr, ID.getCPtr(entityID));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Resource counterpart of AddEntityTo3DFilter, taking the same filter ID and recursive flag.
  /// </summary>
  public bool AddResourceTo3DFilter(ID filterID, bool recursively) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceTo3DFilter(swigCPtr, ID.getCPtr(filterID), recursively);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Resource and task user field values follow the same by-ID and by-name overload pairs as the
  /// entity ones, including the extra startDate on the by-name DateTime overload.
  /// </summary>
  public bool AddResourceUserFieldBoolValue(ID userFieldID, bool value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldBoolValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldBoolValue(String userFieldName, bool value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldBoolValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldIntegerValue(ID userFieldID, int value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldIntegerValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldIntegerValue(String userFieldName, int value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldIntegerValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldFloatValue(ID userFieldID, double value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldFloatValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldFloatValue(String userFieldName, double value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldFloatValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldDateTimeValue(ID userFieldID, DateTime value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldDateTimeValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), DateTime.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldDateTimeValue(String userFieldName, DateTime value, bool startDate) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldDateTimeValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), DateTime.getCPtr(value), startDate);
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldStringValue(ID userFieldID, String value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldStringValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), String.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  public bool AddResourceUserFieldStringValue(String userFieldName, String value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddResourceUserFieldStringValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), String.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Task here is the Garsato wrapper type, passed by handle through Task.getCPtr in the second
  /// overload.
  /// </summary>
  public ID OpenTask(String name, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenTask__SWIG_0(swigCPtr, String.getCPtr(name), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID OpenTask(Task copy, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_OpenTask__SWIG_1(swigCPtr, Task.getCPtr(copy), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public void CloseTask() {
    GarsatoAPIPINVOKE.Importer_CloseTask(swigCPtr);
  }

  public ID CurrentTask() {
    return new ID(GarsatoAPIPINVOKE.Importer_CurrentTask(swigCPtr), true);
  }

  public bool AddTaskUserFieldBoolValue(ID userFieldID, bool value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldBoolValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldBoolValue(String userFieldName, bool value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldBoolValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldIntegerValue(ID userFieldID, int value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldIntegerValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldIntegerValue(String userFieldName, int value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldIntegerValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldFloatValue(ID userFieldID, double value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldFloatValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldFloatValue(String userFieldName, double value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldFloatValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), value);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldDateTimeValue(ID userFieldID, DateTime value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldDateTimeValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), DateTime.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldDateTimeValue(String userFieldName, DateTime value, bool startDate) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldDateTimeValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), DateTime.getCPtr(value), startDate);
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldStringValue(ID userFieldID, String value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldStringValue__SWIG_0(swigCPtr, ID.getCPtr(userFieldID), String.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  public bool AddTaskUserFieldStringValue(String userFieldName, String value) {
    bool ret = GarsatoAPIPINVOKE.Importer_AddTaskUserFieldStringValue__SWIG_1(swigCPtr, String.getCPtr(userFieldName), String.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Returns the filter's ID in an owned wrapper. The To3DFilter methods above take an ID as their
  /// filterID.
  /// </summary>
  public ID Add3DFilter(Entity3DFilter filter, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_Add3DFilter(swigCPtr, Entity3DFilter.getCPtr(filter), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Defines a user field for one of three categories: entity here, then resource and task below.
  /// The type enum goes to native as its int value, and the returned ID can address the field in
  /// the matching by-ID value overloads.
  /// </summary>
  public ID AddEntityUserField(UserFieldType type, String name, String comment, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_AddEntityUserField(swigCPtr, (int)type, String.getCPtr(name), String.getCPtr(comment), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID AddResourceUserField(UserFieldType type, String name, String comment, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_AddResourceUserField(swigCPtr, (int)type, String.getCPtr(name), String.getCPtr(comment), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID AddTaskUserField(UserFieldType type, String name, String comment, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_AddTaskUserField(swigCPtr, (int)type, String.getCPtr(name), String.getCPtr(comment), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// Looks up a field by name and returns it as a new owned ID. What comes back for an unknown name
  /// is decided by the native code.
  /// </summary>
  public ID GetEntityUserField(String name) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_GetEntityUserField(swigCPtr, String.getCPtr(name)), true);
    ThrowIfPending();
    return ret;
  }

  public ID GetResourceUserField(String name) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_GetResourceUserField(swigCPtr, String.getCPtr(name)), true);
    ThrowIfPending();
    return ret;
  }

  public ID GetTaskUserField(String name) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_GetTaskUserField(swigCPtr, String.getCPtr(name)), true);
    ThrowIfPending();
    return ret;
  }

  /// <summary>
  /// The category enum is passed as an int. The single-value form returns a success flag, while the
  /// array form below returns nothing.
  /// </summary>
  public bool InsertUserFieldValue(UserFieldCategory userFieldCategory, UserFieldValueProps value) {
    bool ret = GarsatoAPIPINVOKE.Importer_InsertUserFieldValue(swigCPtr, (int)userFieldCategory, UserFieldValueProps.getCPtr(value));
    ThrowIfPending();
    return ret;
  }

  public void InsertUserFieldValues(UserFieldCategory userFieldCategory, UserFieldValuePropsArray valueArray) {
    GarsatoAPIPINVOKE.Importer_InsertUserFieldValues(swigCPtr, (int)userFieldCategory, UserFieldValuePropsArray.getCPtr(valueArray));
    ThrowIfPending();
  }

  /// <summary>
  /// Takes a managed string directly rather than the Garsato String wrapper. It does no
  /// pending-exception check, so the native side reports any problem only through the returned int.
  /// </summary>
  public int RegisterUserFieldNameUTF8(string name) {
    return GarsatoAPIPINVOKE.Importer_RegisterUserFieldNameUTF8(swigCPtr, name);
  }

  /// <summary>
  /// Takes the category as an int and the encoded values as a managed string. It has no return
  /// value and no pending-exception check, so nothing at this layer reports a failure.
  /// </summary>
  public void InsertUserFieldValuesEncodedUTF8(UserFieldCategory userFieldCategory, string encoded) {
    GarsatoAPIPINVOKE.Importer_InsertUserFieldValuesEncodedUTF8(swigCPtr, (int)userFieldCategory, encoded);
  }

  /// <summary>
  /// Viewpoints and cutting planes are added with a caller-supplied uid and come back as new owned
  /// ID wrappers.
  /// </summary>
  public ID AddViewpoint(Viewpoint viewpoint, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_AddViewpoint(swigCPtr, Viewpoint.getCPtr(viewpoint), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }

  public ID AddCuttingPlane(CuttingPlane cuttingPlane, String uid) {
    ID ret = new ID(GarsatoAPIPINVOKE.Importer_AddCuttingPlane(swigCPtr, CuttingPlane.getCPtr(cuttingPlane), String.getCPtr(uid)), true);
    ThrowIfPending();
    return ret;
  }
}

}
