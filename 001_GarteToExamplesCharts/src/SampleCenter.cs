/*
 * Runs the sample browser: a maximized window whose left tree lists chart samples and whose right
 * side shows the chosen one. Form1_Load fills the tree through AddNode, giving each node a
 * SampleTag with a description and an optional control type, then selects the first node. Each
 * selection lands in treeView1_AfterSelect, which shows the description, creates the sample
 * control on first use, caches it in the tag and swaps it into hostPanel. The Run Designer button
 * is enabled only when the selected node's cached control is a BaseUserControl, and its click
 * hands off to that control's RunDesigner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Examples.Charts.GettingStarted;
using GarteTo.Examples.Charts.ChartTypes;
using GarteTo.Examples.Charts.ChartsElementsUsing;
using GarteTo.Examples.Charts.DataSources;
using GarteTo.Examples.Charts.Features;
using GarteTo.Examples.Charts.Dashboard;
using GarteTo.Examples.Charts.UsingInRSS;
using GarteTo.Examples.Charts.UsingWithOLAP;

namespace GarteTo.Examples.Charts {
	/// <summary>
	/// Form laid out as a header image strip, a bottom bar with Close, the sample tree on the left
	/// beside a splitter, and a fill area holding the description strip above hostPanel.
	/// </summary>
	public class SampleCenter : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Holds at most one sample control at a time; treeView1_AfterSelect treats Controls[0] as
		/// the one currently shown.
		/// </summary>
		private System.Windows.Forms.Panel hostPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Starts disabled and is re-evaluated after every selection by CheckBaseControl.
		/// </summary>
		private System.Windows.Forms.Button runDesignerButton;
		/// <summary>
		/// Shows the selected node's description, including for group nodes that have no sample
		/// control.
		/// </summary>
		private System.Windows.Forms.Label descriptionLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable GettingStarted;
		private System.Data.DataColumn ID;
		private System.Data.DataColumn Sales;

		/// <summary>
		/// InitializeComponent adds panel3 first and panel1 last to the form; docked controls are
		/// laid out starting from the last one in the collection, so the header and the Close bar
		/// span the full width and the tree, splitter and fill area share the band between them.
		/// </summary>
		public SampleCenter() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed components are released only on explicit disposal; child controls still on
			// the form are handled by base.Dispose.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SampleCenter));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel3 = new System.Windows.Forms.Panel();
			this.hostPanel = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.runDesignerButton = new System.Windows.Forms.Button();
			this.dataSet1 = new System.Data.DataSet();
			this.GettingStarted = new System.Data.DataTable();
			this.ID = new System.Data.DataColumn();
			this.Sales = new System.Data.DataColumn();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GettingStarted)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(960, 125);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(691, 125);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.button1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 718);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(960, 40);
			this.panel2.TabIndex = 1;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Location = new System.Drawing.Point(880, 8);
			this.button1.Name = "button1";
			this.button1.TabIndex = 0;
			this.button1.Text = "Close";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView1.HideSelection = false;
			this.treeView1.ImageIndex = -1;
			this.treeView1.Location = new System.Drawing.Point(0, 125);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = -1;
			this.treeView1.Size = new System.Drawing.Size(208, 593);
			this.treeView1.TabIndex = 2;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(208, 125);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 593);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.hostPanel);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(211, 125);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(749, 593);
			this.panel3.TabIndex = 4;
			// 
			// hostPanel
			// 
			this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hostPanel.Location = new System.Drawing.Point(0, 64);
			this.hostPanel.Name = "hostPanel";
			this.hostPanel.Size = new System.Drawing.Size(749, 529);
			this.hostPanel.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.descriptionLabel);
			this.panel4.Controls.Add(this.runDesignerButton);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.DockPadding.All = 8;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(749, 64);
			this.panel4.TabIndex = 0;
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
			this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.descriptionLabel.Location = new System.Drawing.Point(8, 8);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(605, 48);
			this.descriptionLabel.TabIndex = 2;
			this.descriptionLabel.Text = "Sample description";
			// 
			// runDesignerButton
			// 
			this.runDesignerButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.runDesignerButton.Enabled = false;
			this.runDesignerButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.runDesignerButton.Location = new System.Drawing.Point(613, 8);
			this.runDesignerButton.Name = "runDesignerButton";
			this.runDesignerButton.Size = new System.Drawing.Size(128, 48);
			this.runDesignerButton.TabIndex = 1;
			this.runDesignerButton.Text = "Run Designer";
			this.runDesignerButton.Click += new System.EventHandler(this.runDesignerButton_Click);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.GettingStarted});
			// 
			// GettingStarted
			// 
			this.GettingStarted.Columns.AddRange(new System.Data.DataColumn[] {
																				  this.ID,
																				  this.Sales});
			this.GettingStarted.TableName = "GettingStarted";
			// 
			// ID
			// 
			this.ID.ColumnName = "ID";
			// 
			// Sales
			// 
			this.Sales.ColumnName = "Sales";
			// 
			// SampleCenter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(960, 758);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SampleCenter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Chart ModelKit Samples Center";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GettingStarted)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			// Visual styles are enabled before the form is constructed, because controls created
			// earlier would not pick them up.
			Application.EnableVisualStyles();
			Application.DoEvents();
			// Shows the form and runs the message loop until the form is closed.
			Application.Run(new SampleCenter());
		}

		/// <summary>
		/// Creates a node under parent, or as a root when parent is null, and tags it with a
		/// SampleTag; a null controlType marks a group node that only shows its description.
		/// </summary>
		private TreeNode AddNode(string text, Type controlType, TreeNode parent, string description, params object[] parameters) {
			TreeNode node = new TreeNode( text );
			if (parent != null)
				parent.Nodes.Add( node );
			else
				treeView1.Nodes.Add( node );
			// Every node gets a tag, which treeView1_AfterSelect relies on when it reads
			// Description without a null check.
			node.Tag = new SampleTag( controlType, description );
			return node;
		}

		/// <summary>
		/// Builds the whole tree once at load; root order matters because the final step selects
		/// Nodes[0], so Getting Started must stay the first root added.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e) {
			AddNode("Getting Started", typeof(GettingStartedControl), null, "A simple example of Chart ModelKit utilization. DataSet is used as data source. Data is grouped by years.");

			// Group node: the returned node becomes the parent of the following samples, and its
			// null type leaves the host panel unchanged when it is selected.
			TreeNode node = AddNode("Chart types", null, null, "These exaples demonstrate different chart types.");
			AddNode("Bar", typeof(Bar), node, "This example demonstrates Bar chart. You can change type of displayed elements.");
			AddNode("StackedBar", typeof(StackedBar), node, "This example demonstrates StackedBar chart. You can change type of displayed elements.");
			AddNode("Stacked100Bar", typeof(Stacked100Bar), node, "This example demonstrates Stacked100Bar chart. You can change type of displayed elements.");
			AddNode("Pie", typeof(Pie), node, "This example demonstrates Pie chart. You can change start angle as well as internal and external chart raidus.");
			AddNode("PieViewTypes", typeof(PieViewTypes), node, "This example demonstrates Pie chart with multiple series. You can change axes location relatively each other.");
			AddNode("Line", typeof(Line), node, "This example demonstrates Line chart.");
			AddNode("StepLine", typeof(StepLine), node, "This example demonstrates StepLine chart.");
			AddNode("Spline", typeof(Spline), node, "This example demonstrates Spline chart.");
			AddNode("Points", typeof(Points), node, "This example demonstrates Points chart.");
			AddNode("Buble", typeof(Buble), node, "This example demonstrates Buble chart.");
			AddNode("Area", typeof(Area), node, "This example demonstrates Area chart.");
			AddNode("SplineArea", typeof(SplineArea), node, "This example demonstrates SplineArea chart.");
			AddNode("StackedArea", typeof(StackedArea), node, "This example demonstrates StackedArea chart.");
			AddNode("Stacked100Area", typeof(Stacked100Area), node, "This example demonstrates Stacked100Area chart.");
			AddNode("Stock", typeof(Stock), node, "This example demonstrates Stock chart. You can change ReductionValue.");
			AddNode("CandleStick", typeof(CandleStick), node, "This example demonstrates CandleStick chart. You can change ReductionValue.");
			AddNode("MultiSeries", typeof(MultiSeries1), node, "This example demonstrates the use of multiple different series in a single chart.");
			AddNode("Tank", typeof(Tank), node, "This example demonstrates Tank chart.");
			AddNode("Level", typeof(Level), node, "This example demonstrates Level chart.");
			AddNode("SpectrumAnalyser", typeof(SpectrumAnalyser), node, "This example demonstrates Level chart.");
			AddNode("Thermometer", typeof(Thermometer), node, "This example demonstrates Thermometer chart.");
			AddNode("Thermometers", typeof(Thermometers), node, "This example demonstrates Thermometer chart.");

			// Nested groups (Axis, Labels, GridLines, Ticks, Title) hang off chartsNode, giving a
			// three-level branch; MultiArea goes back directly under chartsNode.
			TreeNode chartsNode = AddNode("Chart Elements using", null, null, "These examples demonstrate the ability to use various elements for charts creation.");
			AddNode("All elements using", typeof(AllElementsUsing), chartsNode, "This example demonstrates the ability to manage visibility of various chart elements.");

			TreeNode axesNode = AddNode("Axis", null, chartsNode, "These examples demonstrate the ability to adjust chart axis as well as ability to use multiple axes.");
			AddNode("Axis", typeof(AxisExample), axesNode, "This example demonstrates ability to assign axes position relatively each other and to modify their direction. More over, you can swap argument axis for value axis.");
			AddNode("MultiAxis", typeof(MultiAxis), axesNode, "This example demonstrates the ability to use multiple axes of the same direction in a single chart.");
			AddNode("Legend", typeof(Legend), chartsNode, "This example demonstrates legend features. You can change legend position and displaying type: by series or by series elements.");

			TreeNode labelsNode = AddNode("Labels", null, chartsNode, "These examples demonstrate features of various Labels types.");
			AddNode("ValueLabels", typeof(ValueLabelsExample), labelsNode, "This example demonstrates ValueLabels element features. You can customize position and distance of the element.");
			AddNode("Multi ValueLabels", typeof(MultiValueLabels), labelsNode, "This example demonstrates simultaneous use of multiple ValueLabels in a single series.");
			AddNode("ScaleLabels", typeof(ScaleLabelsExample), labelsNode, "This example demonstrates ScaleLabels features. You can customize various parameters influencing ValueLabels position as well as data displayed in it.");
			AddNode("CustomLabels", typeof(CustomLabelsExample), labelsNode, "This example demonstrates CustomLabels features. It is possible to display arbitrary strings on the axes.");

			TreeNode gridlinesNode = AddNode("GridLines", null, chartsNode, "These examples demonstrate GridLines element features.");
			AddNode("GridLines Example", typeof(GridLinesExample), gridlinesNode, "This example demonstrates the ability to customize the GridLines element.");
			AddNode("Multi GridLines", typeof(MultiGridLines), gridlinesNode, "This example demonstrates the ability to use multiple GrisLines in a single chart.");

			TreeNode ticksNode = AddNode("Ticks", null, chartsNode, "These examples demonstrate features of the Ticks element intended for displaying axes ticks.");
			AddNode("Ticks", typeof(TicksExample), ticksNode, "This example demonstrates the ability to adjust the Ticks element.");
			AddNode("MultiTicks", typeof(MultiTicks), ticksNode, "This example demonstrates the use of multiple Ticks elements on a single axis.");

			TreeNode titleNode = AddNode("Title", null, chartsNode, "These examples demonstrate the use of the Title element intended for displaying chart title.");
			AddNode("Title", typeof(TitleExample), titleNode, "This example demonstrates the ability to adjust the Title element. You can change title position and text angle.");
			AddNode("MultiTitle", typeof(MultiTitle), titleNode, "This example demonstrates the use of multiple titles in a single shart.");

			AddNode("MultiArea", typeof(MultiArea), chartsNode, "This example demonstrates the use of multiple ChartArea elements in a single chart.");

			// Data sources splits into two sub-groups, one by kind of source and one by binding
			// style.
			TreeNode dataNode = AddNode("Data sources", null, null, "These examples demonstrate work with data sources.");
			TreeNode sourceNode = AddNode("Data sources types", null, dataNode, "These examples demonstrate work with data sources of different types.");
			AddNode("ADO data source", typeof(AdoDataSource), sourceNode, "This example demonstrates work with ADO.NET data source. Data is transferred to DataSet which is a data source for the chart.");
			AddNode("Custom business object", typeof(CustomBusinessObject), sourceNode, "This example demonstrates the use of a set of business-objects as a data source.");
			AddNode("Other data source", typeof(SystemBusinessObject), sourceNode, "This example demonstrates the use of system library structure collection as a data source. Chart displays total processor time for running processes.");
			AddNode("Multi DataSource", typeof(MultiDataSorcesExample), sourceNode, "This example demonstrates the use of two unconnected DataSets as data sources for two different series.");

			TreeNode bindingNode = AddNode("Data sources binding", null, dataNode, "These examples demonstrate the use of DataSource.");
			AddNode("Linear Binding", typeof(LinearDataSource), bindingNode, "This example demonstrates linear binding of data to a series. One value from a data source corresponds to one value of the series.");
			AddNode("Aggregate", typeof(AggregateDataSource), bindingNode, "This example demonstrates the ability to aggregate data. Various values from a data source having equal Arguments are aggregated: corresponding Values are summerized.");
			AddNode("Grouping", typeof(GrouppingExample), bindingNode, "This example demonstrates the ability to divide data from a data source into multiple series. Division is performed by the Splitter field value.");
			AddNode("Sorting", typeof(SortingExample), bindingNode, "This example demostrates the ability to sort data inside every series and the ability to sort series.");
			AddNode("Nested data source", typeof(NestedDataSource), bindingNode, "This example demonstrates work with nested datasource.");

			TreeNode featuresNode = AddNode("Features", null, null, "These examples demonstrate additional features of Chart ModelKit.");
			AddNode("Using expression", typeof(Expression), featuresNode, "This example demonstrates the use of expressions for assigning binding to a data source.");
			AddNode("Interactive", typeof(Interactive), featuresNode, "This example demonstrates the ability to get object under the mouse pointer and edit its properties.");
			AddNode("Serialization", typeof(Serialization), featuresNode, "This example demonstrates the ability to save chart to a file and to read chart from a file");
			AddNode("Print and export", typeof(PrintAndExport), featuresNode, "This example demonstrates the ability to export charts to image and to print chart.");
			AddNode("Ocilloscope", typeof(Oscilloscope), featuresNode, "This example demonstrates creation of an oscilloscope using of the Chart ModelKit");
			AddNode("Localization", typeof(LocalizationExample), featuresNode, "This example demonstrates the ability to localize the product.");
			AddNode("Transparent series", typeof(TransparentSeries), featuresNode, "This example demonstrates a transparent series.");

			TreeNode dashboardNode = AddNode("Using DashboardViewer control", null, null, "These examples demonstrate the use of DashboardViewer control");
			AddNode("Using DashboardViewer", typeof(DashboardUsing), dashboardNode, "These example demonstrate the use Chart ModelKit with Instrumnetation ModelKit. A chart and different indicators are used on the same instrument.");

			TreeNode usingInRSSNode = AddNode("Using in Report Shart-Shooter", null, null, "These examples demonstrate the use of Chart ModelKit in Report Sharp-Shooter");
			AddNode("Using in Report Shart-Shooter", typeof(ChartInRSS), usingInRSSNode, "Тhis example demonstrates the ude of charts in Report Sharp-Shooter. The report desplays charts for sales of every product type.");
			AddNode("Charts types in Report Shart-Shooter", typeof(ChartsTypesInRSS), usingInRSSNode, "Тhis example demonstrates the use of various chart series in Report Sharp-Shooter.");
			AddNode("Chart and OLAP in Report Shart-Shooter", typeof(ChartAndOlapInRSS), usingInRSSNode, "Тhis example demonstrates combined use of Charts and OLAP for creating reports in Report Sharp-Shooter.");

			TreeNode olapNode = AddNode("Using with OLAP", null, null, "These example demonsrate the use of Chart ModelKit in OLAP ModelKit");
			AddNode("Using with OLAP DataCubeView", typeof(DataCubeViewControl), olapNode, "Тhis example demonstrates the use of data calculated in Olap cube as a data source for charts. Charts display data by every dimension.");

			// Expanding before selecting keeps every sample visible; selecting Nodes[0] raises
			// AfterSelect, which creates and shows the first sample at start-up.
			treeView1.ExpandAll();
			treeView1.SelectedNode = treeView1.Nodes[0];
		}

		/// <summary>
		/// Handles every selection, including the one made at the end of Form1_Load.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			// The wait cursor covers sample construction; the finally block restores it even if
			// creation or the swap throws.
			this.Cursor = Cursors.WaitCursor;
			try {
				if (e.Node != null) {
					SampleTag tag = e.Node.Tag as SampleTag;
					descriptionLabel.Text = tag.Description;
					// Group nodes have no control type, so only the description changes and
					// whatever sample is already in hostPanel stays visible.
					if (tag.ControlType != null) {
						Control c = tag.Control;
						// Controls are built on first selection only and cached in the tag, so
						// reselecting a node shows the same instance with its state intact; the
						// type needs a public parameterless constructor and must derive from
						// Control, or the creation or cast fails.
						if (c == null) {
							c = (Control)Activator.CreateInstance(tag.ControlType);
							c.Dock = DockStyle.Fill;
							tag.Control = c;
						}
						Control oldControl = null;
						// Controls[0] is the sample currently shown, since this handler never puts
						// more than one control into hostPanel.
						if (hostPanel.Controls.Count != 0)
							oldControl = hostPanel.Controls[0];
						// Reselecting the node already shown skips the remove and add entirely.
						if (oldControl != c) {
							if (oldControl != null) {
								// The old control is detached and hidden rather than disposed,
								// because its tag still holds it for reuse.
								hostPanel.Controls.Remove(oldControl);
								oldControl.Visible = false;
							}
							c.Visible = true;
							hostPanel.Controls.Add(c);
						}
					}
				}
			} finally {
				this.Cursor = Cursors.Default;
			}
			// Runs outside the try, so if an exception escapes above, the button keeps its
			// previous state; for a group node the tag's control is null, which disables it.
			runDesignerButton.Enabled = CheckBaseControl();
		}

		private void button1_Click(object sender, System.EventArgs e) {
			// Closing the main form ends Application.Run in Main and with it the program.
			this.Close();
		}

		/// <summary>
		/// Checks the tree's current selection rather than an event argument, and is true only when
		/// that node's cached control derives from BaseUserControl; nodes not yet shown, group
		/// nodes and other controls give false.
		/// </summary>
		private bool CheckBaseControl() {
			if (treeView1.SelectedNode != null) {
				SampleTag tag = treeView1.SelectedNode.Tag as SampleTag;
				return (tag != null) && (tag.Control is BaseUserControl);
			}
			return false;
		}

		private void runDesignerButton_Click(object sender, System.EventArgs e) {
			// The as-cast yields non-null here only because the button is enabled solely after
			// CheckBaseControl succeeded for the node still selected.
			BaseUserControl control = ((SampleTag)treeView1.SelectedNode.Tag).Control as BaseUserControl;
			control.RunDesigner();
		}

	}
}
