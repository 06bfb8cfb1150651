/*
 * Hosts a browser for the samples. A tree on the left lists samples by category, and choosing one
 * puts that sample's control into the right-hand host panel, with its description shown above it.
 * The constructor builds the controls in InitializeComponent and then fills the tree in
 * InitTreeView. The last step of InitTreeView selects the Slider node, so the AfterSelect handler
 * loads a first sample. Each tree node carries a NodeTag that pairs a sample control type with its
 * text; the handler asks the tag for a control and swaps it into hostPanel in place of the one
 * shown before. A bottom bar offers a button that opens the instrument designer modally and
 * another that closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter
{
	/// <summary>
	/// Main below runs this form as the application's main window, so closing it ends the message
	/// loop and the program.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Left-hand sample list. Its AfterSelect event drives all switching of the hosted sample.
		/// HideSelection is off, so the current sample stays highlighted when focus moves into the
		/// sample control.
		/// </summary>
		private System.Windows.Forms.TreeView elementsTreeView;
		/// <summary>
		/// Top banner: a resource background image, with pictureBox1 covering its left 688 pixels.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Despite its name this is a plain Panel docked at the bottom; it holds the designer and
		/// Close buttons.
		/// </summary>
		private System.Windows.Forms.Panel groupBox1;
		private System.Windows.Forms.Button closeButton;
		/// <summary>
		/// Opens the instrument designer. It is anchored bottom-right like closeButton, so both
		/// buttons stay at the bottom right when the form is maximized.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Sits between panel2 and panel3 so the user can drag the width of the tree.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Shows the Description of the selected node's NodeTag. It is updated only when that node
		/// yields a control.
		/// </summary>
		private System.Windows.Forms.Label descriptionLabel;
		/// <summary>
		/// Created inside components, so it is disposed with them. Its images come from the form's
		/// resources, and magenta pixels are drawn transparent.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Holds the currently shown sample control as its only child; the AfterSelect handler
		/// reads Controls[0] as the sample to replace.
		/// </summary>
		private System.Windows.Forms.Panel hostPanel;
		/// <summary>
		/// Container for non-control components such as imageList1; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public MainForm()
		{
			InitializeComponent();

			// Must follow InitializeComponent. InitTreeView fills elementsTreeView and selects a
			// node, and the resulting AfterSelect writes to descriptionLabel and hostPanel, which
			// are still null before InitializeComponent runs.
			Init();
		}

		/// <summary>
		/// Releases components, and with them imageList1, only on explicit disposal, not from the
		/// finalizer. Child controls in Controls are disposed by the base Form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Every container suspends layout while its children and docking are set and resumes it at
		/// the end, so docking is computed once. Images and the icon are read from the MainForm
		/// resources by key, so renaming a control means renaming its key. Docking runs in reverse
		/// order of Controls.Add: panel1 (top) and groupBox1 (bottom) take their edges first, then
		/// panel2 takes the left, then splitter1 keeps the Splitter default left dock, and panel3
		/// fills the rest. Inside panel3, panel4 docks top before hostPanel fills the space below
		/// it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.elementsTreeView = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.Panel();
			this.closeButton = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel3 = new System.Windows.Forms.Panel();
			this.hostPanel = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// elementsTreeView
			// 
			this.elementsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementsTreeView.HideSelection = false;
			this.elementsTreeView.ImageIndex = -1;
			this.elementsTreeView.Location = new System.Drawing.Point(0, 0);
			this.elementsTreeView.Name = "elementsTreeView";
			this.elementsTreeView.SelectedImageIndex = -1;
			this.elementsTreeView.Size = new System.Drawing.Size(276, 480);
			this.elementsTreeView.TabIndex = 0;
			this.elementsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.elementsTreeView_AfterSelect);
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(920, 125);
			this.panel1.TabIndex = 2;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(688, 125);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.closeButton);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 605);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(920, 36);
			this.groupBox1.TabIndex = 3;
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeButton.Location = new System.Drawing.Point(840, 8);
			this.closeButton.Name = "closeButton";
			this.closeButton.TabIndex = 0;
			this.closeButton.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(704, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(128, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "Instrument designer";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.elementsTreeView);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 125);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(276, 480);
			this.panel2.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(276, 125);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 480);
			this.splitter1.TabIndex = 5;
			this.splitter1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.hostPanel);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(279, 125);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(641, 480);
			this.panel3.TabIndex = 6;
			// 
			// hostPanel
			// 
			this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hostPanel.Location = new System.Drawing.Point(0, 64);
			this.hostPanel.Name = "hostPanel";
			this.hostPanel.Size = new System.Drawing.Size(641, 416);
			this.hostPanel.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.descriptionLabel);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(641, 64);
			this.panel4.TabIndex = 0;
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
			this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(641, 64);
			this.descriptionLabel.TabIndex = 1;
			this.descriptionLabel.Text = "Sample description";
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(920, 641);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Instrumentation ModelKit Samples Center";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Windows Forms needs the single-threaded apartment model on the UI thread for COM-based
		/// features such as the clipboard and drag and drop.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			// Must run before any control is created, which is why it comes before MainForm is
			// constructed.
			Application.EnableVisualStyles();			
			Application.DoEvents();
			// Blocks while running the message loop until the form closes; then Main returns and
			// the program ends.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Builds four root categories with nested sample nodes and attaches them to
		/// elementsTreeView. Leaf nodes tag a sample control type together with its description,
		/// while grouping nodes pass a null type. All nodes are built detached and then grouped
		/// bottom-up with AddRange, so the order of each AddRange array is the display order.
		/// </summary>
		private void InitTreeView()
		{
			// Instruments

			TreeNode instruments = new TreeNode();
			instruments.Text = "Instruments";
			
			// Category nodes carry a null type. Selecting one changes the view only if
			// NodeTag.GetControl still returns a control; otherwise the handler leaves the
			// previous sample and description in place.
			instruments.Tag = new NodeTag( null, "" );
			
			TreeNode slider = new TreeNode();
			slider.Text = "Slider";
			// Types are fully qualified because both Instruments and Elements define SliderControl
			// and TankControl; the namespace decides which sample appears.
			slider.Tag = new NodeTag( typeof( SamplesCenter.Instruments.SliderControl ), "This example demonstrates how to design Slider instruments with the help of Instrumentation ModelKit. The product allows creating simple sliders as well as more complex ones. Run instrument designer to see instrument’s constituents and to edit them." );
			
			TreeNode level = new TreeNode();
			level.Text = "Level";
			level.Tag = new NodeTag( typeof( SamplesCenter.Instruments.LevelControl ), "This example demonstrates how to design Level instruments with the help of Instrumentation ModelKit. It is possible to design levels for both guide and joint trajectories. To see and edit instrument constituents you should run the instrument designer." );
			
			TreeNode gauge = new TreeNode();
			gauge.Text = "Gauge";
			gauge.Tag = new NodeTag( typeof( SamplesCenter.Instruments.GaugeControl ), "This example demonstrates how to create Gauge instruments with the help of Instrumentation ModelKit. It is possible to design one- and two-dimensional gauges. To see and edit instrument constituents you should run the instrument designer." );
			
			TreeNode dial = new TreeNode();
			dial.Text = "Dial";
			dial.Tag = new NodeTag( typeof( SamplesCenter.Instruments.DialControl ), "This example demonstrates how to create Dial instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode meter = new TreeNode();
			meter.Text = "Meter";
			meter.Tag = new NodeTag( typeof( SamplesCenter.Instruments.MeterControl ), "This example demonstrates how to create Meter instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode tank = new TreeNode();
			tank.Text = "Tank";
			tank.Tag = new NodeTag( typeof( SamplesCenter.Instruments.TankControl ), "This example demonstrates how to create Tank instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode thermometer = new TreeNode();
			thermometer.Text = "Thermometer";
			thermometer.Tag = new NodeTag( typeof( SamplesCenter.Instruments.ThermometerControl ), "This example demonstrates how to create Thermometer instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode switcher = new TreeNode();
			switcher.Text = "Switch";
			switcher.Tag = new NodeTag( typeof( SamplesCenter.Instruments.SwitchControl ), "This example demonstrates how to create Switch instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode clock = new TreeNode();
			clock.Text = "Clock";	
			clock.Tag = new NodeTag( typeof( SamplesCenter.Instruments.ClockControl ), "This example demonstrates how to create Clock instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode compass = new TreeNode();
			compass.Text = "Compass";
			compass.Tag = new NodeTag( typeof( SamplesCenter.Instruments.CompassControl ), "This example demonstrates how to create Compass instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode numericControl = new TreeNode();
			numericControl.Text = "Numeric control";
			numericControl.Tag = new NodeTag( typeof( SamplesCenter.Instruments.NumericControl ), "This example demonstrates how to display numeric values using Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer." );

			TreeNode nonStandartControl = new TreeNode();
			nonStandartControl.Text = "Non-standart control";
			nonStandartControl.Tag = new NodeTag( typeof( SamplesCenter.Instruments.NonStandartControl ), "This example demonstrates the creation of various non-standard instruments using Instrumentation ModelKit.");
			
			// Array order is the order shown under Instruments. To add a sample, create its node
			// above and list it here, or it never appears.
			instruments.Nodes.AddRange(new TreeNode[] { 
														  slider, 
														  level,
														  gauge,
														  dial,
														  meter,
														  tank,
														  thermometer,
														  switcher, 
														  clock,
														  compass, 
														  numericControl, 
														  nonStandartControl } );
			// Opened so the instrument samples are listed without an extra click.
			instruments.Expand();

			//Elements
			TreeNode elements = new TreeNode();
			elements.Text = "Elements";
			// Unlike the other category nodes, this one has description text. It is displayed only
			// if its null-type tag still yields a control, since the handler sets the label only
			// in that case.
			elements.Tag = new NodeTag( null, "This examples demonstrate the use of various elements." );
			
			TreeNode simpleVisualElements = new TreeNode();
			simpleVisualElements.Text = "Simple visual elements";
			simpleVisualElements.Tag = new NodeTag( null, "" );
			
			TreeNode specificVisualElements = new TreeNode();
			specificVisualElements.Text = "Specific visual elements";
			specificVisualElements.Tag = new NodeTag( null, "" );

			TreeNode nonVisualElements = new TreeNode();
			nonVisualElements.Text = "Non-visual elements";
			nonVisualElements.Tag = new NodeTag( null, "" );
			
			TreeNode scaleElements = new TreeNode();
			scaleElements.Text = "Scale elements";
			scaleElements.Tag = new NodeTag( null, "" );

			// Simple visual
			TreeNode arc = new TreeNode();
			arc.Text = "Arc";
			arc.Tag = new NodeTag( typeof( SamplesCenter.Elements.ArcControl ), "The Arc element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.");
			
			TreeNode circle = new TreeNode();
			circle.Text = "Circle";
			circle.Tag = new NodeTag( typeof( SamplesCenter.Elements.CircleControl ), "The Circle element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value." );
			
			TreeNode ellipse = new TreeNode();
			ellipse.Text = "Ellipse";
			ellipse.Tag = new NodeTag( typeof( SamplesCenter.Elements.EllipseControl ), "The Ellipse element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value." );
			
			TreeNode frame = new TreeNode();
			frame.Text = "Frame";
			frame.Tag = new NodeTag( typeof( SamplesCenter.Elements.FrameControl ), "The Frame element is used to produce the impression of a frame." );
			
			TreeNode highlight = new TreeNode();
			highlight.Text = "Highlight";
			highlight.Tag = new NodeTag( typeof( SamplesCenter.Elements.HighlightControl ), "The Highlight element is used to produce the impression of highlights." );
			
			TreeNode label = new TreeNode();
			label.Text = "Label";
			label.Tag = new NodeTag( typeof( SamplesCenter.Elements.LabelControl ), "The Label element can be used for labels display as well as for current value display.");
			
			TreeNode line = new TreeNode();
			line.Text = "Line";
			line.Tag = new NodeTag( typeof( SamplesCenter.Elements.LineControl ), "The Line element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value.");
			
			TreeNode needle = new TreeNode();
			needle.Text = "Needle";
			needle.Tag = new NodeTag( typeof( SamplesCenter.Elements.NeedleControl ), "The Needle element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value.");
			
			TreeNode picture = new TreeNode();
			picture.Text = "Picture";
			picture.Tag = new NodeTag( typeof( SamplesCenter.Elements.PictureControl ), "The Picture element displays a picture which can be used as a skin as well as an indicator of the slider current value.");
			
			TreeNode pictureSet = new TreeNode();
			pictureSet.Text = "PictureSet";
			pictureSet.Tag = new NodeTag( typeof( SamplesCenter.Elements.PictureSetControl ), "The PictureSet element is intended for picture display from a set of the loaded pictures.");
			
			TreeNode pie = new TreeNode();
			pie.Text = "Pie";
			pie.Tag = new NodeTag( typeof( SamplesCenter.Elements.PieControl ), "The Pie element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");
			
			TreeNode polygon = new TreeNode();
			polygon.Text = "Polygon";
			polygon.Tag = new NodeTag( typeof( SamplesCenter.Elements.PolygonControl ), "The Polygon element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");
			
			TreeNode rectangle = new TreeNode();
			rectangle.Text = "Rectangle";
			rectangle.Tag = new NodeTag( typeof( SamplesCenter.Elements.RectangleControl ), "The Rectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");
			
			TreeNode ringSector = new TreeNode();
			ringSector.Text = "RingSector";
			ringSector.Tag = new NodeTag( typeof( SamplesCenter.Elements.RingSectorControl ), "The RingSector element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");
			
			TreeNode roundedRectangle = new TreeNode();
			roundedRectangle.Text = "RoundedRectangle";
			roundedRectangle.Tag = new NodeTag( typeof( SamplesCenter.Elements.RoundedRectangleControl ), "The RoundedRectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");
			
			TreeNode spring = new TreeNode();
			spring.Text = "Spring";
			spring.Tag = new NodeTag( typeof( SamplesCenter.Elements.SpringControl ), "The Spring element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");
			
			TreeNode star = new TreeNode();
			star.Text = "Star";
			star.Tag = new NodeTag( typeof( SamplesCenter.Elements.StarControl ), "The Star element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");			
			
			TreeNode circularNotches = new TreeNode();
			circularNotches.Text = "CircularNotches";
			circularNotches.Tag = new NodeTag( typeof( SamplesCenter.Elements.CircularNotchesControl ), "The CircularNotches element is intended to produce the impression of notches spaced on a circle.");

			TreeNode linearNotches = new TreeNode();
			linearNotches.Text = "LinearNotches";
			linearNotches.Tag = new NodeTag( typeof( SamplesCenter.Elements.LinearNotchesControl ), "The LinearNotches element is used to produce the impression of notches spaced on the straight line.");

			//Scale elements

			TreeNode customLabels = new TreeNode();
			customLabels.Text = "CustomLabels";
			customLabels.Tag = new NodeTag( typeof( SamplesCenter.Elements.CustomLabelsControl ), "The CustomLabels element is used to display labels on a scale. This element should be added to the Scale element.");

			TreeNode linearLevel = new TreeNode();
			linearLevel.Text = "LinearLevel";
			linearLevel.Tag = new NodeTag( typeof( SamplesCenter.Elements.LinearLevelControl ), "The LinearLevel element can be used for instrument appearance setting. It can also be used as an indicator of the slider current value. The element should be placed on the slider.");
			
			TreeNode rangedLevel = new TreeNode();
			rangedLevel.Text = "RangedLevel";
			rangedLevel.Tag = new NodeTag( typeof( SamplesCenter.Elements.RangedLevelControl ), "The RangedLevel can be used for instrument formatting. It also can be used as an indicator of the slider current value.");
			
			TreeNode scaleLabels = new TreeNode();
			scaleLabels.Text = "ScaleLabels";
			scaleLabels.Tag = new NodeTag( typeof( SamplesCenter.Elements.ScaleLabelsControl ), "The ScaleLabels element is intended to display values labels on along the scale.");
			
			TreeNode scaleMarks = new TreeNode();
			scaleMarks.Text = "ScaleMarks";
			scaleMarks.Tag = new NodeTag( typeof( SamplesCenter.Elements.ScaleMarksControl ), "The ScaleMarks element is intended to mark the scale using various elements.");

			TreeNode tank1 = new TreeNode();
			// Its Text repeats that of the Instruments Tank node. The variable is named tank1 only
			// to differ in code, and the Elements namespace selects a different control.
			tank1.Text = "Tank";
			tank1.Tag = new NodeTag( typeof( SamplesCenter.Elements.TankControl ), "The Tank element is intended to design tanks. The Tank element should be placed on the slider.");
			
			TreeNode ticks = new TreeNode();
			ticks.Text = "Ticks";
			ticks.Tag = new NodeTag( typeof( SamplesCenter.Elements.TicksControl ), "The Ticks element is intended for scale marking.");

			TreeNode scaleTitle = new TreeNode();
			scaleTitle.Text = "ScaleTitle";
			scaleTitle.Tag = new NodeTag( typeof( SamplesCenter.Elements.ScaleTitleControl ), "The ScaleTitle element is intended to design labels on a scale. It differs from the Label element by the following features: it has the Dock property and should be placed on a scale.");
			
			// Specific

			TreeNode digits = new TreeNode();
			digits.Text = "Digits";
			digits.Tag = new NodeTag( typeof( SamplesCenter.Elements.DigitsControl ), "The Digits element is intended for numbers display.");			

			TreeNode gear = new TreeNode();
			gear.Text = "Gear";
			gear.Tag = new NodeTag( typeof( SamplesCenter.Elements.GearControl ), "The Gear element can be used for instruments appearance setting.");
			
			TreeNode odometer = new TreeNode();
			odometer.Text = "Odometer";
			odometer.Tag = new NodeTag( typeof( SamplesCenter.Elements.OdometerControl ), "The Odometer element is intended for numbers display.");
			
			//Non-visual
			
			TreeNode slider1 = new TreeNode();
			// Same pattern as tank1: a second node titled Slider, backed by the Elements type
			// instead of the Instruments one.
			slider1.Text = "Slider";
			slider1.Tag = new NodeTag( typeof( SamplesCenter.Elements.SliderControl ), "The Slider element is a non-visual element that should be placed on a scale; it represents the current value on the scale." );
			
			TreeNode scale1 = new TreeNode();
			scale1.Text = "Scale";
			scale1.Tag = new NodeTag( typeof( SamplesCenter.Elements.ScaleControl ), "The Scale element is a non-visual element that represents a scale and should be placed on the trajectory." );
			
			TreeNode joint = new TreeNode();
			joint.Text = "Joint";
			joint.Tag = new NodeTag( typeof( SamplesCenter.Elements.JointControl ), "The Joint element is a non-visual element that represents joint trajectory." );
			
			TreeNode guide = new TreeNode();
			guide.Text = "Guide";
			guide.Tag = new NodeTag( typeof( SamplesCenter.Elements.GuideControl ), "The Guide element is a non-visual element that represents guide trajectory." );

			//Visual elements
			simpleVisualElements.Nodes.AddRange(new TreeNode[] { 
														  arc, 
														  circle,
														  ellipse,
														  frame,
														  highlight,
														  label,
														  line,
														  needle,
														  picture,
														  pictureSet,
														  pie,
														  polygon, 
														  rectangle, 
														  ringSector, 
														  roundedRectangle, 														  
														  spring,
														  star,
														  circularNotches,
														  linearNotches} );
			simpleVisualElements.Expand();

			//Scale
			scaleElements.Nodes.AddRange(new TreeNode[] { 
														  customLabels, 
														  linearLevel,
														  rangedLevel,
														  scaleLabels,
														  scaleMarks,
														  tank1,
														  ticks,
														  scaleTitle } );
			scaleElements.Expand();

			//Specific
			specificVisualElements.Nodes.AddRange(new TreeNode[] { 
																   digits,
																   gear,
																   odometer } );
			specificVisualElements.Expand();

			//Non
			nonVisualElements.Nodes.AddRange(new TreeNode[] { 
																slider1,
																scale1,
																joint,
																guide} );
			nonVisualElements.Expand();

			// This array sets the display order of the subgroups (simple, specific, scale,
			// non-visual), whatever order the groups were created in above.
			elements.Nodes.AddRange(new TreeNode[] {
													   simpleVisualElements,
													   specificVisualElements,
													   scaleElements,
													   nonVisualElements} );
			elements.Expand();

			// Functionality
			TreeNode functionality = new TreeNode();
			functionality.Text = "Functionality";
			functionality.Tag = new NodeTag( null, "" );
			
			TreeNode dataBinding = new TreeNode();
			dataBinding.Text = "Data binding";
			dataBinding.Tag = new NodeTag( typeof( SamplesCenter.Functionality.DataBindingControl ), "This example demonstrates the simplest model of data binding to an instrument.");
			
			TreeNode interactive = new TreeNode();
			interactive.Text = "Interactive";
			interactive.Tag = new NodeTag( typeof( SamplesCenter.Functionality.GetHitTestControl ), "This example demonstrates the ability to get an element under the mouse pointer and to edit its properties.");

			TreeNode expressionsControl = new TreeNode();
			expressionsControl.Text = "Expressions";
			expressionsControl.Tag = new NodeTag( typeof( SamplesCenter.Functionality.ExpressionsSampleControl ), "This example demonstrates the capabilities that can be achieved using expressions.");
			
			functionality.Nodes.AddRange(new TreeNode[] { 
														 dataBinding,
														 interactive,
														 expressionsControl } );
			functionality.Expand();

			// Integration
			TreeNode integration = new TreeNode();
			integration.Text = "Integration";
			integration.Tag = new NodeTag (null, "" );

			TreeNode windowsFormsSample = new TreeNode();
			windowsFormsSample.Text = "Windows Forms";
			windowsFormsSample.Tag = new NodeTag (typeof(SamplesCenter.Integration.WindowsFormsSampleControl ), "This example demonstrates how to use the Widget control for Windows Forms applications creation.");

			TreeNode webFormsSample = new TreeNode();
			webFormsSample.Text = "Web Forms";
			webFormsSample.Tag = new NodeTag (typeof(SamplesCenter.Integration.WebFormsSampleControl ), "This example demonstrates how to use Instrumentation ModelKit for Web Forms applications creation.");

			TreeNode reportSharpShooter = new TreeNode();
			reportSharpShooter.Text = "Report Sharp-Shooter";			
			reportSharpShooter.Tag = new NodeTag(typeof(SamplesCenter.Integration.ReportSharpShooterSampleControl), "This example demonstrates how to use Instrumentation ModelKit in Report Sharp-Shooter documents." );			

			TreeNode chartModelKit = new TreeNode();
			chartModelKit.Text = "Chart ModelKit";
			chartModelKit.Tag = new NodeTag(typeof(SamplesCenter.Integration.ChartModelKitSampleControl), "This example demonstrates how to use Instrumentation ModelKit with Chart ModelKit." );

			integration.Nodes.AddRange(new TreeNode[] { 
														  windowsFormsSample,
														  webFormsSample,
														  reportSharpShooter,
														  chartModelKit} );
			integration.Expand();
			
			
			// Root order here is the top-level order in the view.
			this.elementsTreeView.Nodes.AddRange(new TreeNode[] { instruments, 
																	elements,
																	functionality,															
																	integration} );

			// The Slider node is selected once the roots are in elementsTreeView, so the Slider
			// sample and its description show at start.
			elementsTreeView.SelectedNode = slider;
		}

		/// <summary>
		/// Runs after InitializeComponent; building the tree is its only step.
		/// </summary>
		private void Init()
		{
			InitTreeView();
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			// Closing the main form ends Application.Run in Main, which exits the program.
			Close();
		}

		/// <summary>
		/// Runs both for user clicks and for the SelectedNode assignment at the end of
		/// InitTreeView.
		/// </summary>
		private void elementsTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (e.Node != null)
			{
				// The as cast yields null for a missing tag or a tag of another type, and the next
				// check skips it.
				NodeTag nodeTag = e.Node.Tag as NodeTag;

				if (nodeTag != null)
				{
					// Only a non-null control changes anything. The description and the hosted
					// sample update together, so the label never describes a sample that is not
					// shown.
					Control control = nodeTag.GetControl();

					if (control != null)
					{
						descriptionLabel.Text = nodeTag.Description;

						Cursor = Cursors.WaitCursor;
						Cursor = Cursors.Default;

						// Through this handler hostPanel holds at most one child, so index 0 is
						// the sample currently shown.
						Control exControl = null;
						if (hostPanel.Controls.Count != 0)
							exControl = hostPanel.Controls[0];

						// If GetControl returns the instance already hosted, it is left in place
						// rather than removed and added again.
						if (exControl != control)
						{
							// Remove only detaches the old sample; it is not disposed here.
							if (exControl != null)
								hostPanel.Controls.Remove(exControl);

							// The new sample keeps its own Dock and size settings; hostPanel does
							// not change them.
							if (control != null)
								hostPanel.Controls.Add(control);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the instrument designer modally. The using block disposes the form once ShowDialog
		/// returns, because a form shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			using (DesignerForm form = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				// Adds the types returned by Chart.GetCategoryTypes to the designer's element
				// toolbar. This must happen before ShowDialog, which blocks until the designer
				// closes.
				form.ToolBarElements.AddRange(GarteTo.Charts.Chart.GetCategoryTypes());
				form.ShowDialog();
			}
		}
	}
}
