#pragma warning disable 1591

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Stacked100Area : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Stacked100Area()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts." +
				"Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1750;1212.5\" GridStep=\"50\" Name=\"Chart\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item ty" +
				"pe=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"875;606.25\" Dock=\"Client\" Size=\"1750;12" +
				"12.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"" +
				"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"25\" Origin=\"0\" Dock=\"Outside\" Dis" +
				"tance=\"0\" SubLength=\"12.5\" Name=\"Ticks2\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ScaleLabels\" id=\"10\" Dock=\"Outside\" Distance=\"25\" Name=\"ScaleLabels1\" Text" +
				"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><I" +
				"tem type=\"GarteTo.Charts.GridLines\" id=\"14\" UseDescreteValues=\"true\" Name=\"GridLines1\"><" +
				"Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"LightGoldenrodYellow\" " +
				"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16" +
				"\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Gainsbo" +
				"ro\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=" +
				"\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment" +
				"=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framewor" +
				"k.Text.TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\"" +
				" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorCo" +
				"lorizer\" id=\"22\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArro" +
				"w\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"26\" Name=\"Series1\" LegendE" +
				"xpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /><View type=\"Per" +
				"petuumSoft.Charts.Stacked100AreaSeriesView\" id=\"28\" TopValue=\"100\"><Stroke type=\"PerpetuumSof" +
				"t.Framework.Drawing.SimpleStroke\" id=\"29\" Width=\"1\" /></View><Fill type=\"GarteTo.Frame" +
				"work.Drawing.SolidFill\" id=\"30\" Color=\"196, 255, 0, 0\" /><Elements type=\"GarteTo.Instr" +
				"umentation.Model.ElementCollection\" id=\"31\" /><Values type=\"GarteTo.Charts.SeriesValu" +
				"eCollection\" id=\"32\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"33\"" +
				" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"34\"><Item typ" +
				"e=\"GarteTo.Charts.SeriesBinding\" id=\"35\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item " +
				"type=\"GarteTo.Charts.SeriesBinding\" id=\"36\" PropertyName=\"X\" SeriesValueName=\"Argument" +
				"\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"37\" Name=\"Series2\" Legend" +
				"Expression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /><View type=\"Perpet" +
				"uumSoft.Charts.Stacked100AreaSeriesView\" id=\"39\" TopValue=\"100\"><Stroke type=\"GarteTo.F" +
				"ramework.Drawing.SimpleStroke\" id=\"40\" Width=\"1\" /></View><Fill type=\"GarteTo.Framewor" +
				"k.Drawing.SolidFill\" id=\"41\" Color=\"196, 255, 160, 0\" /><Elements type=\"GarteTo.Instrum" +
				"entation.Model.ElementCollection\" id=\"42\" /><Values type=\"GarteTo.Charts.SeriesValueCo" +
				"llection\" id=\"43\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"44\" Wid" +
				"th=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"45\"><Item type=\"Pe" +
				"rpetuumSoft.Charts.SeriesBinding\" id=\"46\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item ty" +
				"pe=\"GarteTo.Charts.SeriesBinding\" id=\"47\" PropertyName=\"X\" SeriesValueName=\"Argument\" " +
				"/></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"48\" Name=\"Series3\" LegendEx" +
				"pression=\"&quot;Series3&quot;\" AutoArgument=\"false\" DataSource=\"Points3\"><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\" /><View type=\"Perpetu" +
				"umSoft.Charts.Stacked100AreaSeriesView\" id=\"50\" TopValue=\"100\"><Stroke type=\"GarteTo.Fra" +
				"mework.Drawing.SimpleStroke\" id=\"51\" Width=\"1\" /></View><Fill type=\"GarteTo.Framework." +
				"Drawing.SolidFill\" id=\"52\" Color=\"196, 255, 255, 0\" /><Elements type=\"GarteTo.Instrumen" +
				"tation.Model.ElementCollection\" id=\"53\" /><Values type=\"GarteTo.Charts.SeriesValueColl" +
				"ection\" id=\"54\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"55\" Width" +
				"=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"56\"><Item type=\"Per" +
				"petuumSoft.Charts.SeriesBinding\" id=\"57\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type" +
				"=\"GarteTo.Charts.SeriesBinding\" id=\"58\" PropertyName=\"X\" SeriesValueName=\"Argument\" />" +
				"</Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"59\" Direction=\"Y\" MaxValue=\"105" +
				"%\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"60\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"61\" Paddi" +
				"ng=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3\" MaxLimit=" +
				"\"100%\" OddLabelsDistance=\"0\" Step=\"20\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"62\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"65\" Length=\"25\" Origin=\"0\" Distance=\"0" +
				"\" SubLength=\"9.375\" Name=\"Ticks1\" Step=\"10\"><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"66\" /><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"67\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"68" +
				"\" Origin=\"0\" Name=\"GridLines2\" Step=\"20\"><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"69\" /><Stroke type=\"GarteTo.Framework.Drawing.Sim" +
				"pleStroke\" id=\"70\" Width=\"1\" Color=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ScaleTitle\" id=\"71\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"120.125\" Name=\"ScaleT" +
				"itle2\" Text=\"Axis Y (%)\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Tex" +
				"tFormat\" id=\"72\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"73\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"74\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"" +
				"75\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"76\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
				"troke\" id=\"77\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"78\" /></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"79\" Distance=\"0\" Name=" +
				"\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" i" +
				"d=\"80\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"82\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Charts.Title\" id=\"83\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\"" +
				" Center=\"875;68.25\" Size=\"1750;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Stacked100 Are" +
				"a\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"84\" Underline=\"Off\" Size" +
				"=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framewo" +
				"rk.Drawing.SolidFill\" id=\"85\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"86\" /></Item><Item type=\"GarteTo.Charts.Leg" +
				"end\" id=\"87\" DockingStyle=\"Outside\" Center=\"138.625;260\" Size=\"277.25;247\" DockingType=\"L" +
				"eft\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"88\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type" +
				"=\"GarteTo.Framework.Drawing.SolidFill\" id=\"89\" Color=\"Black\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"90\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"91\" /" +
				"></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollectio" +
				"n\" id=\"92\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"93\" EndCo" +
				"lor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"94\" /><Styles type=\"GarteTo.Instrumentation.S" +
				"tyles.StyleCollection\" id=\"95\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 416);
			this.chartViewer1.TabIndex = 4;
			// 
			// Stacked100Area
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Stacked100Area";
			this.Size = new System.Drawing.Size(560, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Starts designer for chartViewer1.
		/// </summary>	
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		System.Collections.IEnumerable GetDataForSeries1()
		{
			System.Collections.ArrayList dataObject = new System.Collections.ArrayList();
			double[] yValues = { 3, 5, 10, 5.6, 7.5, 3.4, 5, 5.5 };                        
			for (int i = 0; i < yValues.Length; i++)
			{
				dataObject.Add(new Point(i, yValues[i]));
			}
			return dataObject;
		}
		
		System.Collections.IEnumerable GetDataForSeries2()
		{
			System.Collections.ArrayList dataObject = new System.Collections.ArrayList();
			double[] yValues = { 6, 4, 3, 6, 7.5, 9, 7, 4 };                        
			for (int i = 0; i < yValues.Length; i++)
			{
				dataObject.Add(new Point(i, yValues[i]));
			}
			return dataObject;
		}
		
		System.Collections.IEnumerable GetDataForSeries3()
		{
			System.Collections.ArrayList dataObject = new System.Collections.ArrayList();
			double[] yValues = { 2, 0, 3, 2, 4, 6, 8, 8.5 };                        
			for (int i = 0; i < yValues.Length; i++)
			{
				dataObject.Add(new Point(i, yValues[i]));
			}
			return dataObject;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			
			this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
			this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries2(), "Points2"));
			this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries3(), "Points3"));
			this.chartViewer1.Reload();
		}
	}
}
#pragma warning restore 1591
