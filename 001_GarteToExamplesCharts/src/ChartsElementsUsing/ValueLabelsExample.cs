/*
 * Shows a bar chart of six points whose value labels can be changed at run time from a row of
 * controls above it. The chart's layout, including the labels element ValueLabels1 and the series
 * fed by a data source named Points1, comes from the stream set in InitializeComponent. OnLoad
 * fills the position list, sets the starting control states, attaches the points and reloads the
 * viewer. Each handler finds the labels through GetLabels and sets one property, doing nothing
 * when they are not found.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    /// <summary>
    /// Summary description for ValueLabelsExample.
    /// </summary>
    public class ValueLabelsExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.ComboBox positionComboBox;
		private System.Windows.Forms.Label positionLabel;
		private System.Windows.Forms.NumericUpDown distanceNumericUpDown;
		private System.Windows.Forms.Label distanceLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox formulaTextBox;
		private System.Windows.Forms.CheckBox formulaCheckBox;
		private System.Windows.Forms.Button formulaOKbutton;
		private System.Windows.Forms.Label angleLabels;
		private System.Windows.Forms.NumericUpDown angleNumericUpDown;

		/// <summary>
		/// Holds designer-created components, which Dispose releases only when disposing is true.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ValueLabelsExample()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleLabels = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.formulaOKbutton = new System.Windows.Forms.Button();
			this.formulaTextBox = new System.Windows.Forms.TextBox();
			this.formulaCheckBox = new System.Windows.Forms.CheckBox();
			this.distanceLabel = new System.Windows.Forms.Label();
			this.distanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.positionComboBox = new System.Windows.Forms.ComboBox();
			this.positionLabel = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.angleNumericUpDown);
			this.panel1.Controls.Add(this.angleLabels);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.distanceLabel);
			this.panel1.Controls.Add(this.distanceNumericUpDown);
			this.panel1.Controls.Add(this.positionComboBox);
			this.panel1.Controls.Add(this.positionLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(704, 44);
			this.panel1.TabIndex = 2;
			// 
			// angleNumericUpDown
			// 
			this.angleNumericUpDown.Increment = new decimal(new int[] {
																		  4,
																		  0,
																		  0,
																		  0});
			this.angleNumericUpDown.Location = new System.Drawing.Point(628, 16);
			this.angleNumericUpDown.Maximum = new decimal(new int[] {
																		360,
																		0,
																		0,
																		0});
			this.angleNumericUpDown.Name = "angleNumericUpDown";
			this.angleNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.angleNumericUpDown.TabIndex = 6;
			this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
			// 
			// angleLabels
			// 
			this.angleLabels.Location = new System.Drawing.Point(580, 16);
			this.angleLabels.Name = "angleLabels";
			this.angleLabels.Size = new System.Drawing.Size(40, 23);
			this.angleLabels.TabIndex = 5;
			this.angleLabels.Text = "Angle";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.formulaOKbutton);
			this.groupBox1.Controls.Add(this.formulaTextBox);
			this.groupBox1.Controls.Add(this.formulaCheckBox);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(304, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 36);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// formulaOKbutton
			// 
			this.formulaOKbutton.Location = new System.Drawing.Point(216, 12);
			this.formulaOKbutton.Name = "formulaOKbutton";
			this.formulaOKbutton.Size = new System.Drawing.Size(36, 20);
			this.formulaOKbutton.TabIndex = 2;
			this.formulaOKbutton.Text = "Ok";
			this.formulaOKbutton.Click += new System.EventHandler(this.formulaOKbutton_Click);
			// 
			// formulaTextBox
			// 
			this.formulaTextBox.Location = new System.Drawing.Point(88, 12);
			this.formulaTextBox.Name = "formulaTextBox";
			this.formulaTextBox.Size = new System.Drawing.Size(120, 20);
			this.formulaTextBox.TabIndex = 1;
			this.formulaTextBox.Text = "Argument & \' ; \' & Value";
			// 
			// formulaCheckBox
			// 
			this.formulaCheckBox.Checked = true;
			this.formulaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.formulaCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.formulaCheckBox.Location = new System.Drawing.Point(4, 8);
			this.formulaCheckBox.Name = "formulaCheckBox";
			this.formulaCheckBox.TabIndex = 0;
			this.formulaCheckBox.Text = "Use formula";
			this.formulaCheckBox.CheckedChanged += new System.EventHandler(this.formulaCheckBox_CheckedChanged);
			// 
			// distanceLabel
			// 
			this.distanceLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.distanceLabel.Location = new System.Drawing.Point(184, 12);
			this.distanceLabel.Name = "distanceLabel";
			this.distanceLabel.Size = new System.Drawing.Size(52, 23);
			this.distanceLabel.TabIndex = 3;
			this.distanceLabel.Text = "Distance:";
			// 
			// distanceNumericUpDown
			// 
			this.distanceNumericUpDown.Increment = new decimal(new int[] {
																			 2,
																			 0,
																			 0,
																			 0});
			this.distanceNumericUpDown.Location = new System.Drawing.Point(240, 12);
			this.distanceNumericUpDown.Name = "distanceNumericUpDown";
			this.distanceNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.distanceNumericUpDown.TabIndex = 2;
			this.distanceNumericUpDown.ValueChanged += new System.EventHandler(this.distanceNumericUpDown_ValueChanged);
			// 
			// positionComboBox
			// 
			this.positionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.positionComboBox.Location = new System.Drawing.Point(68, 12);
			this.positionComboBox.Name = "positionComboBox";
			this.positionComboBox.Size = new System.Drawing.Size(104, 21);
			this.positionComboBox.TabIndex = 1;
			this.positionComboBox.SelectedIndexChanged += new System.EventHandler(this.positionComboBox_SelectedIndexChanged);
			// 
			// positionLabel
			// 
			this.positionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.positionLabel.Location = new System.Drawing.Point(12, 12);
			this.positionLabel.Name = "positionLabel";
			this.positionLabel.Size = new System.Drawing.Size(48, 23);
			this.positionLabel.TabIndex = 0;
			this.positionLabel.Text = "Position:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
				"<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2200;1187" +
				".5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1100" +
				";593.75\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2200;1187.5\" Name=\"Cha" +
				"rtArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><" +
				"Item type=\"GarteTo.Charts.Axis\" id=\"5\" MaxValue=\"150%\" Name=\"Axis1\" MinValue=\"-5" +
				"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item " +
				"type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0\" Name=\"GridLines1\" Step=\"5\"><Fill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"8\" Color=\"FloralWhite\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><Alterna" +
				"tiveFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" Color=\"WhiteSmoke\" /></It" +
				"em><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"11\" Length=\"25\" Dock=\"Outsid" +
				"e\" Distance=\"0\" SubLength=\"9.375\" Origin=\"0\" Name=\"Ticks2\" Step=\"1\"><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /><Stroke type=\"" +
				"GarteTo.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ScaleLabels\" id=\"14\" Origin=\"0\" Dock=\"Outside\" Distance=\"6" +
				"8.125\" MinLimit=\"0%\" Name=\"ScaleLabels1\" MaxLimit=\"100%\" Padding=\"15.625\" TextRotationMo" +
				"de=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.Tex" +
				"tFormat\" id=\"15\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"16\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" />" +
				"</Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625" +
				"\" Dock=\"Inside\" Distance=\"-43.125\" Name=\"ScaleTitle2\" Text=\"Axis X\" TextAlignment=\"Far\"" +
				" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Tex" +
				"t.TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Ital" +
				"ic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColori" +
				"zer\" id=\"22\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Dra" +
				"wing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisAr" +
				"row\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Direction=\"Y\" MaxVal" +
				"ue=\"105%\" Name=\"Axis2\" MinValue=\"-5%\"><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"28\"" +
				" Length=\"25\" Dock=\"Outside\" Distance=\"-25\" SubLength=\"9.375\" Origin=\"0\" Name=\"Ticks1\" S" +
				"ubTicksPosition=\"Far\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"29\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
				"ke\" id=\"30\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels" +
				"\" id=\"31\" Origin=\"0\" Dock=\"Outside\" Distance=\"-56.0625\" MinLimit=\"0\" Name=\"ScaleLabels3" +
				"\" MaxLimit=\"6\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" " +
				"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"34\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"35" +
				"\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle1\" Text=\"Axis Y\" OddLa" +
				"belsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"36\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /><Colorizer type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"39\" Color=\"Blue\" /></Item" +
				"></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\"" +
				" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"42\" /></Item><Item type=\"Perp" +
				"etuumSoft.Charts.Series\" id=\"43\" Name=\"Series1\" LegendExpression=\"Value\" DisplayingInLege" +
				"ndType=\"Values\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"26\" ValueAxis=\"5\"" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44" +
				"\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"45\" /><Fill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"46\" Color=\"Gray\" /><Elements type=\"GarteTo.Instrumentat" +
				"ion.Model.ElementCollection\" id=\"47\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"48" +
				"\" Angle=\"0\" Distance=\"100\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"49\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sa" +
				"ns Serif\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"50\" Co" +
				"lor=\"Yellow\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"51\" Color=\"" +
				"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"52\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"53\" /><TextForma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"54\" FormatMask=\"### ### ##0.00\" UseCul" +
				"tureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Valu" +
				"es type=\"GarteTo.Charts.SeriesValueCollection\" id=\"55\" /><Bindings type=\"PerpetuumSof" +
				"t.Charts.SeriesBindingCollection\" id=\"56\"><Item type=\"GarteTo.Charts.SeriesBinding\" " +
				"id=\"57\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.Series" +
				"Binding\" id=\"58\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item ty" +
				"pe=\"GarteTo.Charts.Title\" id=\"59\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" Te" +
				"xtAngle=\"0\" Center=\"1100;70.75\" Size=\"2200;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"V" +
				"alue Labels\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"60\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><T" +
				"extFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" Color=\"Black\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"62\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Legend\" id=\"63\" DockingStyle=\"Outside\" Center=\"50;191.5" +
				"\" BadgeIndent=\"0\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"" +
				"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"64\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.S" +
				"olidFill\" id=\"65\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"66\" /></Item></Elements><Palette type=\"GarteTo.Charts" +
				".PaletteGray\" id=\"67\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"68\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation." +
				"Model.ParameterCollection\" id=\"69\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradi" +
				"entFill\" id=\"70\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /><Styles type=\"Perpet" +
				"uumSoft.Instrumentation.Styles.StyleCollection\" id=\"72\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 44);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(704, 408);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 3;
			// 
			// ValueLabelsExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "ValueLabelsExample";
			this.Size = new System.Drawing.Size(704, 452);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

	    public override void RunDesigner()
	    {
	        this.chartViewer1.RunDesigner();
	    }
		
		private IEnumerable GetDataForSeries1()
		{
			// Each point uses its index as X and the matching y entry as Y, so the third point is
			// (2, 10).
			const int pointsNumber = 6;
			ArrayList points = new ArrayList();
			double[] y = new double[pointsNumber] {3, -5, 10, 7, -2, 6};
			for (int i = 0; i < pointsNumber; ++i)
				points.Add(new Point(i, y[i]));
			return points;
		}

		private ValueLabels GetLabels()
		{
			// Returns null when the viewer has no chart or when ValueLabels1 is missing or not a
			// ValueLabels, so every caller checks for null.
			ValueLabels labels = null;
			Chart chart = this.chartViewer1.Chart;
			if (chart != null)
				labels = chart.GetByName("ValueLabels1") as ValueLabels;
			return labels;
		}

		private void FillPositions()
		{
			// Adds each LabelsPosition value itself as an item, so the change handler can cast
			// SelectedItem back to the enum.
			foreach (LabelsPosition labelPosition in Enum.GetValues(typeof(LabelsPosition)))
				this.positionComboBox.Items.Add(labelPosition);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

    		FillPositions();
            // The designer leaves the box checked, so clearing it here raises CheckedChanged,
            // which disables the formula inputs and sets an empty formula.
            this.formulaCheckBox.Checked = false;
			// Setting the index raises SelectedIndexChanged, which sets the labels to Centered.
			this.positionComboBox.SelectedIndex = this.positionComboBox.Items.IndexOf(LabelsPosition.Centered);
            this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
			// The reload follows the data source being added so the chart is rebuilt with the
			// Points1 data in place.
			this.chartViewer1.Reload();
		}

		private void positionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
				labels.Position = (LabelsPosition)this.positionComboBox.SelectedItem;
		}

		private void distanceNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
				labels.Distance = (double)this.distanceNumericUpDown.Value;
		}

		private void formulaCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.formulaTextBox.Enabled = this.formulaCheckBox.Checked;
			this.formulaOKbutton.Enabled = this.formulaCheckBox.Checked;
            if (this.formulaCheckBox.Checked)
				SetFormula(this.formulaTextBox.Text);
			else
				SetFormula(string.Empty);
		}

		private void SetFormula(string formula)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
			{
				try
				{
					// If assigning the formula throws, a message box shows the error text with the
					// exception type as its caption, and the handler returns normally.
					labels.Formula = formula;
				}
                catch (Exception err)
				{
					MessageBox.Show(err.Message, err.GetType().ToString());
				}
			}
		}

		private void formulaOKbutton_Click(object sender, System.EventArgs e)
		{
			// Applies an edited formula without having to toggle the check box.
			SetFormula(this.formulaTextBox.Text);
		}

		private void angleNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
				labels.Angle = (double)(int)this.angleNumericUpDown.Value;
		}
	}
}
