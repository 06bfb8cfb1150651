/*
 * Two-pane sample page for the picture set element: on load it puts the element named
 * "PictureSet1" of indicatorWidget1's instrument into the property grid, and the grid's filter
 * handler keeps only the properties that handler does not exclude.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GarteTo.Instrumentation.Model;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public partial class PictureSetControl : UserControl
	{
		private void PictureSetControl_Load(object sender, System.EventArgs e)
		{
			// The lookup goes by element name, so this string must match the Name stored in the
			// widget's instrument.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("PictureSet1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Hides exactly six properties by name; every other property passes, including ones
			// added to the element later.
			e.Include = 
				e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
