/*
 * Lists the files of one folder in a DataCube grid, grouped by upper-cased extension and creation
 * year, with each file's length in kilobytes as the fact. OnLoad starts from the system directory.
 * The button opens a folder dialog and reloads the cube from the chosen folder. The path box is
 * read-only, so the dialog is the only way to change the folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;
using System.IO;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	public class BusinessObjectsControl1 : System.Windows.Forms.UserControl
	{
		private DataCube filesDataCube;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox pathTextBox;
		private System.Windows.Forms.Button showFolderDialogButton;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.ComponentModel.IContainer components = null;

		public BusinessObjectsControl1()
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
					components.Dispose();
			
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.filesDataCube = new GarteTo.Olap.DataCube();
			this.panel1 = new System.Windows.Forms.Panel();
			this.showFolderDialogButton = new System.Windows.Forms.Button();
			this.pathTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// filesDataCube
			// 
			this.filesDataCube.Caption = "Files";
			this.filesDataCube.Layout = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Olap.DataCubeSettings"" id=""1"" version=""2""><DataCubeLayout type=""GarteTo.Olap.DataCubeLayout"" id=""2""><InactiveFields type=""GarteTo.Olap.FieldsCollection"" id=""3""><Item type=""GarteTo.Olap.Field"" id=""4"" DisplayExpression="""" Expression=""DirectoryName"" Caption=""DirectoryName"" /><Item type=""GarteTo.Olap.Field"" id=""5"" DisplayExpression="""" Expression=""Name"" Caption=""Name"" /><Item type=""GarteTo.Olap.Field"" id=""6"" DisplayExpression="""" Expression=""CreationTimeUtc"" Caption=""CreationTimeUtc"" /></InactiveFields><YDimensions type=""GarteTo.Olap.FieldsCollection"" id=""7""><Item type=""GarteTo.Olap.Field"" id=""8"" DisplayExpression="""" Expression=""toUpper(Extension)"" Caption=""Extension"" /></YDimensions><XDimensions type=""GarteTo.Olap.FieldsCollection"" id=""9""><Item type=""GarteTo.Olap.Field"" id=""10"" DisplayExpression="""" Expression=""getYear(CreationTimeUtc)"" Caption=""Creation Year"" /></XDimensions><Facts type=""GarteTo.Olap.FieldsCollection"" id=""11""><Item type=""GarteTo.Olap.Field"" id=""12"" Format=""0.00 Kb"" DisplayExpression="""" Expression=""Length  / 1024"" Caption=""Length (Kb)"" /></Facts></DataCubeLayout><StyleSheet type=""GarteTo.Olap.StyleSheet"" id=""13"" Name=""Style4""><ActiveCellStyle type=""GarteTo.Olap.CellStyle"" id=""14"" ForeColor=""White"" ContentAlignment=""MiddleRight"" BackColor=""Black"" /><OddRowFactStyle type=""GarteTo.Olap.CellStyle"" id=""15"" ContentAlignment=""MiddleRight"" BackColor=""LightBlue"" /><TotalStyle type=""GarteTo.Olap.CellStyle"" id=""16"" ContentAlignment=""MiddleRight"" BackColor=""DodgerBlue"" Font=""Arial, 10pt"" /><EvenRowFactStyle type=""GarteTo.Olap.CellStyle"" id=""17"" ContentAlignment=""MiddleRight"" Font=""Arial, 10pt"" /><FieldCaptionStyle type=""GarteTo.Olap.CellStyle"" id=""18"" ForeColor=""White"" BackColor=""Blue"" Font=""Arial, 10pt"" /><FactBorder type=""GarteTo.Olap.CellBorder"" id=""19"" /><MainTotalStyle type=""GarteTo.Olap.CellStyle"" id=""20"" ForeColor=""LightGray"" ContentAlignment=""MiddleRight"" BackColor=""Blue"" Font=""Arial, 10pt"" /><TableCaptionStyle type=""GarteTo.Olap.CellStyle"" id=""21"" ForeColor=""White"" BackColor=""Blue"" Font=""Arial, 9.75pt, style=Bold"" /><XDimensionStyle type=""GarteTo.Olap.CellStyle"" id=""22"" BackColor=""DarkGray"" Font=""Arial, 10pt"" ProgressBarColor=""Silver"" /><GroupTotalStyle type=""GarteTo.Olap.CellStyle"" id=""23"" ContentAlignment=""MiddleRight"" BackColor=""LightSkyBlue"" Font=""Arial, 10pt"" /><YDimensionStyle type=""GarteTo.Olap.CellStyle"" id=""24"" BackColor=""DarkGray"" Font=""Arial, 10pt"" /><DimensionBorder type=""GarteTo.Olap.CellBorder"" id=""25"" HorizontalLineColor=""SlateGray"" VerticalLineColor=""SlateGray"" /></StyleSheet></root>";
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.showFolderDialogButton,
																				 this.pathTextBox,
																				 this.label1});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(616, 40);
			this.panel1.TabIndex = 1;
			// 
			// showFolderDialogButton
			// 
			this.showFolderDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.showFolderDialogButton.Location = new System.Drawing.Point(408, 6);
			this.showFolderDialogButton.Name = "showFolderDialogButton";
			this.showFolderDialogButton.Size = new System.Drawing.Size(24, 23);
			this.showFolderDialogButton.TabIndex = 2;
			this.showFolderDialogButton.Text = "...";
			this.showFolderDialogButton.Click += new System.EventHandler(this.showFolderDialogButton_Click);
			// 
			// pathTextBox
			// 
			this.pathTextBox.Location = new System.Drawing.Point(48, 8);
			this.pathTextBox.Name = "pathTextBox";
			this.pathTextBox.ReadOnly = true;
			this.pathTextBox.Size = new System.Drawing.Size(360, 20);
			this.pathTextBox.TabIndex = 1;
			this.pathTextBox.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Path:";
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 40);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(616, 260);
			this.dataCubeGrid1.Source = this.filesDataCube;
			this.dataCubeGrid1.TabIndex = 2;
			// 
			// BusinessObjectsControl1
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dataCubeGrid1,
																		  this.panel1});
			this.Name = "BusinessObjectsControl1";
			this.Size = new System.Drawing.Size(616, 300);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion		

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			pathTextBox.Text = Environment.SystemDirectory;
			// Mono on Linux has no system directory; the runtime's own folder stands in for it.
			if (pathTextBox.Text.Length == 0)
				pathTextBox.Text = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
			// GetFiles returns only the folder's top-level files, not those in subfolders, and it
			// throws if the folder does not exist.
			filesDataCube.DataSource = new DirectoryInfo(pathTextBox.Text).GetFiles();
			filesDataCube.RaiseDataCubeChanged();
		}

		private void showFolderDialogButton_Click(object sender, System.EventArgs e)
		{
			// The dialog opens at the folder currently shown.
			folderBrowserDialog1.SelectedPath = pathTextBox.Text;
			// Cancelling leaves both the path and the data unchanged.
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				pathTextBox.Text = folderBrowserDialog1.SelectedPath;
				filesDataCube.DataSource = new DirectoryInfo(pathTextBox.Text).GetFiles();
				// Here the grid is recalculated, whereas OnLoad raises the cube's change event
				// instead.
				dataCubeGrid1.Recalculate();
			}
		}
	}
}
