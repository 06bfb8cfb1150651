using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;

using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public partial class PictureControl : System.Windows.Forms.UserControl
	{
		#region Component Designer generated code

		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		
		#endregion Component Designer generated code

		private void PictureControl_Load(object sender, System.EventArgs e)
		{
			// The grid edits the element named "Picture1"; if renamed in the indicator, the grid
			// gets no element to edit.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Picture1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Excludes these properties from the grid by exact, case-sensitive name match; any
			// other property of the selected element stays editable, so a new property to hide
			// must be added here.
			e.Include = e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
