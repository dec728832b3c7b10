/*
 * Strips dimension elements from a legacy project XML document in place. It checks each child of
 * every Dimensions element under the project's drawing path. A child is removed when its two point
 * attributes give coincident points. It is also removed when a point attribute is missing, unless
 * it is an angle or radius dimension.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml
{
    using System.Linq;
    using System.Xml;
    using Common;
    using Geometry.Core.Classes;
    using EnumerableExtensions;

    public class LegacyDataCleanser : ILegacyDataCleanser
    {
        public void Cleanse(XmlDocument content)
        {
            // The children are copied with ToList before filtering, so RemoveChild changes the
            // live ChildNodes collection while the loop walks the stable copy.
            content.SelectNodes(@"/Project/Workpiece/NCG/Drawing/Dimensions")?.OfType<XmlNode>().ForEach(parentNode => parentNode.ChildNodes.OfType<XmlNode>().ToList().Where(node =>
        {
            if (node.Attributes?["Point1"] != null)
                if (node.Attributes?["Point2"] != null)
                {
                    // A node with Point1 but no Point2 skips this block and falls to the name
                    // check below.
                    Geometry.Common.IPoint point1 = PointStringMappingTools.ToPoint(node.Attributes["Point1"].Value);
                    Geometry.Common.IPoint point2 = PointStringMappingTools.ToPoint(node.Attributes["Point2"].Value);
                    // Points that IsEqual treats as equal within a tolerance of 0.00001 mark the
                    // dimension as coincident, so it is removed.
                    return point1.IsEqual(point2, 0.00001);
                }
            // Angle and radius dimensions have no point attributes and are kept; any other
            // dimension missing either point attribute is removed.
            return node.Name != "DimensionAngle" && node.Name != "DimensionRadius";
        }).ForEach(x => parentNode.RemoveChild(x)));
        }
    }
}
