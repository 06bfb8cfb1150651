/*
 * Shows a chart viewer whose layout comes from a serialized chart definition, and gives it sample
 * points when the control loads. OnLoad registers the point list under the name "Points1", which
 * the series in that definition names as its data source, then reloads the viewer so the series
 * picks up the data.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Charts;
using GarteTo.Charts.Direct;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class MultiGridLines : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public MultiGridLines()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum"
				+ "Soft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" Gr"
				+ "idStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.E"
				+ "lementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cent"
				+ "er=\"1012.5;606.25\" Margins=\"31.25; 31.25; 31.25; 62.5\" Dock=\"Client\" Size=\"2025;"
				+ "1212.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.El"
				+ "ementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete="
				+ "\"true\" MaxValue=\"100%\" Name=\"AxisX1\" MinValue=\"0\" CrossValue=\"0\"><Elements type="
				+ "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perp"
				+ "etuumSoft.Instrumentation.Model.Ticks\" id=\"7\" Length=\"37.5\" Origin=\"0\" Dock=\"Cente"
				+ "r\" Distance=\"-18.75\" SubLength=\"18.75\" Name=\"Ticks2\" SubTicksPosition=\"Center\" Sub"
				+ "Divisions=\"2\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.Ex"
				+ "pressionBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing"
				+ ".SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.M"
				+ "odel.ScaleLabels\" id=\"10\" Dock=\"Outside\" Distance=\"18.75\" MinLimit=\"1\" Name=\"Scale"
				+ "Labels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSo"
				+ "ft.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator="
				+ "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Famil"
				+ "yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mod"
				+ "el.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"GarteTo.Chart"
				+ "s.GridLines\" id=\"14\" MinLimit=\"0\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill type"
				+ "=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"64, 0, 128, 0\" /><Exp"
				+ "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id="
				+ "\"16\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Co"
				+ "lor=\"64, 255, 0, 0\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale"
				+ "Title\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-59.375\" Name=\"ScaleTitle"
				+ "1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\""
				+ "0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSettin"
				+ "gs=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo"
				+ "ntDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions "
				+ "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /><"
				+ "Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" i"
				+ "d=\"22\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrument"
				+ "ation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framew"
				+ "ork.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts."
				+ "Axis\" id=\"25\" Direction=\"Y\" Name=\"AxisY1\" CrossValue=\"0\"><Elements type=\"Perpetuu"
				+ "mSoft.Instrumentation.Model.ElementCollection\" id=\"26\"><Item type=\"GarteTo.C"
				+ "harts.GridLines\" id=\"27\" MinLimit=\"0\" Origin=\"0\" Name=\"GridLines2\" MaxLimit=\"100%\""
				+ " Step=\"2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"28\" Color=\"64, 0,"
				+ " 128, 128\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi"
				+ "ngCollection\" id=\"29\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.Soli"
				+ "dFill\" id=\"30\" Color=\"64, 255, 255, 0\" /></Item><Item type=\"GarteTo.Charts.Grid"
				+ "Lines\" id=\"31\" Origin=\"0\" Name=\"GridLines3\" MaxLimit=\"0\" Step=\"1\"><Fill type=\"Per"
				+ "petuumSoft.Framework.Drawing.SolidFill\" id=\"32\" Color=\"64, 64, 128, 0\" /><Expression"
				+ "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /><"
				+ "AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"34\" Color=\"64,"
				+ " 255, 128, 128\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"35\" Divisi"
				+ "ons=\"5\" Name=\"GridLines5\" MaxLimit=\"10%\"><Expressions type=\"GarteTo.Instrume"
				+ "ntation.Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Fra"
				+ "mework.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" Color=\"Blue\" /></Item><Item type=\"Pe"
				+ "rpetuumSoft.Charts.GridLines\" id=\"38\" MinLimit=\"90%\" Divisions=\"5\" Name=\"GridLines"
				+ "4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio"
				+ "n\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40\" Wid"
				+ "th=\"1\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" "
				+ "id=\"41\" Length=\"25\" Origin=\"0\" Dock=\"Outside\" Distance=\"-25\" SubLength=\"9.375\" Nam"
				+ "e=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"2\" Step=\"1\"><Expressions type=\"Pe"
				+ "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><Stroke t"
				+ "ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"1\" /></Item><Item "
				+ "type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"44\" Padding=\"15.625\" Orig"
				+ "in=\"0\" Dock=\"Outside\" Distance=\"-56.0625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLa"
				+ "belsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id"
				+ "=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo"
				+ ".Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Expr"
				+ "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4"
				+ "7\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"48\" Padd"
				+ "ing=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis Y\" Text"
				+ "RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Te"
				+ "xt.TextFormat\" id=\"49\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font typ"
				+ "e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"50\" FamilyName=\"Microsoft Sa"
				+ "ns Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr"
				+ "essionBindingCollection\" id=\"51\" /><Colorizer type=\"GarteTo.Instrumentation.Mo"
				+ "del.Drawing.SingleColorColorizer\" id=\"52\" Color=\"Blue\" /></Item></Elements><Expre"
				+ "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"53"
				+ "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"1\" /><"
				+ "Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"55\" /></Item><Item type=\""
				+ "GarteTo.Charts.Series\" id=\"56\" Name=\"Series1\" LegendExpression=\"&quot;Series&"
				+ "quot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"5\" ValueAxis=\"25\""
				+ "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\""
				+ " id=\"57\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"58\" DefaultLineW"
				+ "idth=\"8\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Width="
				+ "\"10\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio"
				+ "n\" id=\"60\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"61\" /><B"
				+ "indings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"62\"><Item type=\"Perp"
				+ "etuumSoft.Charts.SeriesBinding\" id=\"63\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><I"
				+ "tem type=\"GarteTo.Charts.SeriesBinding\" id=\"64\" PropertyName=\"X\" SeriesValueNa"
				+ "me=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Title\" id=\"65\" Pad"
				+ "ding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;68.25\" Size="
				+ "\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Multi GridLines \"><Font type=\"Pe"
				+ "rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"66\" Underline=\"Off\" Size=\"15.75\" B"
				+ "old=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework."
				+ "Drawing.SolidFill\" id=\"67\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrume"
				+ "ntation.Model.ExpressionBindingCollection\" id=\"68\" /></Item><Item type=\"GarteTo"
				+ ".Charts.Legend\" id=\"69\" DockingStyle=\"Outside\" Center=\"127.6875;191\" Size=\"255.375;"
				+ "109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near"
				+ "\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" FamilyName=\"Mi"
				+ "crosoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\""
				+ "71\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi"
				+ "onBindingCollection\" id=\"72\" /></Item></Elements><Palette type=\"GarteTo.Charts"
				+ ".PaletteRainbow\" id=\"73\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex"
				+ "pressionBindingCollection\" id=\"74\" /></Item></Elements><Parameters type=\"PerpetuumS"
				+ "oft.Instrumentation.Model.ParameterCollection\" id=\"75\" /><Fill type=\"GarteTo."
				+ "Framework.Drawing.LinearGradientFill\" id=\"76\" EndColor=\"LightCyan\" StartColor=\"Laven"
				+ "derBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC"
				+ "ollection\" id=\"77\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollecti"
				+ "on\" id=\"78\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiGridLines
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiGridLines";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Hands design-time editing to the embedded chart viewer.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds one point per value, with the array index as X, so the 14 values give X from 0 to
		/// 13.
		/// </summary>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList result = new ArrayList();
		
			double[] values = new double[]{ 8, 11, 11, 7, 3, 2, 1.5, 0, -3, -7, -6, -1, 0, 3};

			for (int i = 0; i < values.Length; i++)			
				result.Add(new Point(i, values[i]));
			
			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			// Reload follows the Add so the chart rebinds to the newly added source.
			this.chartViewer1.Reload();
    	}
	}
}
