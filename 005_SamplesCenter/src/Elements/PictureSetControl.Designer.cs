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

        /// <summary>
        /// In indicatorWidget2 the slider value picks the picture of PictureSet1 that is shown
        /// (ImageIndex).
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.propertyGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 440);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.PictureSet\" id=\"3\" Size=\"400;400\" Center=\"300;300\" ImageIndex=\"0\" Name=\"PictureSet1\"><Images type=\"GarteTo.Instrumentation.Model.ImageCollection\" id=\"4\"><Item type=\"System.Drawing.Bitmap\" id=\"9\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item><Item type=\"System.Drawing.Bitmap\" id=\"10\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item><Item type=\"System.Drawing.Bitmap\" id=\"11\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item></Images><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"6\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"8\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(231, 421);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(234, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 421);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(237, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(184, 421);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.Text = "specificPropertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(424, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 440);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(427, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 440);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"300;700\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;600\" EndPoint=\"150;100\" Name=\"Guide1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"4\" Name=\"Scale1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"40\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"70\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"2\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.PictureSet\" id=\"15\" Size=\"100;100\" Center=\"60;350\" ImageIndex=\"2\" Name=\"PictureSet1\"><Images type=\"GarteTo.Instrumentation.Model.ImageCollection\" id=\"16\"><Item type=\"System.Drawing.Bitmap\" id=\"25\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item><Item type=\"System.Drawing.Bitmap\" id=\"26\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item><Item type=\"System.Drawing.Bitmap\" id=\"27\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item><Item type=\"System.Drawing.Bitmap\" id=\"28\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item><Item type=\"System.Drawing.Bitmap\" id=\"29\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Item></Images><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"Value\" PropertyName=\"ImageIndex\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"22\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"24\" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 100;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(231, 421);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 2;
            // 
            // PictureSetControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PictureSetControl";
            this.Size = new System.Drawing.Size(664, 440);
            this.Load += new System.EventHandler(this.PictureSetControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
