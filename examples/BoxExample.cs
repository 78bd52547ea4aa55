using System;
using Garsato;

/// <summary>
/// The library's example: an importer whose model is a site with two boxes, each with a material and a
/// string and a float user field. Run it with the project file to write.
/// </summary>
public class BoxExample : Importer {
  ID widthField, labelField;

  public BoxExample() : base(true, true) { }

  public override bool ImportInternal() {
    SetUnits(ExternalDistanceUnitType.EX_METERS);
    widthField = AddEntityUserField(UserFieldType.UF_FLOAT, "Width", "", "");
    labelField = AddEntityUserField(UserFieldType.UF_STRING, "Label", "", "");
    OpenEntity("Site", "site");
    Box("Box A", 0, 1.0, new ColorRGB(1, 0, 0));
    Box("Box B", 3, 2.0, new ColorRGB(0, 0, 1));
    CloseEntity();
    return true;
  }

  /// <summary>A cube of the given size at x, as 12 triangles.</summary>
  void Box(string name, double x, double size, ColorRGB color) {
    OpenEntity(name, name.ToLowerInvariant().Replace(' ', '-'));
    Material material = new Material();
    material.setDiffuse(color);
    SetMaterial(material);
    Point3D[] c = new Point3D[8];
    for (int i = 0; i < 8; i++) c[i] = new Point3D(x + (i & 1) * size, ((i >> 1) & 1) * size, ((i >> 2) & 1) * size);
    int[,] faces = { { 0, 2, 3, 1 }, { 4, 5, 7, 6 }, { 0, 1, 5, 4 }, { 2, 6, 7, 3 }, { 0, 4, 6, 2 }, { 1, 3, 7, 5 } };
    PolygonSoup soup = new PolygonSoup();
    for (int f = 0; f < 6; f++) {
      soup.AddTriangle(c[faces[f, 0]], c[faces[f, 1]], c[faces[f, 2]]);
      soup.AddTriangle(c[faces[f, 0]], c[faces[f, 2]], c[faces[f, 3]]);
    }
    InsertPolygonSoup(soup);
    AddEntityUserFieldFloatValue(widthField, size);
    AddEntityUserFieldStringValue(labelField, name);
    CloseEntity();
  }

  public static int Main(string[] args) {
    if (args.Length != 1) {
      Console.Error.WriteLine("usage: BoxExample.exe <project file to write>");
      return 2;
    }
    bool written = new BoxExample().ImportToSPFile(args[0], args[0]);
    Console.WriteLine(written ? "Wrote " + args[0] : "Could not write " + args[0]);
    return written ? 0 : 1;
  }
}
