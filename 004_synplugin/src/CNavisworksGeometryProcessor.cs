/*
 * Receives geometry primitives through the Navisworks COM InwSimplePrimitivesCB callback interface
 * and appends them to Garsato containers: lines go to the line set and triangles to the face set
 * given to the constructor. Callers set ProcessWireframeGeometry and VertexPropertiesToProcess
 * before primitives arrive, since Line and Triangle read them on each call. Points and snap points
 * are ignored. An exception while reading a primitive silently drops that primitive and processing
 * continues with the next callback.
 */
using System;
using Autodesk.Navisworks.Api.Interop.ComApi;

namespace syn_plugin
{
    internal class CNavisworksGeometryProcessor : InwSimplePrimitivesCB
    {
        /// <summary>
        /// If true - wireframe geometry will be processed
        /// </summary>
        public bool ProcessWireframeGeometry { get; set; }

        /// <summary>
        /// Defines vertex properties to process
        /// </summary>
        public nwEVertexProperty VertexPropertiesToProcess { get; set; }

        /// <summary>
        /// Constructor of geometry processor class
        /// </summary>
        /// <param name="faceSet">Caller's face set to add generated triangles</param>
        /// <param name="lineSet">Caller's line set to add generated lines</param>
        public CNavisworksGeometryProcessor(Garsato.PolygonSoup faceSet, Garsato.PolyPolyline lineSet)
        {
            // Wireframe is collected by default, so callers that want only surfaces must switch it
            // off.
            ProcessWireframeGeometry = true;
            // With eNONE, triangles carry positions only until the caller asks for normals or
            // colors.
            VertexPropertiesToProcess = nwEVertexProperty.eNONE;

            m_faceSet = faceSet;
            m_lineSet = lineSet;
        }

        //process line
        public void Line(InwSimpleVertex v1, InwSimpleVertex v2)
        {
            // Lines are skipped when wireframe is off or no line set was supplied, so a null line
            // set disables line output.
            if (!ProcessWireframeGeometry)
                return;

            if (m_lineSet == null)
                return;

            try
            {
                // Vertex data arrive as COM arrays read at indices 1 to 3, so they are expected to
                // be one-based with x, y and z in those slots. Each element must be a boxed float,
                // because unboxing a double straight into float throws and the catch then drops
                // the line.
                var arr1 = (Array)v1.coord;
                var arr2 = (Array)v2.coord;

                m_lineSet.AddLine((float)arr1.GetValue(1), (float)arr1.GetValue(2), (float)arr1.GetValue(3),
                    (float)arr2.GetValue(1), (float)arr2.GetValue(2), (float)arr2.GetValue(3));
            }
            catch (Exception)
            {
            }
        }

        //process point
        public void Point(InwSimpleVertex v1)
        {
            //not used
        }

        //process snap point
        public void SnapPoint(InwSimpleVertex v1)
        {
            //not used
        }

        //process triangle
        public void Triangle(InwSimpleVertex v1, InwSimpleVertex v2, InwSimpleVertex v3)
        {
            // A null face set turns off triangle output, as in a lines-only pass.
            if (m_faceSet == null)
                return;

            try
            {
                var arr1 = (Array)v1.coord;
                var arr2 = (Array)v2.coord;
                var arr3 = (Array)v3.coord;

                bool bNormals = false;
                bool bColors = false;

                // Only these exact flag combinations are recognised, and ambient color never
                // enables color by itself. For example, eNORMAL|eAMBIENTCOLOR gives normals only.
                // eAMBIENTCOLOR alone, eCOLOR|eAMBIENTCOLOR or any other value leaves both flags
                // false, so the triangle is stored with positions only.
                switch (VertexPropertiesToProcess)
                {
                    case nwEVertexProperty.eNORMAL:
                        bNormals = true;
                        break;
                    case nwEVertexProperty.eCOLOR:
                        bColors = true;
                        break;
                    case nwEVertexProperty.eNORMAL | nwEVertexProperty.eCOLOR:
                        bNormals = true;
                        bColors = true;
                        break;
                    case nwEVertexProperty.eNORMAL | nwEVertexProperty.eAMBIENTCOLOR:
                        bNormals = true;
                        break;
                    case nwEVertexProperty.eNORMAL | nwEVertexProperty.eCOLOR | nwEVertexProperty.eAMBIENTCOLOR:
                        bNormals = true;
                        bColors = true;
                        break;
                }
    
                if (false == bNormals && false == bColors)
                {
                    //no normal or color properties - simple geometry, points only
                    m_faceSet.AddTriangle(
                        new Garsato.Point3D((float)arr1.GetValue(1), (float)arr1.GetValue(2), (float)arr1.GetValue(3)),
                        new Garsato.Point3D((float)arr2.GetValue(1), (float)arr2.GetValue(2), (float)arr2.GetValue(3)),
                        new Garsato.Point3D((float)arr3.GetValue(1), (float)arr3.GetValue(2), (float)arr3.GetValue(3)));
                }
                else if (true == bNormals && false == bColors)
                {
                    //normal properties only specified
                    var n1 = (Array)v1.normal;
                    var n2 = (Array)v2.normal;
                    var n3 = (Array)v3.normal;

                    // Normals follow the three positions in the same vertex order, so the first
                    // normal belongs to the first position.
                    m_faceSet.AddTriangle(
                        new Garsato.Point3D((float)arr1.GetValue(1), (float)arr1.GetValue(2), (float)arr1.GetValue(3)),
                        new Garsato.Point3D((float)arr2.GetValue(1), (float)arr2.GetValue(2), (float)arr2.GetValue(3)),
                        new Garsato.Point3D((float)arr3.GetValue(1), (float)arr3.GetValue(2), (float)arr3.GetValue(3)),
                        new Garsato.Point3D((float)n1.GetValue(1), (float)n1.GetValue(2), (float)n1.GetValue(3)),
                        new Garsato.Point3D((float)n2.GetValue(1), (float)n2.GetValue(2), (float)n2.GetValue(3)),
                        new Garsato.Point3D((float)n3.GetValue(1), (float)n3.GetValue(2), (float)n3.GetValue(3)));
                }
                else if (false == bNormals && true == bColors)
                {
                    //color properties only specified
                    //NOTE: we don't care about colors to other (2 and 3) vertexes
                    var col1 = (Array)v1.color;
                    // Colors of the second and third vertices are cast but discarded. A failing
                    // cast here still throws and drops the whole triangle, even though only the
                    // first vertex color is used.
                    _ = (Array)v2.color;
                    _ = (Array)v3.color;

                    var color = new Garsato.ColorRGB((float)col1.GetValue(1), (float)col1.GetValue(2), (float)col1.GetValue(3));

                    m_faceSet.AddTriangle(
                        new Garsato.Point3D((float)arr1.GetValue(1), (float)arr1.GetValue(2), (float)arr1.GetValue(3)),
                        new Garsato.Point3D((float)arr2.GetValue(1), (float)arr2.GetValue(2), (float)arr2.GetValue(3)),
                        new Garsato.Point3D((float)arr3.GetValue(1), (float)arr3.GetValue(2), (float)arr3.GetValue(3)),
                        color);
                }
                else if (true == bNormals && true == bColors)
                {
                    //color and normal properties specified
                    //NOTE: we don't care about colors to other (2 and 3) vertexes
                    var n1 = (Array)v1.normal;
                    var n2 = (Array)v2.normal;
                    var n3 = (Array)v3.normal;

                    var col1 = (Array)v1.color;
                    _ = (Array)v2.color;
                    _ = (Array)v3.color;

                    // As in the color-only branch, the first vertex's color applies to the whole
                    // triangle.
                    var color = new Garsato.ColorRGB((float)col1.GetValue(1), (float)col1.GetValue(2), (float)col1.GetValue(3));

                    m_faceSet.AddTriangle(
                        new Garsato.Point3D((float)arr1.GetValue(1), (float)arr1.GetValue(2), (float)arr1.GetValue(3)),
                        new Garsato.Point3D((float)arr2.GetValue(1), (float)arr2.GetValue(2), (float)arr2.GetValue(3)),
                        new Garsato.Point3D((float)arr3.GetValue(1), (float)arr3.GetValue(2), (float)arr3.GetValue(3)),
                        new Garsato.Point3D((float)n1.GetValue(1), (float)n1.GetValue(2), (float)n1.GetValue(3)),
                        new Garsato.Point3D((float)n2.GetValue(1), (float)n2.GetValue(2), (float)n2.GetValue(3)),
                        new Garsato.Point3D((float)n3.GetValue(1), (float)n3.GetValue(2), (float)n3.GetValue(3)),
                        color);
                }
            }
            catch (Exception)
            {
            }
        }

        #region private
                
        /// <summary>
        /// Either container may be null, and the matching callback then returns without doing any
        /// work.
        /// </summary>
        Garsato.PolygonSoup m_faceSet = null;
        Garsato.PolyPolyline m_lineSet = null;

        #endregion

    }
}
