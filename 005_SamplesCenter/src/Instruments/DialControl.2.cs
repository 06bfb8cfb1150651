namespace SamplesCenter.Instruments
{
	using GarteTo.Framework.Serialization;
	using GarteTo.Instrumentation.Model;
	using GarteTo.Instrumentation.Windows.Forms;
	using GarteTo.Instrumentation.Windows.Forms.Design;

	public partial class DialControl : System.Windows.Forms.UserControl
	{
		private void Init()
		{
			// Each link carries its gauge in Tag, letting one click handler serve every link.
			linkLabel1.Tag = this.widget1;
			linkLabel4.Tag = this.widget4;
			linkLabel6.Tag = this.widget6;
			linkLabel7.Tag = this.widget7;
			linkLabel8.Tag = this.widget8;
			linkLabel9.Tag = this.widget9;
			linkLabel12.Tag = this.widget12;
			linkLabel13.Tag = this.widget13;
			linkLabel14.Tag = this.widget14;
			linkLabel15.Tag = this.widget15;
		}

		#region " Runing Designer "

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm designerForm = Instrument.CreateInstrumentDesignerForm())
			{
				// Sender must be one of the link labels tagged in Init; an untagged label would
				// fail this cast or dereference.
				Widget currentWidget = (Widget)((System.Windows.Forms.LinkLabel)sender).Tag;
				
				//Initialize instrument with cloned model instrument
				designerForm.Instrument = 
					(Instrument) XSerializationManager.Clone(currentWidget.Instrument);

				// The designer edits a clone, so cancelling or closing the dialog leaves the
				// original gauge untouched; the model is swapped in only on OK.
				if (designerForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					currentWidget.Instrument = designerForm.Instrument;
				}
			}
		}
		#endregion
	}
}
