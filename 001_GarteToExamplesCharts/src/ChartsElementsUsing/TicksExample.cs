/*
 * Shows a line chart built from an embedded XML chart definition and lets four spin boxes edit the
 * X-axis tick element named "Ticks1" while the chart is visible. OnLoad registers the seven
 * generated points as data source "Points1", reloads the viewer, then sets the spin boxes. Each
 * ValueChanged handler looks the ticks up again by name and writes one property: step,
 * subdivisions, main length or sub-tick length.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class TicksExample : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Label stepLabel;
		private System.Windows.Forms.NumericUpDown stepNumericUpDown;
		private System.Windows.Forms.Label subDivisionsLabel;
		private System.Windows.Forms.NumericUpDown subDivisionsNumericUpDown;
		private System.Windows.Forms.Label tickLengthLabel;
		private System.Windows.Forms.NumericUpDown tickLengthNumericUpDown;
		private System.Windows.Forms.Label subTickLabel;
		private System.Windows.Forms.NumericUpDown subTickNumericUpDown;
		private System.ComponentModel.Container components = null;

		public TicksExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();

			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.subTickLabel = new System.Windows.Forms.Label();
			this.subTickNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tickLengthLabel = new System.Windows.Forms.Label();
			this.tickLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.stepLabel = new System.Windows.Forms.Label();
			this.stepNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.subDivisionsLabel = new System.Windows.Forms.Label();
			this.subDivisionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.subTickNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tickLengthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subDivisionsNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.subTickLabel);
			this.panel1.Controls.Add(this.subTickNumericUpDown);
			this.panel1.Controls.Add(this.tickLengthLabel);
			this.panel1.Controls.Add(this.tickLengthNumericUpDown);
			this.panel1.Controls.Add(this.stepLabel);
			this.panel1.Controls.Add(this.stepNumericUpDown);
			this.panel1.Controls.Add(this.subDivisionsLabel);
			this.panel1.Controls.Add(this.subDivisionsNumericUpDown);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(648, 36);
			this.panel1.TabIndex = 0;
			// 
			// subTickLabel
			// 
			this.subTickLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.subTickLabel.Location = new System.Drawing.Point(420, 7);
			this.subTickLabel.Name = "subTickLabel";
			this.subTickLabel.Size = new System.Drawing.Size(88, 23);
			this.subTickLabel.TabIndex = 6;
			this.subTickLabel.Text = "SubTicks length:";
			// 
			// subTickNumericUpDown
			// 
			this.subTickNumericUpDown.Location = new System.Drawing.Point(512, 8);
			this.subTickNumericUpDown.Minimum = new System.Decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.subTickNumericUpDown.Name = "subTickNumericUpDown";
			this.subTickNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.subTickNumericUpDown.TabIndex = 7;
			this.subTickNumericUpDown.Value = new System.Decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   0});
			this.subTickNumericUpDown.ValueChanged += new System.EventHandler(this.subTickNumericUpDown_ValueChanged);
			// 
			// tickLengthLabel
			// 
			this.tickLengthLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tickLengthLabel.Location = new System.Drawing.Point(272, 7);
			this.tickLengthLabel.Name = "tickLengthLabel";
			this.tickLengthLabel.Size = new System.Drawing.Size(72, 23);
			this.tickLengthLabel.TabIndex = 4;
			this.tickLengthLabel.Text = "Ticks length:";
			// 
			// tickLengthNumericUpDown
			// 
			this.tickLengthNumericUpDown.Location = new System.Drawing.Point(348, 8);
			this.tickLengthNumericUpDown.Minimum = new System.Decimal(new int[] {
																					1,
																					0,
																					0,
																					0});
			this.tickLengthNumericUpDown.Name = "tickLengthNumericUpDown";
			this.tickLengthNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.tickLengthNumericUpDown.TabIndex = 5;
			this.tickLengthNumericUpDown.Value = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			this.tickLengthNumericUpDown.ValueChanged += new System.EventHandler(this.tickLengthNumericUpDown_ValueChanged);
			// 
			// stepLabel
			// 
			this.stepLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stepLabel.Location = new System.Drawing.Point(8, 8);
			this.stepLabel.Name = "stepLabel";
			this.stepLabel.Size = new System.Drawing.Size(36, 23);
			this.stepLabel.TabIndex = 0;
			this.stepLabel.Text = "Step:";
			// 
			// stepNumericUpDown
			// 
			this.stepNumericUpDown.Location = new System.Drawing.Point(44, 8);
			this.stepNumericUpDown.Maximum = new System.Decimal(new int[] {
																			  30,
																			  0,
																			  0,
																			  0});
			this.stepNumericUpDown.Minimum = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  0});
			this.stepNumericUpDown.Name = "stepNumericUpDown";
			this.stepNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.stepNumericUpDown.TabIndex = 1;
			this.stepNumericUpDown.Value = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.stepNumericUpDown_ValueChanged);
			// 
			// subDivisionsLabel
			// 
			this.subDivisionsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.subDivisionsLabel.Location = new System.Drawing.Point(120, 8);
			this.subDivisionsLabel.Name = "subDivisionsLabel";
			this.subDivisionsLabel.Size = new System.Drawing.Size(76, 23);
			this.subDivisionsLabel.TabIndex = 2;
			this.subDivisionsLabel.Text = "SubDivisions:";
			// 
			// subDivisionsNumericUpDown
			// 
			this.subDivisionsNumericUpDown.Location = new System.Drawing.Point(200, 8);
			this.subDivisionsNumericUpDown.Maximum = new System.Decimal(new int[] {
																					  20,
																					  0,
																					  0,
																					  0});
			this.subDivisionsNumericUpDown.Minimum = new System.Decimal(new int[] {
																					  1,
																					  0,
																					  0,
																					  0});
			this.subDivisionsNumericUpDown.Name = "subDivisionsNumericUpDown";
			this.subDivisionsNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.subDivisionsNumericUpDown.TabIndex = 3;
			this.subDivisionsNumericUpDown.Value = new System.Decimal(new int[] {
																					20,
																					0,
																					0,
																					0});
			this.subDivisionsNumericUpDown.ValueChanged += new System.EventHandler(this.subDivisionsNumericUpDown_ValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Cha" +
				"rts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1100\" GridStep=\"50\"" +
				" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;550" +
				"\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1100\" Name=\"ChartArea" +
				"1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item" +
				" type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"" +
				"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perpetuum" +
				"Soft.Charts.GridLines\" id=\"7\" Origin=\"0\" Name=\"GridLines1\" Step=\"2\"><Fill type=\"Per" +
				"petuumSoft.Framework.Drawing.SolidFill\" id=\"8\" Color=\"OldLace\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><AlternativeF" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" Color=\"LemonChiffon\" /></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"11\" Origin=\"0\" Do" +
				"ck=\"Outside\" Distance=\"-15.4375\" Name=\"ScaleLabels3\" TextRotationMode=\"Screen\" OddLabe" +
				"lsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"12" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Fram" +
				"ework.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"15\" Padding=\"15.625\" " +
				"Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle1\" Text=\"Axis Y\" TextRotationMode=\"Sc" +
				"reen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"17\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"18\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorCo" +
				"lorizer\" id=\"19\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"20\" /><Stroke type=\"GarteTo.Fr" +
				"amework.Drawing.SimpleStroke\" id=\"21\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.Sha" +
				"rpAngleAxisArrow\" id=\"22\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"23\" Name" +
				"=\"AxisX\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
				"ection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"25\" Length" +
				"=\"35\" Dock=\"Inside\" Smooth=\"false\" Distance=\"-35\" SubLength=\"20\" Name=\"Ticks1\" SubTic" +
				"ksPosition=\"Far\" RecalculateAll=\"true\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><Stroke type=\"Perp" +
				"etuumSoft.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ScaleLabels\" id=\"28\" Origin=\"0\" Dock=\"Outside\" Distance=\"2" +
				"7.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Form" +
				"at type=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"" +
				"30\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"GarteTo.Instrumen" +
				"tation.Model.ScaleTitle\" id=\"32\" Dock=\"Inside\" Distance=\"-62.5\" Name=\"ScaleTitle2\" Text" +
				"=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format" +
				" type=\"GarteTo.Framework.Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGr" +
				"oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34" +
				"\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"35\" /><Colorizer type=\"GarteTo" +
				".Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"36\" Color=\"Blue\" /></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"37\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"38\" Width=" +
				"\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"39\" /></Item><Item typ" +
				"e=\"GarteTo.Charts.Series\" id=\"40\" Name=\"Series1\" LegendExpression=\"&quot;Series&qu" +
				"ot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"23\" ScaleType=\"Numerical\"" +
				" ValueAxis=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"41\" /><View type=\"GarteTo.Charts.LineSeriesView\" id=\"42\" DefaultCo" +
				"lor=\"Black\" DefaultLineWidth=\"4\" /><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"43\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id" +
				"=\"44\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"45\"><Item type" +
				"=\"GarteTo.Charts.SeriesBinding\" id=\"46\" PropertyName=\"Y\" SeriesValueName=\"Value" +
				"\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"47\" PropertyName=\"X\" SeriesValu" +
				"eName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.Scal" +
				"eLabels\" id=\"48\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=" +
				"\"GarteTo.Framework.Text.TextFormat\" id=\"49\" UseCultureSettings=\"true\" UseGroupSep" +
				"arator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"50\" Fami" +
				"lyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"51\" /></Item><Item type=\"GarteTo.Charts.Title\" id=" +
				"\"52\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\"" +
				" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Ticks\" Alignment=\"Center\"><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"53\" Underline=\"Off\" Size=" +
				"\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"54\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"55\" /></Item><Item type=\"GarteTo" +
				".Charts.Legend\" id=\"56\" DockingStyle=\"Outside\" Center=\"131.4375;198.5\" BadgeIndent=\"0" +
				"\" Size=\"262.875;114\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Al" +
				"ignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"57\" Fami" +
				"lyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFi" +
				"ll\" id=\"58\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"59\" /></Item></Elements><Palette type=\"GarteTo.Chart" +
				"s.PaletteRainbow\" id=\"60\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"61\" /></Item></Elements><Parameters type=\"GarteTo.In" +
				"strumentation.Model.ParameterCollection\" id=\"62\" /><Fill type=\"GarteTo.Framework." +
				"Drawing.LinearGradientFill\" id=\"63\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"64" +
				"\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"65\" /></root" +
				">";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 36);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 380);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			// 
			// TicksExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "TicksExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.subTickNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tickLengthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subDivisionsNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[] {3, -5, 8, 10, 7, -2, 6};
			for (int i = 0; i < values.Length; i++)
			{
				// Arguments are spaced 5 apart, so i = 2 gives (10, 8) and the last point is (30,
				// 6).
				list.Add(new Point(i * 5, values[i]));
			}

			return list;
		}

		private Ticks GetTicks()
		{
			Ticks result = null;
			GarteTo.Charts.Chart chart = chartViewer1.Chart;
			if(chart != null)
			{
				// The result is null when no element has this name or the element is not a Ticks,
				// and every handler then does nothing.
				result = chart.GetByName("Ticks1") as Ticks;
			}

			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			this.chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(
				this.GetDataForSeries1(), "Points1"));
			// Reload comes after the data source is added, so the viewer is rebuilt with "Points1"
			// available to the series.
			this.chartViewer1.Reload();
			// Each value differs from the designer default (20, 1, 1, 1), so each assignment
			// raises its ValueChanged handler once and writes the value to the ticks.
			subDivisionsNumericUpDown.Value = 5;
			stepNumericUpDown.Value = 5;
			tickLengthNumericUpDown.Value = 35;
			subTickNumericUpDown.Value = 20;
		}

		private void subDivisionsNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			Ticks ticks = GetTicks();
			if (ticks != null)
			{
				ticks.SubDivisions = (int)subDivisionsNumericUpDown.Value;
			}	
		}

		private void stepNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			Ticks ticks = GetTicks();
			if (ticks != null)
			{
				// The spin box limits the step to 1 to 30, and it is passed as a numeric
				// SmartValue.
				ticks.Step = new SmartValue(SmartValueKind.Numeric, (double)stepNumericUpDown.Value);
			}
		}

		private void tickLengthNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			Ticks ticks = GetTicks();
			if (ticks != null)
			{
				ticks.Length = (double)tickLengthNumericUpDown.Value;
			}
		}

		private void subTickNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			Ticks ticks = GetTicks();
			if (ticks != null)
			{
				ticks.SubLength = (double)subTickNumericUpDown.Value;
			}
		}

	}
}
