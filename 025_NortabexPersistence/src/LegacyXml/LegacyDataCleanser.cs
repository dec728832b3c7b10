using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Core.Classes;
using Nortabex.EvdaRix.Persistence.Common;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Nortabex.Persistence.LegacyXml
{
    public class LegacyDataCleanser : ILegacyDataCleanser
    {
        #region  Public Methods 

        public void Cleanse(XmlDocument content)
        {
            (content.SelectNodes("/Project/Workpiece/NCG/Drawing/Dimensions")?.OfType<XmlNode>() ?? new List<XmlNode>()).ForEach(
                parentNode =>
                {
                    // The children are copied to a list first, since removing nodes while
                    // iterating the live ChildNodes would skip entries.
                    parentNode.ChildNodes.OfType<XmlNode>().ToList().ForEach(
                        childNode =>
                        {
                            if (ShouldNodeBeRemoved(childNode))
                            {
                                parentNode.RemoveChild(childNode);
                            }
                        });
                });
        }

        /// <summary>
        /// A dimension is removed when both points are equal, or when it lacks either point and is
        /// not an angle or radius dimension.
        /// </summary>
        internal static bool ShouldNodeBeRemoved(XmlNode childNode)
        {
            if (childNode.Attributes?["Point1"] != null && childNode.Attributes?["Point2"] != null)
            {
                var point1 = childNode.Attributes["Point1"].Value.ToPoint();
                var point2 = childNode.Attributes["Point2"].Value.ToPoint();
                return point1.IsEqual(point2);
            }

            // Angle and radius dimensions have no point attributes and are kept; any other node
            // without both point attributes is removed, text and comment nodes included.
            return childNode.Name != "DimensionAngle" && childNode.Name != "DimensionRadius";
        }

        #endregion Public Methods
    }
}
