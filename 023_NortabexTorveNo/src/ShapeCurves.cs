/*
 * Gives typed access to an XML element named ShapeCurves whose content model is a sequence of
 * Curve child elements. Reading the Curve property creates, on first use, a list bound to this
 * element's Curve children, and setting it either creates that list from the given items or
 * replaces its contents. A static constructor builds the child-name map and the content model
 * once, in a fixed order, and the IXMetaData members expose them to the LinqToXsd runtime through
 * LinqToXsdTypeManager.Instance. Loading, parsing and casting all produce an instance bound to one
 * element, and Save writes that element.
 */
namespace Nortabex.TorveNo {
    public class ShapeCurves : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<Curve> CurveField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        public static explicit operator ShapeCurves(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<ShapeCurves>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// The dictionary is assigned before BuildElementDictionary runs because that method adds
        /// to it. The content model is built last and is also shared by all instances.
        /// </summary>
        static ShapeCurves() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // A one-entry sequence. Curve is the only child element name this type declares.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("Curve", ""))});
        }
        public ShapeCurves() {
        }
        /// <summary>
        /// The property name matches the element type name Curve. In a type position, such as
        /// typeof(Curve) below, the name still refers to the class.
        /// </summary>
        public System.Collections.Generic.IList<Curve> Curve {
            get {
                // The first read creates the list, and each later read returns that same object.
                // For example, two reads return the same reference.
                if ((this.CurveField == null)) {
                    this.CurveField = new Xml.Schema.Linq.XTypedList<Curve>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("Curve", ""));
                }
                return this.CurveField;
            }
            set {
                // Null clears only the cached field. The next get rebinds a fresh list to this
                // element's Curve children.
                if ((value == null)) {
                    this.CurveField = null;
                } else {
                    if ((this.CurveField == null)) {
                        // Without an existing list, Initialize builds one bound to this element
                        // and loads the given items into it.
                        this.CurveField = Xml.Schema.Linq.XTypedList<Curve>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("Curve", ""));
                    } else {
                        // With an existing list, SetList replaces its contents with the given
                        // items and leaves the field pointing to the same list.
                        Xml.Schema.Linq.XTypedServices.SetList(this.CurveField, value);
                    }
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name is matched with an empty namespace and is case-sensitive.
                return System.Xml.Linq.XName.Get("ShapeCurves", "");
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
            // Save writes the bound Untyped element, together with any Curve children added
            // through the list.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        public static ShapeCurves Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ShapeCurves>(xmlFile);
        }
        public static ShapeCurves Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<ShapeCurves>(xmlFile);
        }
        public static ShapeCurves Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<ShapeCurves>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        private static void BuildElementDictionary() {
            // This is the single mapping. It is added once, because the static constructor runs
            // only once per type.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("Curve", ""), typeof(Curve));
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // This returns the shared sequence model built in the static constructor.
            return contentModel;
        }
    }
}
