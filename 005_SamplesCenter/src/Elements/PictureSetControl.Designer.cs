namespace SamplesCenter.Elements {
    public partial class PictureSetControl : System.Windows.Forms.UserControl {
        private System.Windows.Forms.GroupBox groupBox1;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        private System.ComponentModel.Container components = null;

        public PictureSetControl() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
