/*
 * Gives typed access to an XML element named Curve in no namespace, whose only typed field is the
 * string attribute Shape. An instance comes from the explicit cast, Load or Parse, each of which
 * binds the typed object to an XML element. Shape then reads and writes that element's attribute,
 * and Save writes the same element out. The explicit IXMetaData members report the element name,
 * its origin and an empty content model to the LinqToXsd runtime, using the same
 * LinqToXsdTypeManager.Instance as the cast.
 */
namespace Nortabex.TorveNo {
    public class Curve : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The cast binds the given XElement to a Curve through the shared type manager, so later
        /// changes to Shape act on that element.
        /// </summary>
        public static explicit operator Curve(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<Curve>(xe, LinqToXsdTypeManager.Instance);
        }
        public Curve() {
        }
        public System.String Shape {
            get {
                // The attribute is looked up with an empty namespace, so a Shape attribute that
                // has a namespace is not matched. The xs:string datatype keeps the text as it is:
                // Shape="Arc" reads back as "Arc".
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("Shape", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // Writing goes straight to the bound element's attribute, so a later Save writes
                // the new value.
                base.SetAttribute(System.Xml.Linq.XName.Get("Shape", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("Curve", "");
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                // Element origin means this type maps to a top-level element declaration, not to a
                // named complex type.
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
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        public static Curve Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<Curve>(xmlFile);
        }
        public static Curve Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<Curve>(xmlFile);
        }
        public static Curve Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<Curve>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model declares no child elements, so Curve has no typed child
            // accessors. Any content other than Shape is reachable only through Untyped.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
