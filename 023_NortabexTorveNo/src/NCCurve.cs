/*
 * Gives typed access to an XML element named NCCurve in no namespace that carries six attributes:
 * Curve, Feed, BAngle, NeedsToolRadiusCompensation, Type and NCLineIndex. Each attribute is
 * declared as xs:string, so every value passes through unchanged and any number or flag parsing is
 * left to callers. An instance is created by the explicit cast, Load or Parse, and its properties
 * then read and write attributes on that bound element. The IXMetaData members tell the LinqToXsd
 * runtime the element name, its origin and an empty content model, all through
 * LinqToXsdTypeManager.Instance. NCCurveList uses this class as the type for its NCCurve children.
 */
namespace Nortabex.TorveNo {
    public class NCCurve : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The cast attaches the typed view to the given element instead of building a new one, so
        /// changes made through the properties show up in that element's tree.
        /// </summary>
        public static explicit operator NCCurve(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<NCCurve>(xe, LinqToXsdTypeManager.Instance);
        }
        public NCCurve() {
        }
        /// <summary>
        /// This Curve is a string attribute. It is not the Curve element type declared elsewhere in
        /// the namespace, so it holds whatever text is in the attribute and no typed Curve object.
        /// </summary>
        public System.String Curve {
            get {
                // As with every attribute here, the name is looked up with an empty namespace, and
                // the xs:string datatype returns the text without conversion.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("Curve", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("Curve", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        public System.String Feed {
            get {
                // Feed is kept as text even when it holds a number. For example, Feed="1500" reads
                // back as the string "1500" and must be parsed by the caller.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("Feed", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("Feed", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        public System.String BAngle {
            get {
                // BAngle is also a plain string, so no range or numeric check is done when it is
                // read or written.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("BAngle", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("BAngle", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        public System.String NeedsToolRadiusCompensation {
            get {
                // This flag is typed as xs:string, not xs:boolean. Values such as "true" and "1"
                // stay as different strings, and callers must compare them themselves.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("NeedsToolRadiusCompensation", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("NeedsToolRadiusCompensation", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        public System.String Type {
            get {
                // Type is free text at this level. No set of allowed values is checked by this
                // class.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("Type", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("Type", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        public System.String NCLineIndex {
            get {
                // NCLineIndex is kept as text. A value such as "42" has to be converted by the
                // caller before it can be used as an index.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("NCLineIndex", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("NCLineIndex", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // XML names are case-sensitive. Only an element spelled exactly NCCurve with no
                // namespace matches this metadata.
                return System.Xml.Linq.XName.Get("NCCurve", "");
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(string xmlFile) {
            // Each Save overload writes the underlying Untyped element, so the output contains
            // exactly the attributes that are set on it at that moment.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        public static NCCurve Load(string xmlFile) {
            // Load and Parse build a new tree from the input and bind it to NCCurve. The root
            // element should be NCCurve to match SchemaName.
            return Xml.Schema.Linq.XTypedServices.Load<NCCurve>(xmlFile);
        }
        public static NCCurve Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<NCCurve>(xmlFile);
        }
        public static NCCurve Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<NCCurve>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Clone returns the base XTypedElement type, so callers need to cast the result back
            // to NCCurve.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model means no child elements are declared. Only the six
            // attributes have typed access.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
