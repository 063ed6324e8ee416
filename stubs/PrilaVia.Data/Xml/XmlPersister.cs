// Stands in for the maker's PrilaVia.Data ORM (not available here), written from its callers in 012:
// keeps objects in an XML file. The root element carries the persister's name; under it each saved
// object is an element named by its table ([Table] or class name), holding one child element per stored
// property (see Mapping; null values are left out). A simple value is the element's text (invariant
// culture, dates as ISO 8601, enums by name); an object nests its properties the same way; a list or
// array holds one <Item> per element. Where a value's class differs from the declared type, the element
// names it in a type="Namespace.Class" attribute. For example:
//   <Tp><Language><Name>Deutsch</Name><Identifier>de-DE</Identifier><Code>1031</Code></Language></Tp>
// Whole object trees are written and read, so depth does not apply here. An object with a Guid Id
// replaces the stored one with that Id; one without is added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PrilaVia.Data.Repository;

namespace PrilaVia.Data.Xml
{
    public class XmlPersister : IPersister
    {
        private const string ItemElement = "Item";

        private const string TypeAttribute = "type";

        public XmlPersister(string name, string file)
        {
            Name = name;
            // Windows paths name the file on this platform too.
            File = Path.DirectorySeparatorChar == '\\' ? file : file.Replace('\\', '/');
        }

        private string Name { get; set; }

        private string File { get; set; }

        public PersisterIntegrity Integrity
        {
            get { return null; }
        }

        public IList Select(ObjectMapper mapper, Type type, string table, int depth)
        {
            var result = new ArrayList();
            if (System.IO.File.Exists(File))
            {
                foreach (XElement element in XDocument.Load(File).Root.Elements(table))
                {
                    result.Add(Read(mapper, element, type));
                }
            }

            return result;
        }

        public object Load(ObjectMapper mapper, Type type, Guid id, int depth)
        {
            Mapping map = Mapping.Of(type);
            return Select(mapper, type, map.Table, depth).Cast<object>().FirstOrDefault(item => map.GetId(item) == id);
        }

        public void Save(ObjectMapper mapper, object item, int depth)
        {
            Mapping map = Mapping.Of(item.GetType());
            XDocument document = System.IO.File.Exists(File) ? XDocument.Load(File) : new XDocument(new XElement(Name));
            if (map.Id != null)
            {
                Stored(document, map, map.GetId(item)).Remove();
            }

            document.Root.Add(Write(map.Table, item, item.GetType()));
            document.Save(File);
            map.SetNotNew(item);
        }

        public void Delete(ObjectMapper mapper, Type type, Guid id)
        {
            if (System.IO.File.Exists(File))
            {
                XDocument document = XDocument.Load(File);
                Stored(document, Mapping.Of(type), id).Remove();
                document.Save(File);
            }
        }

        public void Dispose()
        {
        }

        private static IEnumerable<XElement> Stored(XDocument document, Mapping map, Guid id)
        {
            string idName = Mapping.Name(map.Id);
            return document.Root.Elements(map.Table).Where(e => e.Element(idName) != null && new Guid(e.Element(idName).Value) == id).ToList();
        }

        private static XElement Write(string name, object value, Type declared)
        {
            var element = new XElement(name);
            Type type = value.GetType();
            if (type != (Nullable.GetUnderlyingType(declared) ?? declared))
            {
                element.SetAttributeValue(TypeAttribute, type.FullName);
            }

            if (Mapping.IsSimple(type))
            {
                element.Value = Mapping.ToText(value);
            }
            else if (Mapping.ElementType(type) != null)
            {
                foreach (object item in (IEnumerable)value)
                {
                    if (item != null)
                    {
                        element.Add(Write(ItemElement, item, Mapping.ElementType(type)));
                    }
                }
            }
            else
            {
                foreach (var property in Mapping.Of(type).Properties)
                {
                    object propertyValue = property.GetValue(value, null);
                    if (propertyValue != null)
                    {
                        element.Add(Write(Mapping.Name(property), propertyValue, property.PropertyType));
                    }
                }
            }

            return element;
        }

        private static object Read(ObjectMapper mapper, XElement element, Type declared)
        {
            XAttribute typeName = element.Attribute(TypeAttribute);
            Type type = typeName == null ? declared : AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(typeName.Value)).First(t => t != null);
            if (Mapping.IsSimple(type))
            {
                return Mapping.ToValue(element.Value, type);
            }

            Type elementType = Mapping.ElementType(type);
            if (elementType != null)
            {
                var items = element.Elements(ItemElement).Select(e => Read(mapper, e, elementType)).ToList();
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(elementType, items.Count);
                    ((IList)items).CopyTo(array, 0);
                    return array;
                }

                var list = (IList)mapper.Factory.Create(type);
                items.ForEach(item => list.Add(item));
                return list;
            }

            object result = mapper.Factory.Create(type);
            Mapping map = Mapping.Of(type);
            foreach (var property in map.Properties)
            {
                XElement child = element.Element(Mapping.Name(property));
                if (child != null)
                {
                    property.SetValue(result, Read(mapper, child, property.PropertyType), null);
                }
            }

            map.SetNotNew(result);
            return result;
        }
    }
}
