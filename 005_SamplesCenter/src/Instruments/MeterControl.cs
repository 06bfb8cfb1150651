namespace SamplesCenter.Instruments
{
	public partial class MeterControl : System.Windows.Forms.UserControl
	{
		private void Init()
		{
			// Each link's Tag carries the gauge it edits, letting one click handler serve all six
			// links.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
			linkLabel5.Tag = widget5;
			linkLabel6.Tag = widget6;
			linkLabel17.Tag = widget17;
			linkLabel18.Tag = widget18;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm dfrm = 
					GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				// The cast fails if the sender's Tag is not a Widget.
				GarteTo.Instrumentation.Windows.Forms.Widget widget = 
					(GarteTo.Instrumentation.Windows.Forms.Widget)((System.Windows.Forms.LinkLabel)sender).Tag;
	
				// The designer edits a serialized clone, so Cancel leaves the displayed gauge
				// untouched; only OK below swaps the edited copy in.
				dfrm.Instrument = (GarteTo.Instrumentation.Model.Instrument)
					GarteTo.Framework.Serialization.XSerializationManager.Clone(
						widget.Instrument);
		
				if (dfrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					widget.Instrument = dfrm.Instrument;
				}
			}
		}
	}
}
