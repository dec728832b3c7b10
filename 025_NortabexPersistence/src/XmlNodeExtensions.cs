/*
 * Extension methods that read typed attribute values and XPath results from XML nodes and wrap
 * them into panel item data. Get is the base reader that the Guid, enum and panel-item helpers
 * build on. Most helpers turn a missing attribute into a default value. GetGuid and
 * CreateObservedItemData pass the text to Guid.Parse, which throws on malformed or missing text.
 */
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Nortabex.Persistence
{
    public static class XmlNodeExtensions
    {
        #region  Public Methods 

        public static Guid GetGuid(this XmlNode node)
        {
            return Guid.Parse(node.Get<string>("Guid"));
        }

        public static IReadOnlyList<string> GetDocuments(this XmlNode node)
        {
            // Takes the first child of every LinkedDoc descendant, normally its text node, so each
            // LinkedDoc needs at least one child.
            return node.SelectMany(".//LinkedDoc").Select(x => x.ChildNodes[0].Value).ToList();
        }

        public static T Get<T>(this XmlNode xmlNode, string attribute, T fallback = default(T))
        {
            // The fallback is returned only when the node or attribute is absent; an unparsable
            // bool or int yields false or 0, not the fallback.
            if (xmlNode?.Attributes?[attribute] == null)
            {
                return fallback;
            }

            if (typeof(T) == typeof(bool))
            {
                { return (T)(dynamic)(bool.TryParse(xmlNode.Attributes[attribute].Value, out var resultBool) && resultBool); }
            }

            if (typeof(T) == typeof(int))
            {
                return (T)(dynamic)(int.TryParse(xmlNode.Attributes[attribute].Value, out var resultInt) ? resultInt : 0);
            }

            if (typeof(T) == typeof(double))
            {
                return (T)(dynamic)xmlNode.Attributes[attribute].Value.ToDouble();
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(dynamic)xmlNode.Attributes[attribute].Value;
            }

            // Any T other than bool, int, double or string reaches here, but only when the
            // attribute exists.
            throw new NotSupportedException($"Type {typeof(T)} is not supported.");
        }

        public static int GetEnum<T>(this XmlNode xmlNode, string attribute) where T : struct
        {
            var enumString = xmlNode.Get<string>(attribute);
            // The combo. prefix is stripped before parsing, so combo.Left parses as Left; a
            // missing or unknown value gives default(T) as an int.
            return enumString != null && Enum.TryParse<T>(enumString.Replace("combo.", string.Empty), out var enumValue) ? (int)(dynamic)enumValue : (int)(dynamic)default(T);
        }

        public static IReadOnlyList<XmlNode> SelectMany(this XmlNode xmlNode, string xpath)
        {
            return xmlNode.SelectNodes(xpath)?.OfType<XmlNode>().ToList() ?? new List<XmlNode>();
        }

        public static XmlNode Select(this XmlNode xmlNode, string xpath)
        {
            return xmlNode?.SelectSingleNode(xpath);
        }

        #endregion Public Methods

        public static PanelItemData CreateValueOrEmptyPanelItemData<T>(this XmlNode xmlNode, string attribute)
        {
            // A missing attribute gives default(T) without calling Get, so an unsupported T throws
            // only when the attribute exists.
            return new ValuePanelItemData<T>(xmlNode.Attributes?[attribute] != null ? xmlNode.Get<T>(attribute) : default);
        }

        public static PanelItemData CreateEnumOrEmptyPanelItemData<T>(this XmlNode xmlNode, string attribute) where T : struct
        {
            return new ValuePanelItemData<int>(xmlNode.GetEnum<T>(attribute));
        }

        public static ValuePanelItemData<int> CreateObservedItemData(this XmlNode xmlNode, string attribute, List<Guid> guids)
        {
            if (xmlNode.Attributes?[attribute] == null)
            {
                return new ValuePanelItemData<int>(0);
            }

            var guid = Guid.Parse(xmlNode.Get<string>(attribute));
            // An unknown Guid maps to index 0, the same value a missing attribute gives.
            var index = guids.IndexOf(guid);
            return new ValuePanelItemData<int>(index > -1 ? index : 0);
        }
    }
}
