/*
 * Gives typed access to an XML element named NCCurveList whose content model is a sequence of
 * NCCurve child elements. The NCCurve property exposes those children as a list that is built on
 * first read and stays bound to this element. Its setter either fills a new list or replaces the
 * contents of the existing one. The static constructor fills a shared name-to-type map and the
 * content model once per type, and the IXMetaData members hand both to the LinqToXsd runtime so
 * that NCCurve children are read as NCCurve objects.
 */
namespace Nortabex.TorveNo {
    public class NCCurveList : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<NCCurve> NCCurveField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        public static explicit operator NCCurveList(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<NCCurveList>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// The order is required. The dictionary must exist before BuildElementDictionary adds to
        /// it, or Add would throw a NullReferenceException. The static constructor runs once, so
        /// the single Add never meets a duplicate key.
        /// </summary>
        static NCCurveList() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence holds one named entry, NCCurve, which is the only child element name
            // this type declares.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("NCCurve", ""))});
        }
        public NCCurveList() {
        }
        /// <summary>
        /// The property has the same name as its element type. In this class, NCCurve in a type
        /// position, such as typeof(NCCurve), still resolves to the class.
        /// </summary>
        public System.Collections.Generic.IList<NCCurve> NCCurve {
            get {
                // The list is created on first read and bound to this element and the NCCurve
                // name. A later read returns the same list object.
                if ((this.NCCurveField == null)) {
                    this.NCCurveField = new Xml.Schema.Linq.XTypedList<NCCurve>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("NCCurve", ""));
                }
                return this.NCCurveField;
            }
            set {
                // Assigning null only drops the cached list. The next get then builds a new list
                // over this element's NCCurve children.
                if ((value == null)) {
                    this.NCCurveField = null;
                } else {
                    if ((this.NCCurveField == null)) {
                        // When no list exists yet, Initialize creates one bound to this element
                        // and fills it from the given items.
                        this.NCCurveField = Xml.Schema.Linq.XTypedList<NCCurve>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("NCCurve", ""));
                    } else {
                        // When a list already exists, its contents are replaced by the given items
                        // through the runtime, and the same list object is kept.
                        Xml.Schema.Linq.XTypedServices.SetList(this.NCCurveField, value);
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
                return System.Xml.Linq.XName.Get("NCCurveList", "");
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
        public static NCCurveList Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<NCCurveList>(xmlFile);
        }
        public static NCCurveList Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<NCCurveList>(xmlFile);
        }
        public static NCCurveList Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<NCCurveList>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        private static void BuildElementDictionary() {
            // This is the only entry. Children with any other name have no typed mapping in this
            // dictionary.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("NCCurve", ""), typeof(NCCurve));
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // This returns the sequence built in the static constructor, not the default model
            // used by types that have no children.
            return contentModel;
        }
    }
}
