using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace SamplesCenter.Common
{
	/// <summary>
	/// This class is modified PropertyGrid class. It allows a user to add tabs that will
	/// show only specified properties.
	/// </summary>
	public class SpecificPropertyGrid : PropertyGrid
	{
		public SpecificPropertyGrid()
			: base()
		{
			// инициализация закладок
			// The grid's default tab is the specific tab (DefaultTabType) and it stays the selected
			// tab, which the FilterProperty accessors rely on.

			Font = new Font("Arial", 10);

			ToolbarVisible = false;
			HelpVisible = true;
		}

		protected override Type DefaultTabType
		{
			get
			{
				return typeof(SpecificPropertyTab);
			}
		}

		private event FilterPropertyEventHandler filterProperty;

		public event FilterPropertyEventHandler FilterProperty
		{
			// Each add attaches one forwarder to the tab and each remove detaches one, so adds and
			// removes must stay paired.
			add
			{
				((SpecificPropertyTab)SelectedTab).FilterProperty += new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				filterProperty += value;
			}
			remove
			{
				((SpecificPropertyTab)SelectedTab).FilterProperty -= new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				filterProperty -= value;
			}
		}

		/// <summary>
		/// Re-raises the tab's event with the grid as sender.
		/// </summary>
		private void SpecificPropertyGrid_FilterProperty(object sender, FilterPropertyEvantArgs e)
		{
			if (filterProperty != null)
				filterProperty(this, e);
		}
	}

	///<summary>
	/// Describes FilterProperty event args.
	/// </summary>
	public class FilterPropertyEvantArgs : EventArgs
	{
		/// <summary>
		/// Construct event args based on property descriptor.
		/// </summary>
		/// <param name="propertyDescriptor">Property descriptor of the element attribute.</param>
		public FilterPropertyEvantArgs(PropertyDescriptor propertyDescriptor)
		{
			this.propertyDescriptor = propertyDescriptor;
		}

		private PropertyDescriptor propertyDescriptor;

		/// <summary>
		/// PropertyDescriptor of the element attribute.
		/// </summary>
		public PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return propertyDescriptor;
			}
		}

		/// <summary>
		/// Starts false, so a handler must set it to true for the property to be included.
		/// </summary>
		private bool include = false;

		/// <summary>
		/// Determines is property should be included in the grid.
		/// </summary>
		public bool Include
		{
			get
			{
				return include;
			}
			set
			{
				include = value;
			}
		}
	}
}
