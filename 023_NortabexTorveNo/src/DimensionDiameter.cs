/*
 * Gives typed access to an unqualified DimensionDiameter XML element. Its properties convert
 * attribute text to and from xs:string, xs:int, xs:double and xs:boolean each time they are read
 * or written. There is no local state, so every change goes straight into the wrapped XElement,
 * and Save writes that element out unchanged. Objects are created through the explicit XElement
 * conversion, Load, Parse or Clone. The IXMetaData members supply the element name and type
 * manager the runtime needs for that mapping.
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
    /// All data lives in the element owned by the XTypedElement base; the class adds no fields.
    /// </summary>
    public class DimensionDiameter : XTypedElement, IXMetaData
    {
        #region Explicit Conversion from XElement

        public static explicit operator DimensionDiameter(XElement xe)
        {
            // Enables (DimensionDiameter)element. The shared type manager is what lets the library
            // choose this class for the element.
            return XTypedServices.ToXTypedElement<DimensionDiameter>(xe, LinqToXsdTypeManager.Instance);
        }

        #endregion


        #region XAttribute Getters/Setters

        public string Center
        {
            // Center is raw xs:string text. Any point format inside it is not parsed or checked
            // here.
            get { return XTypedServices.ParseValue<string>(Attribute("Center"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Center", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public int DecimalPlaces
        {
            // Valid text is a signed 32-bit xs:int such as "3". A fractional or out-of-range
            // string is not valid xs:int.
            get { return XTypedServices.ParseValue<int>(Attribute("DecimalPlaces"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
            set { SetAttribute("DecimalPlaces", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
        }

        public double DimensionValue
        {
            // Reads xs:double lexical text, which is culture-independent: "12.5" means twelve and
            // a half in any locale.
            get { return XTypedServices.ParseValue<double>(Attribute("DimensionValue"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("DimensionValue", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public string Location
        {
            get { return XTypedServices.ParseValue<string>(Attribute("Location"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Location", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public double Offset
        {
            get { return XTypedServices.ParseValue<double>(Attribute("Offset"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("Offset", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public int Orientation
        {
            // Orientation is only constrained to xs:int. This class checks no set of allowed
            // values.
            get { return XTypedServices.ParseValue<int>(Attribute("Orientation"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
            set { SetAttribute("Orientation", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype); }
        }

        public string Point1
        {
            // Point1 and Point2 are stored as plain strings, just like Center.
            get { return XTypedServices.ParseValue<string>(Attribute("Point1"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Point1", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public string Point2
        {
            get { return XTypedServices.ParseValue<string>(Attribute("Point2"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
            set { SetAttribute("Point2", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype); }
        }

        public double Radius
        {
            // Radius is an xs:double, separate from DimensionValue. Nothing here derives one from
            // the other, so the two can disagree if set independently.
            get { return XTypedServices.ParseValue<double>(Attribute("Radius"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("Radius", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        public bool RealArcDimension
        {
            // xs:boolean accepts "true", "false", "1" and "0", so an attribute written as "1"
            // reads back as true.
            get { return XTypedServices.ParseValue<bool>(Attribute("RealArcDimension"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype); }
            // The setter writes the bool in xs:boolean lexical form.
            set { SetAttribute("RealArcDimension", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype); }
        }

        public double TextHeight
        {
            // The setter does no range check, so any double, including zero or a negative value,
            // is stored.
            get { return XTypedServices.ParseValue<double>(Attribute("TextHeight"), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
            set { SetAttribute("TextHeight", value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype); }
        }

        #endregion

        #region IXMetaData Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            // Uses an unqualified name with an empty namespace, consistent with the attribute
            // names the properties use.
            get { return XName.Get("DimensionDiameter", ""); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            // Identifies this class as an element declaration, not a named complex type.
            get { return SchemaOrigin.Element; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            // Returns the same singleton that the explicit conversion passes.
            get { return LinqToXsdTypeManager.Instance; }
        }

        #endregion

        #region Load & Save

        public void Save(string xmlFile)
        {
            // Each Save overload hands the underlying XElement to the library, targeting a path,
            // TextWriter or XmlWriter.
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

        public static DimensionDiameter Load(string xmlFile)
        {
            // Loads from a file path and wraps the result as a DimensionDiameter.
            return XTypedServices.Load<DimensionDiameter>(xmlFile);
        }
        public static DimensionDiameter Load(TextReader xmlFile)
        {
            return XTypedServices.Load<DimensionDiameter>(xmlFile);
        }

        public static DimensionDiameter Parse(string xml)
        {
            // Parses XML text directly from a string.
            return XTypedServices.Parse<DimensionDiameter>(xml);
        }

        public override XTypedElement Clone()
        {
            // The result comes back as XTypedElement and must be cast to DimensionDiameter.
            return XTypedServices.CloneXTypedElement(this);
        }
        #endregion

        /// <summary>
        /// Implementation for the GetContentModel() method of the IXMetaData interface
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            // No child-element model is declared because this type only exposes attributes.
            return 	ContentModelEntity.Default;
        }

    }
}
