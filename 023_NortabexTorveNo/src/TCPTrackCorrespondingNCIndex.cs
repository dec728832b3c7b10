/*
 * Gives typed access to an XML element named TCPTrackCorrespondingNCIndex in no namespace that
 * carries one string attribute, Elements. An instance is obtained by the cast, Load or Parse, and
 * Elements then reads or writes the attribute on that bound element, which Save writes out. The
 * IXMetaData members give the runtime the element name, its origin and an empty content model
 * through LinqToXsdTypeManager.Instance.
 */
namespace Nortabex.TorveNo {
    public class TCPTrackCorrespondingNCIndex : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// The cast binds the given element through the shared type manager, so setting Elements
        /// afterwards changes that element.
        /// </summary>
        public static explicit operator TCPTrackCorrespondingNCIndex(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TCPTrackCorrespondingNCIndex>(xe, LinqToXsdTypeManager.Instance);
        }
        public TCPTrackCorrespondingNCIndex() {
        }
        public System.String Elements {
            get {
                // Elements is read as xs:string from an attribute with an empty namespace.
                // Whatever text it holds is returned as it is, and any splitting or number parsing
                // is left to the caller.
                return Xml.Schema.Linq.XTypedServices.ParseValue<System.String>(base.Attribute(System.Xml.Linq.XName.Get("Elements", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                // The value is written as the attribute's text with no format check, so any string
                // is accepted.
                base.SetAttribute(System.Xml.Linq.XName.Get("Elements", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // XML names are case-sensitive, so this matches only the exact spelling
                // TCPTrackCorrespondingNCIndex.
                return System.Xml.Linq.XName.Get("TCPTrackCorrespondingNCIndex", "");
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
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        public static TCPTrackCorrespondingNCIndex Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TCPTrackCorrespondingNCIndex>(xmlFile);
        }
        public static TCPTrackCorrespondingNCIndex Load(System.IO.TextReader xmlFile) {
            // Load and Parse build a new tree from the input and return it bound as this type.
            return Xml.Schema.Linq.XTypedServices.Load<TCPTrackCorrespondingNCIndex>(xmlFile);
        }
        public static TCPTrackCorrespondingNCIndex Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TCPTrackCorrespondingNCIndex>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model means no child elements are declared. Elements is the only
            // typed member.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
