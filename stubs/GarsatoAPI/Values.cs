// Stand-in for the native project API library: the value types (points, colours, transforms,
// quaternions, IDs, dates and times, strings), which compute for real.
namespace Garsato {
using System;
using System.Linq;
using System.Runtime.InteropServices;

internal partial class GarsatoAPIPINVOKE {
  static double[] Va(HandleRef h) { return O<Vec>(h)?.a ?? new double[16]; }
  static IntPtr Vn(params double[] a) { return H(new Vec(a)); }
  static IntPtr Zip(HandleRef a, HandleRef b, Func<double, double, double> f) { double[] x = Va(a), y = Va(b); return Vn(x.Zip(y, f).ToArray()); }
  static void ZipTo(HandleRef a, HandleRef b, Func<double, double, double> f) { Vec v = O<Vec>(a); double[] y = Va(b); if (v != null) v.a = v.a.Zip(y, f).ToArray(); }
  static void Each(HandleRef a, Func<double, double> f) { Vec v = O<Vec>(a); if (v != null) v.a = v.a.Select(f).ToArray(); }
  static void Put(HandleRef h, int i, double d) { Vec v = O<Vec>(h); if (v != null) v.a[i] = d; }
  static double Dot(double[] a, double[] b) { return a.Zip(b, (x, y) => x * y).Sum(); }
  static bool VEq(HandleRef a, HandleRef b) { return Va(a).SequenceEqual(Va(b)); }

  // Point2D, Point3D
  public static IntPtr new_Point2D__SWIG_0() { return Vn(0, 0); }
  public static IntPtr new_Point2D__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_Point2D__SWIG_2(double x, double y) { return Vn(x, y); }
  public static void delete_Point2D(HandleRef h) { Del(h); }
  public static void Point2D_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static double Point2D_getX(HandleRef h) { return Va(h)[0]; }
  public static double Point2D_getY(HandleRef h) { return Va(h)[1]; }
  public static void Point2D_setX(HandleRef h, double v) { Put(h, 0, v); }
  public static void Point2D_setY(HandleRef h, double v) { Put(h, 1, v); }
  public static IntPtr Point2D_add(HandleRef h, HandleRef o) { return Zip(h, o, (x, y) => x + y); }
  public static IntPtr Point2D_sub(HandleRef h, HandleRef o) { return Zip(h, o, (x, y) => x - y); }
  public static void Point2D_add_assign(HandleRef h, HandleRef o) { ZipTo(h, o, (x, y) => x + y); }
  public static void Point2D_sub_assign(HandleRef h, HandleRef o) { ZipTo(h, o, (x, y) => x - y); }
  public static void Point2D_mult_assign(HandleRef h, double d) { Each(h, x => x * d); }
  public static void Point2D_div_assign(HandleRef h, double d) { Each(h, x => x / d); }
  public static void Point2D_negate(HandleRef h) { Each(h, x => -x); }
  public static bool Point2D_eq(HandleRef h, HandleRef o) { return VEq(h, o); }
  public static bool Point2D_neq(HandleRef h, HandleRef o) { return !VEq(h, o); }
  public static IntPtr new_Point3D__SWIG_0() { return Vn(0, 0, 0); }
  public static IntPtr new_Point3D__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_Point3D__SWIG_2(double x, double y, double z) { return Vn(x, y, z); }
  public static void delete_Point3D(HandleRef h) { Del(h); }
  public static void Point3D_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static double Point3D_getX(HandleRef h) { return Va(h)[0]; }
  public static double Point3D_getY(HandleRef h) { return Va(h)[1]; }
  public static double Point3D_getZ(HandleRef h) { return Va(h)[2]; }
  public static void Point3D_setX(HandleRef h, double v) { Put(h, 0, v); }
  public static void Point3D_setY(HandleRef h, double v) { Put(h, 1, v); }
  public static void Point3D_setZ(HandleRef h, double v) { Put(h, 2, v); }
  public static void Point3D_set(HandleRef h, double x, double y, double z) { Vec v = O<Vec>(h); if (v != null) v.a = new[] { x, y, z }; }
  public static IntPtr Point3D_add(HandleRef h, HandleRef o) { return Zip(h, o, (x, y) => x + y); }
  public static IntPtr Point3D_sub(HandleRef h, HandleRef o) { return Zip(h, o, (x, y) => x - y); }
  public static void Point3D_add_assign(HandleRef h, HandleRef o) { ZipTo(h, o, (x, y) => x + y); }
  public static void Point3D_sub_assign(HandleRef h, HandleRef o) { ZipTo(h, o, (x, y) => x - y); }
  public static void Point3D_mult_assign(HandleRef h, double d) { Each(h, x => x * d); }
  public static void Point3D_div_assign(HandleRef h, double d) { Each(h, x => x / d); }
  public static void Point3D_negate(HandleRef h) { Each(h, x => -x); }
  public static bool Point3D_eq(HandleRef h, HandleRef o) { return VEq(h, o); }
  public static bool Point3D_neq(HandleRef h, HandleRef o) { return !VEq(h, o); }
  public static double Point3D_dotProduct(HandleRef h, HandleRef o) { return Dot(Va(h), Va(o)); }
  public static double Point3D_length(HandleRef h) { return Math.Sqrt(Dot(Va(h), Va(h))); }
  public static void Point3D_normalize(HandleRef h) { double l = Point3D_length(h); if (l > 0) Each(h, x => x / l); }
  /// <summary>The cross product.</summary>
  public static IntPtr Point3D_mult(HandleRef h, HandleRef o) { return Vn(Cross(Va(h), Va(o))); }
  static double[] Cross(double[] a, double[] b) { return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] }; }

  // ColorRGB
  public static IntPtr new_ColorRGB__SWIG_0() { return Vn(0, 0, 0); }
  public static IntPtr new_ColorRGB__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_ColorRGB__SWIG_2(double r, double g, double b) { return Vn(r, g, b); }
  public static void delete_ColorRGB(HandleRef h) { Del(h); }
  public static void ColorRGB_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static double ColorRGB_getRed(HandleRef h) { return Va(h)[0]; }
  public static double ColorRGB_getGreen(HandleRef h) { return Va(h)[1]; }
  public static double ColorRGB_getBlue(HandleRef h) { return Va(h)[2]; }
  public static void ColorRGB_setRed(HandleRef h, double v) { Put(h, 0, v); }
  public static void ColorRGB_setGreen(HandleRef h, double v) { Put(h, 1, v); }
  public static void ColorRGB_setBlue(HandleRef h, double v) { Put(h, 2, v); }
  public static void ColorRGB_set(HandleRef h, double r, double g, double b) { Point3D_set(h, r, g, b); }

  // Transform: 4x4, row-major, points as row vectors (translation in the last row)
  static double[] Mul(double[] a, double[] b) {
    var m = new double[16];
    for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) for (int k = 0; k < 4; k++) m[i * 4 + j] += a[i * 4 + k] * b[k * 4 + j];
    return m;
  }
  static double[] Inverse(double[] a) {
    var m = (double[])a.Clone(); var r = (double[])identity.Clone();
    for (int c = 0; c < 4; c++) {
      int p = Enumerable.Range(c, 4 - c).OrderByDescending(i => Math.Abs(m[i * 4 + c])).First();
      if (Math.Abs(m[p * 4 + c]) < 1e-12) return null;
      for (int k = 0; k < 4; k++) { Swap(m, c * 4 + k, p * 4 + k); Swap(r, c * 4 + k, p * 4 + k); }
      double d = m[c * 4 + c];
      for (int k = 0; k < 4; k++) { m[c * 4 + k] /= d; r[c * 4 + k] /= d; }
      for (int i = 0; i < 4; i++) {
        if (i == c) continue;
        double f = m[i * 4 + c];
        for (int k = 0; k < 4; k++) { m[i * 4 + k] -= f * m[c * 4 + k]; r[i * 4 + k] -= f * r[c * 4 + k]; }
      }
    }
    return r;
  }
  static void Swap(double[] a, int i, int j) { double t = a[i]; a[i] = a[j]; a[j] = t; }
  static void SetM(HandleRef h, double[] m) { Vec v = O<Vec>(h); if (v != null) v.a = m; }
  static double[] Rot(int axis, double t) {
    double c = Math.Cos(t), s = Math.Sin(t); var m = (double[])identity.Clone();
    int i = (axis + 1) % 3, j = (axis + 2) % 3;
    m[i * 4 + i] = c; m[i * 4 + j] = s; m[j * 4 + i] = -s; m[j * 4 + j] = c;
    return m;
  }
  public static IntPtr new_Transform__SWIG_0() { return Vn((double[])identity.Clone()); }
  public static IntPtr new_Transform__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_Transform__SWIG_2(double a, double b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n, double o, double p) { return Vn(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p); }
  public static void delete_Transform(HandleRef h) { Del(h); }
  public static void Transform_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static void Transform_setMatrix(HandleRef t, double a, double b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n, double o, double p) { SetM(t, new[] { a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p }); }
  public static void Transform_setToIdentity(HandleRef h) { SetM(h, (double[])identity.Clone()); }
  /// <summary>A singular transform has no inverse: the identity is returned (the wrapper checks for no error).</summary>
  public static IntPtr Transform_getInverse(HandleRef h) { return Vn(Inverse(Va(h)) ?? (double[])identity.Clone()); }
  public static IntPtr Transform_mult__SWIG_0(HandleRef a, HandleRef b) { return Vn(Mul(Va(a), Va(b))); }
  public static IntPtr Transform_mult__SWIG_1(HandleRef p, HandleRef t) {
    double[] v = Va(p), m = Va(t), r = new double[4];
    for (int j = 0; j < 4; j++) r[j] = v[0] * m[j] + v[1] * m[4 + j] + v[2] * m[8 + j] + m[12 + j];
    return Vn(r[0] / r[3], r[1] / r[3], r[2] / r[3]);
  }
  public static void Transform_setAsRotation_X(HandleRef h, double t) { SetM(h, Rot(0, t)); }
  public static void Transform_setAsRotation_Y(HandleRef h, double t) { SetM(h, Rot(1, t)); }
  public static void Transform_setAsRotation_Z(HandleRef h, double t) { SetM(h, Rot(2, t)); }
  public static void Transform_setAsScale(HandleRef h, HandleRef s) { double[] v = Va(s), m = (double[])identity.Clone(); m[0] = v[0]; m[5] = v[1]; m[10] = v[2]; SetM(h, m); }
  public static void Transform_setAsTranslation(HandleRef h, HandleRef s) { double[] v = Va(s), m = (double[])identity.Clone(); m[12] = v[0]; m[13] = v[1]; m[14] = v[2]; SetM(h, m); }

  // Quat (x, y, z, w)
  static double[] QMul(double[] p, double[] q) {
    return new[] { p[3] * q[0] + p[0] * q[3] + p[1] * q[2] - p[2] * q[1], p[3] * q[1] - p[0] * q[2] + p[1] * q[3] + p[2] * q[0],
                   p[3] * q[2] + p[0] * q[1] - p[1] * q[0] + p[2] * q[3], p[3] * q[3] - p[0] * q[0] - p[1] * q[1] - p[2] * q[2] };
  }
  static double[] QNorm(double[] q) { double l = Math.Sqrt(Dot(q, q)); return l > 0 ? q.Select(x => x / l).ToArray() : new double[] { 0, 0, 0, 1 }; }
  static double[] QConj(double[] q) { return new[] { -q[0], -q[1], -q[2], q[3] }; }
  static double[] QAxis(double[] axis, double angle) { double[] n = QNorm(axis.Concat(new[] { 0.0 }).ToArray()); double s = Math.Sin(angle / 2); return new[] { n[0] * s, n[1] * s, n[2] * s, Math.Cos(angle / 2) }; }
  static double[] QSlerp(double[] a, double[] b, double t) {
    double c = Dot(a, b);
    if (c < 0) { b = b.Select(x => -x).ToArray(); c = -c; }
    if (c > 0.9995) return QNorm(a.Zip(b, (x, y) => x + t * (y - x)).ToArray());
    double th = Math.Acos(c), s = Math.Sin(th), wa = Math.Sin((1 - t) * th) / s, wb = Math.Sin(t * th) / s;
    return a.Zip(b, (x, y) => wa * x + wb * y).ToArray();
  }
  static double[] QToM(double[] q) {
    double x = q[0], y = q[1], z = q[2], w = q[3];
    return new[] { 1 - 2 * (y * y + z * z), 2 * (x * y + z * w), 2 * (x * z - y * w), 0,
                   2 * (x * y - z * w), 1 - 2 * (x * x + z * z), 2 * (y * z + x * w), 0,
                   2 * (x * z + y * w), 2 * (y * z - x * w), 1 - 2 * (x * x + y * y), 0, 0, 0, 0, 1 };
  }
  static double[] QFromM(double[] m) {
    double t = m[0] + m[5] + m[10], x, y, z, w;
    if (t > 0) { double s = Math.Sqrt(t + 1) * 2; w = s / 4; x = (m[6] - m[9]) / s; y = (m[8] - m[2]) / s; z = (m[1] - m[4]) / s; }
    else if (m[0] > m[5] && m[0] > m[10]) { double s = Math.Sqrt(1 + m[0] - m[5] - m[10]) * 2; w = (m[6] - m[9]) / s; x = s / 4; y = (m[4] + m[1]) / s; z = (m[8] + m[2]) / s; }
    else if (m[5] > m[10]) { double s = Math.Sqrt(1 + m[5] - m[0] - m[10]) * 2; w = (m[8] - m[2]) / s; x = (m[4] + m[1]) / s; y = s / 4; z = (m[9] + m[6]) / s; }
    else { double s = Math.Sqrt(1 + m[10] - m[0] - m[5]) * 2; w = (m[1] - m[4]) / s; x = (m[8] + m[2]) / s; y = (m[9] + m[6]) / s; z = s / 4; }
    return QNorm(new[] { x, y, z, w });
  }
  public static IntPtr new_Quat__SWIG_0() { return Vn(0, 0, 0, 1); }
  public static IntPtr new_Quat__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_Quat__SWIG_2(double x, double y, double z, double w) { return Vn(x, y, z, w); }
  public static void delete_Quat(HandleRef h) { Del(h); }
  public static void Quat_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static double Quat_getX(HandleRef h) { return Va(h)[0]; }
  public static double Quat_getY(HandleRef h) { return Va(h)[1]; }
  public static double Quat_getZ(HandleRef h) { return Va(h)[2]; }
  public static double Quat_getW(HandleRef h) { return Va(h)[3]; }
  public static void Quat_setX(HandleRef h, double v) { Put(h, 0, v); }
  public static void Quat_setY(HandleRef h, double v) { Put(h, 1, v); }
  public static void Quat_setZ(HandleRef h, double v) { Put(h, 2, v); }
  public static void Quat_setW(HandleRef h, double v) { Put(h, 3, v); }
  public static void Quat_set(HandleRef h, double x, double y, double z, double w) { SetM(h, new[] { x, y, z, w }); }
  public static void Quat_normalize(HandleRef h) { SetM(h, QNorm(Va(h))); }
  public static IntPtr Quat_conjugate(HandleRef h) { return Vn(QConj(Va(h))); }
  public static IntPtr Quat_inverse(HandleRef h) { double[] q = Va(h); double n = Dot(q, q); return Vn(QConj(q).Select(x => n > 0 ? x / n : x).ToArray()); }
  public static IntPtr Quat_rotate(HandleRef h, HandleRef v) { double[] q = Va(h); return Vn(QMul(QMul(q, Va(v).Concat(new[] { 0.0 }).ToArray()), QConj(QNorm(q))).Take(3).ToArray()); }
  public static void Quat_fromAxisAngle(HandleRef h, HandleRef axis, double angle) { SetM(h, QAxis(Va(axis), angle)); }
  public static double Quat_getAngle(HandleRef h) { return 2 * Math.Acos(Math.Max(-1, Math.Min(1, QNorm(Va(h))[3]))); }
  public static IntPtr Quat_getAxis(HandleRef h) { double[] q = QNorm(Va(h)); double s = Math.Sqrt(Math.Max(0, 1 - q[3] * q[3])); return s < 1e-12 ? Vn(1, 0, 0) : Vn(q[0] / s, q[1] / s, q[2] / s); }
  public static IntPtr Quat_toMatrix(HandleRef h) { return Vn(QToM(QNorm(Va(h)))); }
  public static void Quat_fromMatrix(HandleRef h, HandleRef m) { SetM(h, QFromM(Va(m))); }
  public static bool Quat_shortestArc(HandleRef h, HandleRef from, HandleRef to) {
    double[] a = Va(from), b = Va(to); double la = Math.Sqrt(Dot(a, a)), lb = Math.Sqrt(Dot(b, b));
    if (la == 0 || lb == 0) return false;
    double[] c = Cross(a, b); double d = Dot(a, b) / (la * lb);
    if (d < -0.999999) { double[] ax = Cross(new double[] { 1, 0, 0 }, a); if (Dot(ax, ax) < 1e-12) ax = Cross(new double[] { 0, 1, 0 }, a); SetM(h, QAxis(ax, Math.PI)); return true; }
    SetM(h, QNorm(new[] { c[0], c[1], c[2], la * lb + Dot(a, b) }));
    return true;
  }
  public static bool Quat_slerp(HandleRef h, HandleRef from, HandleRef to, double t) { SetM(h, QSlerp(QNorm(Va(from)), QNorm(Va(to)), t)); return true; }
  public static IntPtr Quat_interpolate(HandleRef from, HandleRef to, double t) { return Vn(QSlerp(QNorm(Va(from)), QNorm(Va(to)), t)); }
  public static IntPtr Quat_interpolateRotationMatrix(HandleRef from, HandleRef to, double t) { return Vn(QToM(QSlerp(QFromM(Va(from)), QFromM(Va(to)), t))); }
  public static IntPtr Quat_toEuler(HandleRef h, bool radians) {
    double[] q = QNorm(Va(h)); double x = q[0], y = q[1], z = q[2], w = q[3], k = radians ? 1 : 180 / Math.PI;
    return Vn(k * Math.Atan2(2 * (w * x + y * z), 1 - 2 * (x * x + y * y)), k * Math.Asin(Math.Max(-1, Math.Min(1, 2 * (w * y - z * x)))), k * Math.Atan2(2 * (w * z + x * y), 1 - 2 * (y * y + z * z)));
  }

  // ID
  public static IntPtr new_ID__SWIG_0() { return H(new Id(Guid.Empty)); }
  public static IntPtr new_ID__SWIG_1(HandleRef o) { return Clone(o); }
  public static void delete_ID(HandleRef h) { Del(h); }
  public static void ID_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  static Guid Gd(HandleRef h) { return O<Id>(h)?.g ?? Guid.Empty; }
  public static bool ID_generate(HandleRef h) { Id i = O<Id>(h); if (i != null) i.g = Guid.NewGuid(); return i != null; }
  public static void ID_clear(HandleRef h) { Id i = O<Id>(h); if (i != null) i.g = Guid.Empty; }
  public static void ID_unset(HandleRef h) { ID_clear(h); }
  public static bool ID_isNULL(HandleRef h) { return Gd(h) == Guid.Empty; }
  public static bool ID_isValid(HandleRef h) { return Gd(h) != Guid.Empty; }
  public static int ID_compare(HandleRef a, HandleRef b) { return Math.Sign(Gd(a).CompareTo(Gd(b))); }
  public static bool ID_equal(HandleRef a, HandleRef b) { return ID_compare(a, b) == 0; }
  public static bool ID_not_equal(HandleRef a, HandleRef b) { return ID_compare(a, b) != 0; }
  public static bool ID_less(HandleRef a, HandleRef b) { return ID_compare(a, b) < 0; }
  public static bool ID_greater(HandleRef a, HandleRef b) { return ID_compare(a, b) > 0; }
  public static IntPtr ID_nullID() { return H(new Id(Guid.Empty)); }
  public static IntPtr ID_toString(HandleRef h) { return H(Gd(h).ToString("B").ToUpperInvariant()); }
  public static IntPtr ID_parse(HandleRef s) {
    Guid g;
    if (!Guid.TryParse(O(s) as string ?? "", out g)) Fail(new FormatException("not an ID: " + O(s)));
    return H(new Id(g));
  }

  // Date, DateTime, Duration, TimeOfDay: seconds in Tm
  static readonly System.DateTime epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
  static Tm Tv(HandleRef h) { return O<Tm>(h) ?? new Tm(0, false); }
  static System.DateTime Utc(HandleRef h) { return epoch.AddSeconds(Tv(h).v); }
  static IntPtr Tn(long v, bool ok = true) { return H(new Tm(v, ok)); }
  static IntPtr Ymd(int y, int m, int d, int hh = 0, int mi = 0) {
    try { return Tn((long)(new System.DateTime(y, m, d, hh, mi, 0, System.DateTimeKind.Utc) - epoch).TotalSeconds); }
    catch (ArgumentOutOfRangeException) { return Tn(0, false); }
  }
  static int Cmp(HandleRef a, HandleRef b) { return Tv(a).v.CompareTo(Tv(b).v); }
  static void TAdd(HandleRef h, long d) { Tm t = O<Tm>(h); if (t != null) t.v += d; }
  public static IntPtr new_Date__SWIG_0() { return Tn(0, false); }
  public static IntPtr new_Date__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_Date__SWIG_2(int y, int m, int d) { return Ymd(y, m, d); }
  public static void delete_Date(HandleRef h) { Del(h); }
  public static void Date_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static int Date_getYear(HandleRef h) { return Utc(h).Year; }
  public static int Date_getMonth(HandleRef h) { return Utc(h).Month; }
  public static int Date_getDay(HandleRef h) { return Utc(h).Day; }
  public static int Date_getDayOfWeek(HandleRef h) { return Tv(h).ok ? (int)Utc(h).DayOfWeek + 1 : 0; }
  public static long Date_getTimestamp(HandleRef h) { return Tv(h).v; }
  public static bool Date_isValid(HandleRef h) { return Tv(h).ok; }
  public static void Date_unset(HandleRef h) { Tv(h).ok = false; }
  public static bool Date_equal(HandleRef a, HandleRef b) { return Cmp(a, b) == 0; }
  public static bool Date_not_equal(HandleRef a, HandleRef b) { return Cmp(a, b) != 0; }
  public static bool Date_less(HandleRef a, HandleRef b) { return Cmp(a, b) < 0; }
  public static bool Date_less_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) <= 0; }
  public static bool Date_greater(HandleRef a, HandleRef b) { return Cmp(a, b) > 0; }
  public static bool Date_greater_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) >= 0; }
  public static IntPtr new_DateTime__SWIG_0() { return Tn(0, false); }
  public static IntPtr new_DateTime__SWIG_1(long ts) { return Tn(ts); }
  public static IntPtr new_DateTime__SWIG_2(int y, int m, int d, int hh, int mi) { return Ymd(y, m, d, hh, mi); }
  public static void delete_DateTime(HandleRef h) { Del(h); }
  public static void DateTime_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static int DateTime_getYear(HandleRef h) { return Utc(h).Year; }
  public static int DateTime_getMonth(HandleRef h) { return Utc(h).Month; }
  public static int DateTime_getDay(HandleRef h) { return Utc(h).Day; }
  public static int DateTime_getHour(HandleRef h) { return Utc(h).Hour; }
  public static int DateTime_getMinute(HandleRef h) { return Utc(h).Minute; }
  public static int DateTime_getDayOfWeek(HandleRef h) { return Date_getDayOfWeek(h); }
  public static long DateTime_getTimestamp(HandleRef h) { return Tv(h).v; }
  public static IntPtr DateTime_getDate(HandleRef h) { System.DateTime d = Utc(h); return Tv(h).ok ? Ymd(d.Year, d.Month, d.Day) : Tn(0, false); }
  public static IntPtr DateTime_getTimeOfDay(HandleRef h) { return Tn((long)Utc(h).TimeOfDay.TotalSeconds, Tv(h).ok); }
  public static bool DateTime_isValid(HandleRef h) { return Tv(h).ok; }
  public static void DateTime_unset(HandleRef h) { Tv(h).ok = false; }
  public static bool DateTime_equal(HandleRef a, HandleRef b) { return Cmp(a, b) == 0; }
  public static bool DateTime_not_equal(HandleRef a, HandleRef b) { return Cmp(a, b) != 0; }
  public static bool DateTime_less(HandleRef a, HandleRef b) { return Cmp(a, b) < 0; }
  public static bool DateTime_less_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) <= 0; }
  public static bool DateTime_greater(HandleRef a, HandleRef b) { return Cmp(a, b) > 0; }
  public static bool DateTime_greater_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) >= 0; }
  public static IntPtr DateTime_add(HandleRef h, HandleRef d) { return Tn(Tv(h).v + Tv(d).v, Tv(h).ok); }
  public static void DateTime_add_assign(HandleRef h, HandleRef d) { TAdd(h, Tv(d).v); }
  public static IntPtr DateTime_sub__SWIG_0(HandleRef h, HandleRef t) { return Tn(Tv(h).v - Tv(t).v); }
  public static IntPtr DateTime_sub__SWIG_1(HandleRef h, HandleRef d) { return Tn(Tv(h).v - Tv(d).v, Tv(h).ok); }
  public static void DateTime_sub_assign(HandleRef h, HandleRef d) { TAdd(h, -Tv(d).v); }
  public static IntPtr new_Duration__SWIG_0() { return Tn(0, false); }
  public static IntPtr new_Duration__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_Duration__SWIG_2(long s) { return Tn(s); }
  public static IntPtr new_Duration__SWIG_3(int hours, int mins) { return Tn(hours * 3600L + mins * 60L); }
  public static IntPtr new_Duration__SWIG_4(int days, int hours, int mins, int secondsPerWorkingDay) { return Tn((long)days * secondsPerWorkingDay + hours * 3600L + mins * 60L); }
  public static void delete_Duration(HandleRef h) { Del(h); }
  public static void Duration_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static long Duration_getTotalSeconds(HandleRef h) { return Tv(h).v; }
  public static bool Duration_isValid(HandleRef h) { return Tv(h).ok; }
  public static void Duration_unset(HandleRef h) { Tv(h).ok = false; }
  public static bool Duration_eq(HandleRef a, HandleRef b) { return Cmp(a, b) == 0; }
  public static bool Duration_neq(HandleRef a, HandleRef b) { return Cmp(a, b) != 0; }
  public static bool Duration_less(HandleRef a, HandleRef b) { return Cmp(a, b) < 0; }
  public static bool Duration_less_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) <= 0; }
  public static bool Duration_greater(HandleRef a, HandleRef b) { return Cmp(a, b) > 0; }
  public static bool Duration_greater_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) >= 0; }
  public static IntPtr Duration_add(HandleRef a, HandleRef b) { return Tn(Tv(a).v + Tv(b).v); }
  public static IntPtr Duration_sub(HandleRef a, HandleRef b) { return Tn(Tv(a).v - Tv(b).v); }
  public static void Duration_add_assign(HandleRef h, HandleRef d) { TAdd(h, Tv(d).v); Tv(h).ok = true; }
  public static void Duration_sub_assign(HandleRef h, HandleRef d) { TAdd(h, -Tv(d).v); Tv(h).ok = true; }
  public static IntPtr new_TimeOfDay__SWIG_0() { return Tn(0, false); }
  public static IntPtr new_TimeOfDay__SWIG_1(HandleRef o) { return Clone(o); }
  public static IntPtr new_TimeOfDay__SWIG_2(int hours, int minutes) { return Tn(hours * 3600L + minutes * 60L, hours >= 0 && hours < 24 && minutes >= 0 && minutes < 60); }
  public static void delete_TimeOfDay(HandleRef h) { Del(h); }
  public static void TimeOfDay_copy(HandleRef h, HandleRef o) { Copy(h, o); }
  public static int TimeOfDay_getHour(HandleRef h) { return (int)(Tv(h).v / 3600); }
  public static int TimeOfDay_getMinute(HandleRef h) { return (int)(Tv(h).v / 60 % 60); }
  public static bool TimeOfDay_isValid(HandleRef h) { return Tv(h).ok; }
  public static void TimeOfDay_unset(HandleRef h) { Tv(h).ok = false; }
  public static bool TimeOfDay_equal(HandleRef a, HandleRef b) { return Cmp(a, b) == 0; }
  public static bool TimeOfDay_not_equal(HandleRef a, HandleRef b) { return Cmp(a, b) != 0; }
  public static bool TimeOfDay_less(HandleRef a, HandleRef b) { return Cmp(a, b) < 0; }
  public static bool TimeOfDay_less_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) <= 0; }
  public static bool TimeOfDay_greater(HandleRef a, HandleRef b) { return Cmp(a, b) > 0; }
  public static bool TimeOfDay_greater_or_equal(HandleRef a, HandleRef b) { return Cmp(a, b) >= 0; }

  // String: the text as it is (UTF-16 in, and out as the caller's string)
  public static IntPtr new_String(string s) { return H(s ?? ""); }
  public static void delete_String(HandleRef h) { Del(h); }
  public static string String_toUTF8(HandleRef h) { return O(h) as string ?? ""; }
}

}
