using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Design;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Surface;
using GarteTo.Instrumentation.Drawing;
using GarteTo.Instrumentation.Effects;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
    public partial class ClockControl : UserControl
    {

        private void Init()
        {
            // Both links share one click handler, which finds its clock through Tag.
            this.linkLabel1.Tag = widget1;
            this.linkLabel2.Tag = widget2;
        }


        private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (DesignerForm dialog = Instrument.CreateInstrumentDesignerForm())
            {
                Widget widget = (Widget)((LinkLabel)sender).Tag;
                // The designer edits a clone, so cancelling the dialog leaves the widget's current
                // instrument unchanged; only OK replaces it.
                dialog.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
                if (dialog.ShowDialog() == DialogResult.OK)
                    widget.Instrument = dialog.Instrument;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime();
        }

        GarteTo.Instrumentation.Windows.Forms.Widget widget1;
        GarteTo.Instrumentation.Windows.Forms.Widget widget2;
        GarteTo.Instrumentation.Model.Slider hour1;
        GarteTo.Instrumentation.Model.Slider minute1;
        GarteTo.Instrumentation.Model.Slider hour2;
        GarteTo.Instrumentation.Model.Slider minute2;
        GarteTo.Instrumentation.Model.Slider second2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;

        private void ClockControl_Load(object sender, EventArgs e)
        {
            // These names must match elements in each instrument's design.
            hour1 = widget1.Instrument.GetByName("Hour-hand") as Slider;
            minute1 = widget1.Instrument.GetByName("Minute-hand") as Slider;
            hour2 = widget2.Instrument.GetByName("Slider1") as Slider;
            minute2 = widget2.Instrument.GetByName("Slider2") as Slider;
            second2 = widget2.Instrument.GetByName("Slider3") as Slider;
            // Sets the hands at load, before the first timer tick.
            SetTime();
        }

        void SetTime()
        {
            minute1.Value = DateTime.Now.Minute;
            // The hour hand moves between hour marks as minutes pass: at 14:30 the value is 14 %
            // 12 + 30 / 60.0 = 2.5. The 60.0 keeps the division fractional.
            hour1.Value = DateTime.Now.Hour % 12 + DateTime.Now.Minute / 60.0;

            minute2.Value = DateTime.Now.Minute;
            hour2.Value = DateTime.Now.Hour % 12 + DateTime.Now.Minute / 60.0;
            second2.Value = DateTime.Now.Second;
        }
    }
}
