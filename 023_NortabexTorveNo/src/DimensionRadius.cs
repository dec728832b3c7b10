/*
 * Maps an unqualified DimensionRadius XML element onto a typed class. Each property parses or
 * writes one attribute as xs:string or xs:double, or, for DecimalPlaces, xs:int, on every access.
 * Nothing is cached outside the wrapped XElement. Instances are produced by the explicit XElement
 * conversion, Load, Parse or Clone, and Save writes back the element the setters modified. The
 * IXMetaData members identify the element name and type manager for the runtime.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Xml.Schema.Linq;
using System.Xml.Schema;
using System;

namespace Nortabex.TorveNo
{
    /// <summary>
    /// Adds no fields: reads and writes go through the element kept by the XTypedElement base.
    /// </summary>
    public class DimensionRadius : XTypedElement, IXMetaData
    {
        #region Explicit Conversion from XElement

        public static explicit operator DimensionRadius(XElement xe)
        {
            // Supports (DimensionRadius)element via the shared type manager.
            return XTypedServices.ToXTypedElement<DimensionRadius>(xe, LinqToXsdTypeManager.Instance);
        }

        #endregion


        #region XAttribute Getters/Setters

        public string Center
        {
            // Center is kept as unparsed xs:string text.
            get { return XTypedServices.ParseValue<string>(Attribute("Center"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Center", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public int DecimalPlaces
        {
            // Must be valid xs:int text. For example, "1" reads as 1, but "1.0" is not valid
            // xs:int.
            get { return XTypedServices.ParseValue<int>(Attribute("DecimalPlaces"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
            set { SetAttribute("DecimalPlaces", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
        }

        public double DimensionValue
        {
            // DimensionValue uses culture-independent xs:double text, e.g. "7.25".
            get { return XTypedServices.ParseValue<double>(Attribute("DimensionValue"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("DimensionValue", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public string EndPoint
        {
            // EndPoint and StartPoint are plain string attributes, like Center.
            get { return XTypedServices.ParseValue<string>(Attribute("EndPoint"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("EndPoint", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string Location
        {
            get { return XTypedServices.ParseValue<string>(Attribute("Location"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Location", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public double Offset
        {
            // Offset is an unchecked xs:double: any value, including a negative one, is written as
            // given.
            get { return XTypedServices.ParseValue<double>(Attribute("Offset"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("Offset", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public double Radius
        {
            // Radius is stored independently of DimensionValue. Neither property is computed from
            // the other here.
            get { return XTypedServices.ParseValue<double>(Attribute("Radius"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("Radius", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public string StartPoint
        {
            get { return XTypedServices.ParseValue<string>(Attribute("StartPoint"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("StartPoint", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public double TextHeight
        {
            // TextHeight gets no range check in this class.
            get { return XTypedServices.ParseValue<double>(Attribute("TextHeight"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("TextHeight", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        #endregion

        #region IXMetaData Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Uses an empty namespace, consistent with the unqualified attribute names.
            get { return XName.Get("DimensionRadius", ""); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Declares the class as an element, not a named complex type.
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            // Returns the singleton also used by the explicit conversion.
            get { return LinqToXsdTypeManager.Instance; }
        }

        #endregion

        #region Load & Save

        public void Save(string xmlFile)
        {
            // Writes the underlying element, with all current attribute values, to the target.
            XTypedServices.Save(xmlFile, Untyped);
        }

        public void Save(TextWriter tw)
        {
            XTypedServices.Save(tw, Untyped);
        }

        public void Save(XmlWriter xmlWriter)
        {
            XTypedServices.Save(xmlWriter, Untyped);
        }

        public static DimensionRadius Load(string xmlFile)
        {
            // Reads a file path into a DimensionRadius.
            return XTypedServices.Load<DimensionRadius>(xmlFile);
        }
        public static DimensionRadius Load(TextReader xmlFile)
        {
            return XTypedServices.Load<DimensionRadius>(xmlFile);
        }

        public static DimensionRadius Parse(string xml)
        {
            // Builds an instance from an XML string.
            return XTypedServices.Parse<DimensionRadius>(xml);
        }

        public override XTypedElement Clone()
        {
            // Returns XTypedElement, so a cast back to DimensionRadius is needed.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion

        /// <summary>
        /// Implementation for the GetContentModel() method of the IXMetaData interface
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // Only attributes are exposed, so no child-element ordering is supplied.
            return 	ContentModelEntity.Default;
        }

    }
}
