using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace SamplesCenter.Common
{
	/// <summary>
	/// Property tab of SpecificPropertyGrid: it shows only the properties that a FilterProperty
	/// handler includes.
	/// </summary>
	public class SpecificPropertyTab : PropertyTab
	{
		/// <summary>
		/// Raised once for each property of the shown object; the property is shown when a handler
		/// sets Include.
		/// </summary>
		public event FilterPropertyEventHandler FilterProperty;

		public override string TabName
		{
			get
			{
				return "Properties";
			}
		}

		public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
		{
			ArrayList shown = new ArrayList();
			foreach (PropertyDescriptor propertyDescriptor in TypeDescriptor.GetProperties(component, attributes))
			{
				FilterPropertyEvantArgs e = new FilterPropertyEvantArgs(propertyDescriptor);
				if (FilterProperty != null)
					FilterProperty(this, e);
				if (e.Include)
					shown.Add(propertyDescriptor);
			}
			return new PropertyDescriptorCollection((PropertyDescriptor[])shown.ToArray(typeof(PropertyDescriptor)));
		}
	}
}
