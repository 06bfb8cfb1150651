// Stand-in for the GarteTo component library (the real one can't be had): a plain model object
// whose values are kept by name, as the serializer reads them, with typed accessors for subclasses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GarteTo.Framework.Serialization
{
	/// <summary>
	/// Base of every stand-in model object. Values read from XML stay here by name (strings until a
	/// typed property asks for them); every value shows as an editable property in a PropertyGrid.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ModelObject : ICustomTypeDescriptor
	{
		readonly List<string> keys = new List<string>();
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		internal readonly Dictionary<string, string> ElementTypes = new Dictionary<string, string>();

		/// <summary>The type name the XML gave (kept for types the stand-in doesn't define).</summary>
		[Browsable(false)]
		public string XmlType { get; set; }

		[Browsable(false)]
		public ModelObject Owner { get; internal set; }

		/// <summary>Raised when a value of this object or of an object below it changes.</summary>
		public event EventHandler Changed;

		[Browsable(false)]
		public IList<string> Keys { get { return keys; } }

		[Browsable(false)]
		public object this[string name]
		{
			get { object v; return values.TryGetValue(name, out v) ? v : null; }
			set { Set(name, value); }
		}

		public bool Contains(string name) { return values.ContainsKey(name); }

		internal void RemoveValue(string name)
		{
			keys.Remove(name);
			values.Remove(name);
		}

		protected internal T Get<T>(string name, T defaultValue)
		{
			object v;
			if (!values.TryGetValue(name, out v) || v == null)
				return defaultValue;
			if (v is T)
				return (T)v;
			T typed = (T)XmlValue.Parse(typeof(T), v.ToString());
			values[name] = typed;
			return typed;
		}

		protected internal void Set(string name, object value)
		{
			Store(name, value);
			OnChanged();
		}

		internal void Store(string name, object value)
		{
			if (!values.ContainsKey(name))
				keys.Add(name);
			values[name] = value;
			ModelObject child = value as ModelObject;
			if (child != null)
				child.Owner = this;
		}

		/// <summary>Gets the child object of that name, creating it when the XML had none.</summary>
		protected internal T Child<T>(string name) where T : ModelObject, new()
		{
			T child = this[name] as T;
			if (child == null)
			{
				child = new T();
				Store(name, child);
			}
			return child;
		}

		/// <summary>Child objects, in the order they were read (collections give their items).</summary>
		[Browsable(false)]
		public virtual IEnumerable<ModelObject> Children
		{
			get
			{
				foreach (string key in keys)
				{
					ModelObject child = values[key] as ModelObject;
					if (child != null)
						yield return child;
				}
			}
		}

		public virtual void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
			if (Owner != null)
				Owner.OnChanged();
		}

		/// <summary>The object of that Name anywhere below this one, or null.</summary>
		public object FindByName(string name)
		{
			foreach (ModelObject child in Children)
			{
				if (child.Contains("Name") && Equals(child["Name"], name))
					return child;
				object found = child.FindByName(name);
				if (found != null)
					return found;
			}
			return null;
		}

		public override string ToString()
		{
			object name = this["Name"];
			return name != null ? name.ToString() : TypeName;
		}

		[Browsable(false)]
		public string TypeName
		{
			get
			{
				string t = XmlType ?? GetType().FullName;
				return t.Substring(t.LastIndexOfAny(new[] { '.', '+' }) + 1);
			}
		}

		#region ICustomTypeDescriptor
		AttributeCollection ICustomTypeDescriptor.GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
		string ICustomTypeDescriptor.GetClassName() { return TypeDescriptor.GetClassName(this, true); }
		string ICustomTypeDescriptor.GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
		TypeConverter ICustomTypeDescriptor.GetConverter() { return TypeDescriptor.GetConverter(this, true); }
		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return null; }
		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return null; }
		object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return null; }
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return EventDescriptorCollection.Empty; }
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return ((ICustomTypeDescriptor)this).GetProperties(null); }

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			PropertyDescriptorCollection typed = TypeDescriptor.GetProperties(this, attributes, true);
			List<PropertyDescriptor> all = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pd in typed)
				all.Add(pd);
			foreach (string key in keys)
				if (typed.Find(key, false) == null && !(values[key] is IList))
					all.Add(new ValuePropertyDescriptor(key, values[key]));
			return new PropertyDescriptorCollection(all.ToArray());
		}
		#endregion

		/// <summary>A value kept by name, shown and edited in its own type (text for XML strings).</summary>
		class ValuePropertyDescriptor : PropertyDescriptor
		{
			readonly Type type;

			public ValuePropertyDescriptor(string name, object value) : base(name, null)
			{
				type = value == null ? typeof(string) : value.GetType();
			}

			public override Type ComponentType { get { return typeof(ModelObject); } }
			public override bool IsReadOnly { get { return typeof(ModelObject).IsAssignableFrom(type); } }
			public override Type PropertyType { get { return type; } }
			public override bool CanResetValue(object component) { return false; }
			public override void ResetValue(object component) { }
			public override bool ShouldSerializeValue(object component) { return true; }
			public override object GetValue(object component) { return ((ModelObject)component)[Name]; }
			public override void SetValue(object component, object value) { ((ModelObject)component).Set(Name, value); }
		}
	}

	/// <summary>A model object holding a list of items (the XML's Item children).</summary>
	public class ModelCollection : ModelObject, IList
	{
		readonly ArrayList items = new ArrayList();

		public override IEnumerable<ModelObject> Children
		{
			get
			{
				foreach (ModelObject child in base.Children)
					yield return child;
				foreach (object item in items)
					if (item is ModelObject)
						yield return (ModelObject)item;
			}
		}

		/// <summary>The item type an unknown XML type falls back to.</summary>
		[Browsable(false)]
		public virtual Type ItemType { get { return typeof(ModelObject); } }

		public int Add(object value)
		{
			int i = items.Add(value);
			Attach(value);
			return i;
		}

		void Attach(object value)
		{
			if (value is ModelObject)
				((ModelObject)value).Owner = this;
			OnChanged();
		}

		public void Clear() { items.Clear(); OnChanged(); }
		public bool Contains(object value) { return items.Contains(value); }
		public int IndexOf(object value) { return items.IndexOf(value); }
		public void Insert(int index, object value) { items.Insert(index, value); Attach(value); }
		public void Remove(object value) { items.Remove(value); OnChanged(); }
		public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
		public object this[int index] { get { return items[index]; } set { items[index] = value; Attach(value); } }
		public bool IsFixedSize { get { return false; } }
		public bool IsReadOnly { get { return false; } }
		public int Count { get { return items.Count; } }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return items; } }
		public void CopyTo(Array array, int index) { items.CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
}
