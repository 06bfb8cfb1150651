/*
 * Shows randomly generated workers and their tasks in a pivot grid fed by a DataCube.
 * InitializeComponent binds the grid to the cube and gives the cube a saved layout: rows by month
 * and task name, columns by worker name, and hours spent as the fact. OnLoad then supplies the
 * worker list and names Works as a joint field, which the layout's Works.* expressions refer to.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	public class BusinessObjectsControl : System.Windows.Forms.UserControl
	{
		private DataCube dataCube;
		private DataCubeGrid dataCubeGrid1;
		private System.ComponentModel.IContainer components = null;

		public BusinessObjectsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing )
			if(components != null)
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
			this.dataCube = new GarteTo.Olap.DataCube();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.SuspendLayout();
			// 
			// dataCube
			// 
			this.dataCube.Caption = "Works";
			this.dataCube.Layout = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Olap.DataCubeSettings"" id=""1"" version=""2""><DataCubeLayout type=""GarteTo.Olap.DataCubeLayout"" id=""2""><InactiveFields type=""GarteTo.Olap.FieldsCollection"" id=""3"" /><YDimensions type=""GarteTo.Olap.FieldsCollection"" id=""4""><Item type=""GarteTo.Olap.Field"" id=""5"" DisplayExpression="""" Expression=""getMonth(Works.Date)"" Caption=""Iteration"" /><Item type=""GarteTo.Olap.Field"" id=""6"" DisplayExpression="""" Expression=""Works.Name"" Caption=""Work"" /></YDimensions><XDimensions type=""GarteTo.Olap.FieldsCollection"" id=""7""><Item type=""GarteTo.Olap.Field"" id=""8"" DisplayExpression="""" Expression=""Name"" Caption=""Worker"" /></XDimensions><Facts type=""GarteTo.Olap.FieldsCollection"" id=""9""><Item type=""GarteTo.Olap.Field"" id=""10"" DisplayExpression="""" Expression=""Works.HourSpent"" Caption=""Hour spent"" /></Facts></DataCubeLayout><StyleSheet type=""GarteTo.Olap.StyleSheet"" id=""11"" Name=""Gradient 1""><ActiveCellStyle type=""GarteTo.Olap.CellStyle"" id=""12"" BackColor=""RoyalBlue"" Font=""Arial, 8pt"" /><OddRowFactStyle type=""GarteTo.Olap.CellStyle"" id=""13"" /><TotalStyle type=""GarteTo.Olap.CellStyle"" id=""14"" BackColor=""LightSteelBlue"" Font=""Arial, 10pt"" /><EvenRowFactStyle type=""GarteTo.Olap.CellStyle"" id=""15"" BackColor=""AliceBlue"" Font=""Arial, 10pt"" /><FieldCaptionStyle type=""GarteTo.Olap.CellStyle"" id=""16"" BackColor=""LightSlateGray"" Gradient=""Vertical"" Font=""Arial, 10pt"" GradientBackColor=""LightSteelBlue"" /><FactBorder type=""GarteTo.Olap.CellBorder"" id=""17"" HorizontalLineColor=""Gainsboro"" VerticalLineColor=""Gainsboro"" /><MainTotalStyle type=""GarteTo.Olap.CellStyle"" id=""18"" BackColor=""SteelBlue"" Font=""Arial, 9.75pt, style=Bold"" /><TableCaptionStyle type=""GarteTo.Olap.CellStyle"" id=""19"" ForeColor=""White"" BackColor=""SteelBlue"" Font=""Arial, 9.75pt, style=Bold"" /><XDimensionStyle type=""GarteTo.Olap.CellStyle"" id=""20"" BackColor=""SteelBlue"" Gradient=""Vertical"" Font=""Arial, 10pt"" GradientBackColor=""LightSkyBlue"" /><GroupTotalStyle type=""GarteTo.Olap.CellStyle"" id=""21"" BackColor=""LightBlue"" Font=""Arial, 10pt"" /><YDimensionStyle type=""GarteTo.Olap.CellStyle"" id=""22"" BackColor=""SteelBlue"" Gradient=""Vertical"" Font=""Arial, 10pt"" GradientBackColor=""LightSkyBlue"" /><DimensionBorder type=""GarteTo.Olap.CellBorder"" id=""23"" HorizontalLineColor=""DarkGray"" VerticalLineColor=""DarkGray"" /></StyleSheet></root>";
			this.dataCube.ShowSingleFact = true;
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(500, 300);
			this.dataCubeGrid1.Source = this.dataCube;
			this.dataCubeGrid1.TabIndex = 0;
			// 
			// BusinessObjectsControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "BusinessObjectsControl";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
		#endregion

		

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// This runs after base.OnLoad, and each load builds a fresh random list.
			this.dataCube.DataSource = CreateWorkerList();

			this.dataCube.JointFields = new String[] {"Works"};
			// Called last, after both the data source and the joint fields are set.
			this.dataCube.RaiseDataCubeChanged();
		}


		/// <summary>
		/// Six surnames with one to four workers each give 6 to 24 workers, each holding eight Work
		/// entries that share one date.
		/// </summary>
		private IList CreateWorkerList()
		{
			ArrayList workers = new ArrayList();
			string[] lastNames = new string[] {"Brown", "Smith", "Gray", "Larman", "Lee", "Tompson"};
			Random random = new Random();

			for (int i=0; i<lastNames.Length; i++)
			{
				// Next(4) returns 0 to 3, so workerCount ranges from 1 to 4.
				int workerCount = random.Next(4) + 1;

				for (int j=0; j<workerCount; j++)
				{
					// The month offset is below workerCount. With a count of 3, dates fall 0, 1
					// or 2 months ahead of now.
					DateTime dateTime = DateTime.Now.AddMonths(random.Next(workerCount));
					Worker worker = new Worker(lastNames[i]);

					worker.Works.Add(new Work("Learning", dateTime, random.Next(10)));
					worker.Works.Add(new Work("Programming", dateTime, random.Next(100)));
					worker.Works.Add(new Work("Unit testing", dateTime, random.Next(30)));
					worker.Works.Add(new Work("Bug fix", dateTime, random.Next(10)));
					worker.Works.Add(new Work("Complex testing", dateTime, random.Next(20)));
					// The repeated name gives each worker two separate "Bug fix" entries.
					worker.Works.Add(new Work("Bug fix", dateTime, random.Next(10)));
					worker.Works.Add(new Work("Documentation", dateTime, random.Next(30)));
					worker.Works.Add(new Work("Technical support", dateTime, random.Next(10)));
					workers.Add(worker);
				}
			}

			return workers;
		}
	}
}
