// Stand-in for the LinqToXsd runtime (Xml.Schema.Linq), an outside library that no registry serves
// here: only the members that the generated classes of Nortabex.TorveNo call, over System.Xml.Linq.
// A typed element keeps no state of its own: it reads and writes its untyped XElement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public enum SchemaOrigin
    {
        None,
        Element
    }

    public class LinqToXsdException : Exception
    {
        public LinqToXsdException(string message) : base(message)
        {
        }
    }

    public interface ILinqToXsdTypeManager
    {
        Dictionary<XName, Type> GlobalElementDictionary { get; }
    }

    public interface IXMetaData
    {
        Dictionary<XName, Type> LocalElementsDictionary { get; }
        XName SchemaName { get; }
        SchemaOrigin TypeOrigin { get; }
        ILinqToXsdTypeManager TypeManager { get; }
        ContentModelEntity GetContentModel();
    }

    public class ContentModelEntity
    {
        public static readonly ContentModelEntity Default = new ContentModelEntity();
    }

    public class SequenceContentModelEntity : ContentModelEntity
    {
        public SequenceContentModelEntity(ContentModelEntity[] items)
        {
            Items = items;
        }

        public ContentModelEntity[] Items { get; }
    }

    public class NamedContentModelEntity : ContentModelEntity
    {
        public NamedContentModelEntity(XName name)
        {
            Name = name;
        }

        public XName Name { get; }
    }

    public abstract class XTypedElement : IXMetaData
    {
        private static readonly Dictionary<XName, Type> EmptyDictionary = new Dictionary<XName, Type>();
        private XElement xElement;

        /// <summary>The element is made on first use, named after the class's schema name.</summary>
        public XElement Untyped
        {
            get
            {
                if (xElement == null)
                {
                    Untyped = new XElement(((IXMetaData)this).SchemaName);
                }
                return xElement;
            }
            internal set
            {
                xElement = value;
                xElement.RemoveAnnotations<XTypedElement>();
                xElement.AddAnnotation(this);
            }
        }

        public virtual XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        protected XAttribute Attribute(XName name)
        {
            return Untyped.Attribute(name);
        }

        /// <summary>Null removes the attribute; other values are written in their XSD form.</summary>
        protected void SetAttribute(XName name, object value, XmlSchemaDatatype datatype)
        {
            // This stub ignores the datatype argument and writes the value by its CLR type through
            // ToXmlString, whereas LinqToXsd converts it by the given schema datatype.
            Untyped.SetAttributeValue(name, value == null ? null : XTypedServices.ToXmlString(value));
        }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary => EmptyDictionary;
        XName IXMetaData.SchemaName => XName.Get(GetType().Name, "");
        SchemaOrigin IXMetaData.TypeOrigin => SchemaOrigin.None;
        ILinqToXsdTypeManager IXMetaData.TypeManager => null;
        ContentModelEntity IXMetaData.GetContentModel() => ContentModelEntity.Default;
    }

    /// <summary>Live list of the container's child elements of one name, each seen as T.</summary>
    public class XTypedList<T> : IList<T> where T : XTypedElement, new()
    {
        private readonly XTypedElement container;
        private readonly ILinqToXsdTypeManager typeManager;
        private readonly XName name;

        public XTypedList(XTypedElement container, ILinqToXsdTypeManager typeManager, XName name)
        {
            this.container = container;
            this.typeManager = typeManager;
            this.name = name;
        }

        public static XTypedList<T> Initialize(XTypedElement container, ILinqToXsdTypeManager typeManager, IEnumerable<T> items, XName name)
        {
            var list = new XTypedList<T>(container, typeManager, name);
            foreach (var item in items)
            {
                list.Add(item);
            }
            return list;
        }

        private List<XElement> Elements => container.Untyped.Elements(name).ToList();

        public T this[int index]
        {
            get { return XTypedServices.ToXTypedElement<T>(Elements[index], typeManager); }
            set { Elements[index].ReplaceWith(Attach(value)); }
        }

        public int Count => Elements.Count;
        public bool IsReadOnly => false;

        /// <summary>An item that already sits in another tree is copied, as XContainer.Add does.</summary>
        private XElement Attach(T item)
        {
            if (item.Untyped.Parent != null)
            {
                item.Untyped = new XElement(item.Untyped);
            }
            return item.Untyped;
        }

        public void Add(T item)
        {
            var last = Elements.LastOrDefault();
            if (last != null)
            {
                last.AddAfterSelf(Attach(item));
            }
            else
            {
                container.Untyped.Add(Attach(item));
            }
        }

        public void Insert(int index, T item)
        {
            if (index == Count)
            {
                Add(item);
            }
            else
            {
                Elements[index].AddBeforeSelf(Attach(item));
            }
        }

        public int IndexOf(T item) => Elements.IndexOf(item.Untyped);
        public bool Contains(T item) => IndexOf(item) >= 0;
        public void RemoveAt(int index) => Elements[index].Remove();
        public void Clear() => container.Untyped.Elements(name).Remove();

        public bool Remove(T item)
        {
            var index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
            }
            return index >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex) => this.ToList().CopyTo(array, arrayIndex);

        public IEnumerator<T> GetEnumerator()
        {
            return Elements.Select(x => XTypedServices.ToXTypedElement<T>(x, typeManager)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class XTypedServices
    {
        /// <summary>The same XElement always gives the same typed object.</summary>
        public static T ToXTypedElement<T>(XElement xe, ILinqToXsdTypeManager typeManager) where T : XTypedElement, new()
        {
            if (xe == null)
            {
                return null;
            }
            return xe.Annotation<XTypedElement>() as T ?? new T { Untyped = xe };
        }

        /// <summary>Null when the element's name is no global element of the type manager.</summary>
        public static XTypedElement ToXTypedElement(XElement xe, ILinqToXsdTypeManager typeManager)
        {
            Type type;
            if (xe == null || !typeManager.GlobalElementDictionary.TryGetValue(xe.Name, out type))
            {
                return null;
            }
            var typed = xe.Annotation<XTypedElement>();
            if (typed == null || typed.GetType() != type)
            {
                typed = (XTypedElement)Activator.CreateInstance(type);
                typed.Untyped = xe;
            }
            return typed;
        }

        public static T Load<T>(string xmlFile) where T : XTypedElement, new()
        {
            return new T { Untyped = XElement.Load(xmlFile) };
        }

        public static T Load<T>(TextReader xmlFile) where T : XTypedElement, new()
        {
            return new T { Untyped = XElement.Load(xmlFile) };
        }

        public static T Parse<T>(string xml) where T : XTypedElement, new()
        {
            return new T { Untyped = XElement.Parse(xml) };
        }

        public static T CloneXTypedElement<T>(T source) where T : XTypedElement
        {
            var clone = (T)Activator.CreateInstance(source.GetType());
            clone.Untyped = new XElement(source.Untyped);
            return clone;
        }

        public static void Save(string xmlFile, XElement xElement)
        {
            xElement.Save(xmlFile);
        }

        public static void Save(TextWriter tw, XElement xElement)
        {
            xElement.Save(tw);
        }

        public static void Save(XmlWriter xmlWriter, XElement xElement)
        {
            xElement.Save(xmlWriter);
        }

        /// <summary>A missing attribute gives the type's default value.</summary>
        public static T ParseValue<T>(XAttribute attribute, XmlSchemaDatatype datatype)
        {
            if (attribute == null)
            {
                return default(T);
            }
            return (T)datatype.ChangeType(datatype.ParseValue(attribute.Value, null, null), typeof(T));
        }

        public static void SetList<T>(XTypedList<T> list, IEnumerable<T> value) where T : XTypedElement, new()
        {
            var items = value.ToList();
            list.Clear();
            foreach (var item in items)
            {
                list.Add(item);
            }
        }

        internal static string ToXmlString(object value)
        {
            switch (value)
            {
                case bool b: return XmlConvert.ToString(b);
                case double d: return XmlConvert.ToString(d);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }
    }
}
