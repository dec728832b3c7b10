/*
 * Gives typed access to an XML element named ShapeItem in no namespace that declares no typed
 * attributes or children. Only the cast, Load, Parse, Save, Clone and the IXMetaData members are
 * provided, and these report the name, element origin and default content model to the LinqToXsd
 * runtime. Any content of the element is read or changed through Untyped.
 */
namespace Nortabex.TorveNo {
    public class ShapeItem : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Binds an existing XElement as a ShapeItem through the shared type manager. The element
        /// itself is used and no new one is built.
        /// </summary>
        public static explicit operator ShapeItem(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ShapeItem>(xe, LinqToXsdTypeManager.Instance);
        }
        public ShapeItem() {
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // Only an element named exactly ShapeItem with no namespace matches this metadata.
                return System.Xml.Linq.XName.Get("ShapeItem", "");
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
            // With no typed members, Save writes the bound element exactly as it currently stands
            // in its Untyped form.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        public static ShapeItem Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ShapeItem>(xmlFile);
        }
        public static ShapeItem Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ShapeItem>(xmlFile);
        }
        public static ShapeItem Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ShapeItem>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The result is typed as XTypedElement, so callers must cast it back to ShapeItem.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model means no child elements are declared for this type.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
