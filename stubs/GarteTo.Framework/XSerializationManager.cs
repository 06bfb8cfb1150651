// Stand-in for the GarteTo component library (the real one can't be had): reads and writes the
// model XML of the parts' strings and files into live model objects.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace GarteTo.Framework.Serialization
{
	/// <summary>
	/// Format: &lt;root type=".." id=".." version="2" Attr=".."&gt;; attributes are values, child
	/// elements are child objects, Item children are collection members. A type name is taken by what
	/// follows its first namespace part and looked up under GarteTo; a type the stand-ins don't
	/// define becomes the nearest generic model class, keeping its attributes and children.
	/// </summary>
	public static class XSerializationManager
	{
		public const string Version = "2";

		public static object Read(string path)
		{
			using (Stream s = File.OpenRead(path))
				return Read(s);
		}

		public static object Read(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(stream);
			return ReadRoot(doc);
		}

		public static object Read(TextReader reader)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(reader);
			return ReadRoot(doc);
		}

		/// <summary>Reads a model from an XML string, as the controls' stream properties hold it.</summary>
		public static object ReadString(string xml)
		{
			return Read(new StringReader(xml));
		}

		public static object Clone(object value)
		{
			return ReadString(WriteString(value));
		}

		public static void Write(object value, string path)
		{
			using (Stream s = File.Create(path))
				Write(value, s);
		}

		public static void Write(object value, Stream stream)
		{
			using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false }))
				WriteRoot(value, w);
		}

		public static string WriteString(object value)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb))
				WriteRoot(value, w);
			return sb.ToString();
		}

		static object ReadRoot(XmlDocument doc)
		{
			object result = ReadValue(doc.DocumentElement, typeof(ModelObject));
			ModelObject model = result as ModelObject;
			if (model != null)
				model.RemoveValue("version");
			return result;
		}

		/// <summary>Finds the type an XML type name means: System types as they are, others under GarteTo.</summary>
		public static Type ResolveType(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			if (name.StartsWith("System."))
				return Type.GetType(name) ?? typeof(System.Drawing.Color).Assembly.GetType(name);
			int dot = name.IndexOf('.');
			string full = "GarteTo" + name.Substring(dot);
			string outerType = full.Split('+')[0];
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if (a.GetName().Name.StartsWith("GarteTo.") && a.GetType(full) != null)
					return a.GetType(full);
			for (int end = outerType.LastIndexOf('.'); end > 0; end = outerType.LastIndexOf('.', end - 1))
			{
				try
				{
					Type t = Assembly.Load(outerType.Substring(0, end)).GetType(full);
					if (t != null)
						return t;
				}
				catch (IOException)
				{
				}
			}
			return null;
		}

		static object ReadValue(XmlElement node, Type expected)
		{
			string typeName = node.GetAttribute("type");
			if (typeName.StartsWith("System."))
			{
				string text = node.HasAttribute("value") ? node.GetAttribute("value") : node.InnerText;
				Type system = ResolveType(typeName);
				return system != null && (system.IsPrimitive || system == typeof(string) || system == typeof(DateTime) || system == typeof(decimal))
					? XmlValue.Parse(system, text) : text;
			}
			Type resolved = ResolveType(typeName), type = resolved;
			if (type == null || !typeof(ModelObject).IsAssignableFrom(type) || (expected != null && !expected.IsAssignableFrom(type)))
			{
				type = expected != null && !expected.IsAbstract ? expected : typeof(ModelObject);
				if (type == typeof(ModelObject) && node["Item"] != null)
					type = typeof(ModelCollection);
			}
			ModelObject model = (ModelObject)Activator.CreateInstance(type, true);
			if (type != resolved)
				model.XmlType = typeName;
			Fill(model, node);
			return model;
		}

		static void Fill(ModelObject model, XmlElement node)
		{
			foreach (XmlAttribute a in node.Attributes)
				if (a.Name != "type" && a.Name != "id")
					model.Store(a.Name, a.Value);
			ModelCollection list = model as ModelCollection;
			foreach (XmlNode n in node.ChildNodes)
			{
				XmlElement child = n as XmlElement;
				if (child == null)
					continue;
				if (child.Name == "Item" && list != null)
				{
					list.Add(ReadValue(child, list.ItemType));
					continue;
				}
				PropertyInfo p = model.GetType().GetProperty(child.Name);
				Type expected = p != null && typeof(ModelObject).IsAssignableFrom(p.PropertyType) ? p.PropertyType : null;
				object value = ReadValue(child, expected);
				model.Store(child.Name, value);
				if (!(value is ModelObject))
					model.ElementTypes[child.Name] = child.GetAttribute("type");
			}
		}

		static void WriteRoot(object value, XmlWriter w)
		{
			w.WriteStartDocument(true);
			int id = 0;
			WriteObject(w, "root", (ModelObject)value, ref id);
			w.WriteEndDocument();
		}

		static void WriteObject(XmlWriter w, string name, ModelObject model, ref int id)
		{
			w.WriteStartElement(name);
			w.WriteAttributeString("type", model.XmlType ?? model.GetType().FullName);
			w.WriteAttributeString("id", (++id).ToString());
			if (name == "root")
				w.WriteAttributeString("version", Version);
			foreach (string key in model.Keys)
			{
				object v = model[key];
				if (!(v is ModelObject) && !model.ElementTypes.ContainsKey(key))
					w.WriteAttributeString(key, XmlValue.Format(v));
			}
			foreach (string key in model.Keys)
			{
				object v = model[key];
				if (v is ModelObject)
					WriteObject(w, key, (ModelObject)v, ref id);
				else if (model.ElementTypes.ContainsKey(key))
					WriteSystemValue(w, key, model.ElementTypes[key], v, ref id);
			}
			ModelCollection list = model as ModelCollection;
			if (list != null)
				foreach (object item in list)
				{
					if (item is ModelObject)
						WriteObject(w, "Item", (ModelObject)item, ref id);
					else
						WriteSystemValue(w, "Item", item.GetType().FullName, item, ref id);
				}
			w.WriteEndElement();
		}

		static void WriteSystemValue(XmlWriter w, string name, string type, object value, ref int id)
		{
			w.WriteStartElement(name);
			w.WriteAttributeString("type", type);
			w.WriteAttributeString("id", (++id).ToString());
			if (value is string && type != "System.String")
				w.WriteString((string)value);
			else
				w.WriteAttributeString("value", XmlValue.Format(value));
			w.WriteEndElement();
		}
	}
}
