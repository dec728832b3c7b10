/*
 * Extension methods read typed values, enums, Guids, document links and panel item data from XML
 * nodes. Most readers go through Get, which falls back when an attribute is missing.
 */
namespace Nortabex.BLACKCAMSolution.Persistence
{
    #region Using Directives

    using Nortabex.Annotations;
    using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
    using Nortabex.Geometry.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    #endregion

    public static class XmlNodeExtensions
    {
        /// <summary>
        /// If the attribute is missing, Get returns null and Guid.Parse throws.
        /// </summary>
        public static Guid GetGuid(this XmlNode node) => Guid.Parse(node.Get<string>("Guid"));

        /// <summary>
        /// Matches LinkedDoc elements at any depth and reads each one's first child node value; one
        /// with no child nodes throws.
        /// </summary>
        public static IReadOnlyList<string> GetDocuments(this XmlNode node) => node.SelectMany(".//LinkedDoc").Select(x => x.ChildNodes[0].Value).ToList();

        [ExcludedFromCodeAnalysis]
        public static T Get<T>(this XmlNode xmlNode, string attribute, T fallback = default(T))
        {
            // Covers a null node, a node without attributes and a missing attribute.
            if (xmlNode?.Attributes?[attribute] == null)
            {
                return fallback;
            }

            if (typeof(T) == typeof(bool))
            {
                // Unparsable text gives false, not the fallback.
                return (T)(dynamic)(bool.TryParse(xmlNode.Attributes[attribute].Value, out bool value) && value);
            }

            if (typeof(T) == typeof(int))
            {
                // Unparsable text gives 0, not the fallback.
                return (T)(dynamic)(int.TryParse(xmlNode.Attributes[attribute].Value, out int value) ? value : 0);
            }

            if (typeof(T) == typeof(double))
            {
                return (T)(dynamic)xmlNode.Attributes[attribute].Value.ToDoubleForFileReading();
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(dynamic)xmlNode.Attributes[attribute].Value;
            }

            // Types other than bool, int, double and string throw, but only when the attribute is
            // present.
            throw new NotImplementedException();
        }

        public static int GetEnum<T>(this XmlNode xmlNode, string attribute) where T : struct
        {
            string value = xmlNode.Get<string>(attribute);

            // Strips any "combo." part before parsing. A missing or unparsable value yields
            // default(T) converted to int.
            return value != null && Enum.TryParse(value.Replace("combo.", string.Empty), out T enumValue) ? (int)(dynamic)enumValue : (int)(dynamic)default(T);
        }

        /// <summary>
        /// Returns an empty list instead of null when SelectNodes yields nothing.
        /// </summary>
        public static IReadOnlyList<XmlNode> SelectMany(this XmlNode xmlNode, string xpath) => xmlNode.SelectNodes(xpath)?.OfType<XmlNode>().ToList() ?? new List<XmlNode>(); 

        public static XmlNode Select(this XmlNode xmlNode, string xpath) => xmlNode?.SelectSingleNode(xpath);

        /// <summary>
        /// When the attribute is absent, Get is skipped and the item holds default(T).
        /// </summary>
        public static PanelItemData CreateValueOrEmptyPanelItemData<T>(this XmlNode xmlNode, string attribute) => new ValuePanelItemData<T>(xmlNode.Attributes?[attribute] != null ? xmlNode.Get<T>(attribute) : default(T));
        public static PanelItemData CreateEnumOrEmptyPanelItemData<T>(this XmlNode xmlNode, string attribute) where T : struct => new ValuePanelItemData<int>(xmlNode.GetEnum<T>(attribute));

        public static ValuePanelItemData<int> CreateObservedItemData(this XmlNode xmlNode, string attribute, List<Guid> guids)
        {
            if (xmlNode.Attributes?[attribute] == null)
            {
                return new ValuePanelItemData<int>(0);
            }

            // A malformed Guid string throws here.
            Guid guid = Guid.Parse(xmlNode.Get<string>(attribute));

            int index = guids.IndexOf(guid);

            // An unknown Guid maps to 0, the same as a missing attribute, so index 0 is ambiguous.
            return new ValuePanelItemData<int>(index > -1 ? index : 0);
        }
    }
}
