// Stand-in for the CAD host's COM bridge: only what the plug-in calls, over the in-memory model.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Navisworks.Api.Interop.ComApi;

namespace Autodesk.Navisworks.Api.ComApi
{
    public static class ComApiBridge
    {
        public static InwOpState State { get; } = new InwOpState();
        public static InwOaPath ToInwOaPath(ModelItem item) => new InwOaPath(item);
    }
}

namespace Autodesk.Navisworks.Api.Interop.ComApi
{
    [Flags] public enum nwEVertexProperty { eNONE = 0, eNORMAL = 1, eCOLOR = 2, eAMBIENTCOLOR = 4 }
    public enum nwEObjectType { eObjectType_nwOaProperty, eObjectType_nwOaPropertyVec }

    public interface InwSimpleVertex { object coord { get; } object normal { get; } object color { get; } }

    public interface InwSimplePrimitivesCB
    {
        void Line(InwSimpleVertex v1, InwSimpleVertex v2);
        void Point(InwSimpleVertex v1);
        void SnapPoint(InwSimpleVertex v1);
        void Triangle(InwSimpleVertex v1, InwSimpleVertex v2, InwSimpleVertex v3);
    }

    public class InwOaPath
    {
        internal readonly ModelItem Item;
        internal InwOaPath(ModelItem item) { Item = item; }
        // One fragment for an item that has geometry, none otherwise.
        public List<InwOaFragment3> Fragments() =>
            Item.Triangles.Count + Item.Lines.Count > 0 ? new List<InwOaFragment3> { new InwOaFragment3(Item) } : new List<InwOaFragment3>();
    }

    public class InwOaFragment3
    {
        readonly ModelItem m_item;
        internal InwOaFragment3(ModelItem item) { m_item = item; }

        public InwLTransform3f3 GetLocalToWorldMatrix()
        {
            var o = m_item.Origin;
            // Only a translation to Origin; in Navisworks a fragment's local-to-world matrix can
            // also carry rotation and scale.
            return new InwLTransform3f3 { Matrix = OneBased(typeof(double), 1.0, 0.0, 0.0, 0.0, 0.0, 1.0, 0.0, 0.0, 0.0, 0.0, 1.0, 0.0, o[0], o[1], o[2], 1.0) };
        }

        /// <summary>
        /// The props flags are ignored here and Point or SnapPoint are never called, whereas
        /// Navisworks also fills normals and colours when the flags ask for them.
        /// </summary>
        public void GenerateSimplePrimitives(nwEVertexProperty props, InwSimplePrimitivesCB cb)
        {
            var t = m_item.Triangles;
            var l = m_item.Lines;
            if (t.Count % 9 != 0 || l.Count % 6 != 0) throw new InvalidOperationException("corrupt geometry in " + m_item.DisplayName);
            for (int i = 0; i < t.Count; i += 9) cb.Triangle(Vertex(t, i), Vertex(t, i + 3), Vertex(t, i + 6));
            for (int i = 0; i < l.Count; i += 6) cb.Line(Vertex(l, i), Vertex(l, i + 3));
        }

        // Positions only: the model holds no normals or colours.
        static Vertex Vertex(List<float> v, int i) => new Vertex { coord = OneBased(typeof(float), v[i], v[i + 1], v[i + 2]) };

        internal static Array OneBased(Type type, params object[] values)
        {
            var a = Array.CreateInstance(type, new[] { values.Length }, new[] { 1 });
            for (int i = 0; i < values.Length; i++) a.SetValue(values[i], i + 1);
            return a;
        }
    }

    class Vertex : InwSimpleVertex { public object coord { get; set; } public object normal { get; set; } public object color { get; set; } }

    public class InwLTransform3f3 { public object Matrix { get; internal set; } }

    public class InwOpState
    {
        public InwGUIPropertyNode2 GetGUIPropertyNode(InwOaPath path, bool create) => new InwGUIPropertyNode2(path.Item);
        public object ObjectFactory(nwEObjectType type, object a, object b) =>
            type == nwEObjectType.eObjectType_nwOaProperty ? new InwOaProperty() : (object)new InwOaPropertyVec();
    }

    public class InwOaProperty { public string name { get; set; } public string UserName { get; set; } public object value { get; set; } }

    public class InwOaPropertyVec
    {
        readonly List<InwOaProperty> m_props = new List<InwOaProperty>();
        public List<InwOaProperty> Properties() => m_props;
    }

    public class InwGUIPropertyNode2
    {
        readonly ModelItem m_item;
        internal InwGUIPropertyNode2(ModelItem item) { m_item = item; }

        // Writes a user-defined category onto the item, replacing one of the same internal name.
        public void SetUserDefined(int index, string userName, string internalName, InwOaPropertyVec props)
        {
            // The index argument is ignored here; in the COM API, 0 adds a new user-defined tab
            // and a higher index overwrites that tab. This stub instead replaces any category with
            // the same internal name.
            var cat = new PropertyCategory { Name = internalName, DisplayName = userName };
            cat.Properties.AddRange(props.Properties().Select(p => new DataProperty { Name = p.name, DisplayName = p.UserName, Value = new VariantData(VariantDataType.DisplayString, p.value) }));
            m_item.PropertyCategories.RemoveAll(c => c.Name == internalName);
            m_item.PropertyCategories.Add(cat);
        }
    }
}
