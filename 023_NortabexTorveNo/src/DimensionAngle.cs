/*
 * Wraps an unqualified DimensionAngle XML element in a typed object. Each property reads or writes
 * one attribute of the underlying XElement and converts between CLR values and the XML Schema
 * built-in int, double and string types on every get and set, so no value is held separately from
 * the XML. Instances come from the explicit XElement conversion, Load, Parse or Clone. Save writes
 * that same untyped element, so whatever the setters changed is what gets persisted. The
 * IXMetaData members give the LINQ to XSD runtime the element name and type manager it uses to map
 * XML onto this class.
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
    /// Declares no fields of its own: all state is the attribute set of the element held by the
    /// XTypedElement base and exposed as Untyped.
    /// </summary>
    public class DimensionAngle : XTypedElement, IXMetaData
    {
        #region Explicit Conversion from XElement

        /// <summary>
        /// Lets callers write (DimensionAngle)element. It passes the shared LinqToXsdTypeManager so
        /// the library can map the element to this class.
        /// </summary>
        public static explicit operator DimensionAngle(XElement xe)
        {
            return XTypedServices.ToXTypedElement<DimensionAngle>(xe, LinqToXsdTypeManager.Instance);
        }

        #endregion


        #region XAttribute Getters/Setters

        public int DecimalPlaces
        {
            // Parses the attribute text as xs:int, so it must fit a signed 32-bit integer. For
            // example, "2" yields 2, while "2.5" and "3000000000" are not valid xs:int text.
            get { return XTypedServices.ParseValue<int>(Attribute("DecimalPlaces"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
            // Writes the value back in the same xs:int lexical form, so a later get returns the
            // same number.
            set { SetAttribute("DecimalPlaces", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
        }

        public double DimensionValue
        {
            // xs:double text uses a dot as the decimal separator whatever the current culture,
            // e.g. "45.5", and also allows "INF", "-INF" and "NaN".
            get { return XTypedServices.ParseValue<double>(Attribute("DimensionValue"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("DimensionValue", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public string EndPoint1
        {
            // The point attributes are plain xs:string values. No coordinate parsing happens here,
            // so any structure inside the text is for callers to interpret.
            get { return XTypedServices.ParseValue<string>(Attribute("EndPoint1"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("EndPoint1", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string EndPoint2
        {
            get { return XTypedServices.ParseValue<string>(Attribute("EndPoint2"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("EndPoint2", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string LineDirection1
        {
            // Like the point attributes, the line direction is stored and returned as raw string
            // text.
            get { return XTypedServices.ParseValue<string>(Attribute("LineDirection1"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("LineDirection1", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string LineDirection2
        {
            get { return XTypedServices.ParseValue<string>(Attribute("LineDirection2"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("LineDirection2", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string LinePoint1
        {
            get { return XTypedServices.ParseValue<string>(Attribute("LinePoint1"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("LinePoint1", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string LinePoint2
        {
            get { return XTypedServices.ParseValue<string>(Attribute("LinePoint2"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("LinePoint2", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string Location
        {
            get { return XTypedServices.ParseValue<string>(Attribute("Location"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Location", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public double Offset
        {
            // Offset uses the same culture-independent xs:double conversion as DimensionValue.
            get { return XTypedServices.ParseValue<double>(Attribute("Offset"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("Offset", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public int Orientation
        {
            // Only the xs:int form is enforced. Nothing in this setter limits Orientation to
            // particular values, so any int is written as given.
            get { return XTypedServices.ParseValue<int>(Attribute("Orientation"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
            set { SetAttribute("Orientation", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
        }

        public string StartPoint1
        {
            get { return XTypedServices.ParseValue<string>(Attribute("StartPoint1"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("StartPoint1", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string StartPoint2
        {
            get { return XTypedServices.ParseValue<string>(Attribute("StartPoint2"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("StartPoint2", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public double TextHeight
        {
            // The setter does no range check, so zero or negative heights are stored unchanged.
            get { return XTypedServices.ParseValue<double>(Attribute("TextHeight"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("TextHeight", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        #endregion

        #region IXMetaData Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Uses an empty namespace, matching the unqualified attribute names that the
            // properties pass to Attribute and SetAttribute.
            get { return XName.Get("DimensionAngle", ""); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Marks the class as standing for an element declaration rather than a named complex
            // type.
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            // Returns the same singleton that the explicit XElement conversion passes, so both
            // paths resolve types through one manager.
            get { return LinqToXsdTypeManager.Instance; }
        }

        #endregion

        #region Load & Save

        public void Save(string xmlFile)
        {
            // Serialises the untyped element held by the base, including every attribute the
            // setters wrote.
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

        public static DimensionAngle Load(string xmlFile)
        {
            // Reads the XML at the given file path and returns it wrapped as a DimensionAngle.
            return XTypedServices.Load<DimensionAngle>(xmlFile);
        }
        public static DimensionAngle Load(TextReader xmlFile)
        {
            return XTypedServices.Load<DimensionAngle>(xmlFile);
        }

        public static DimensionAngle Parse(string xml)
        {
            // Builds an instance from XML held in a string rather than a file or reader.
            return XTypedServices.Parse<DimensionAngle>(xml);
        }

        public override XTypedElement Clone()
        {
            // The result is typed as XTypedElement, so callers cast it back to DimensionAngle.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion

        /// <summary>
        /// Implementation for the GetContentModel() method of the IXMetaData interface
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // This class declares only attribute properties and no child-element sequence, so the
            // default content model is returned.
            return 	ContentModelEntity.Default;
        }

    }
}
