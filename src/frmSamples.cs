/*
 * Main window of the sample browser: it fills a tree with FeatureTreeNode entries, each naming a
 * user control type, and shows the selected one. On selection, ShowFeature creates the control and
 * swaps it into the demo panel. For IChartSampleControl instances it then loads the requested XML
 * data set, sets the graph title, puts the chart in the property grid, fills the C# and VB tabs
 * from embedded text resources, and finally runs any ICustomDataLoader. currentNode holds the
 * feature on display so reselecting it does not rebuild the sample.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Reflection;
using System.IO;

using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples
{
	/// <summary>
	/// NET Chart Sample project
	/// </summary>
	public class frmSamples : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlDemoArea;
		private System.Windows.Forms.PropertyGrid prgControlProperties;
		private System.Windows.Forms.TextBox txtCSCode;
		private System.Windows.Forms.TabPage tabCSCode;
		private System.Windows.Forms.TabPage tabVBCode;
		private System.Windows.Forms.TextBox txtVBCode;
		private System.Windows.Forms.TabControl tabControlCode;
		private System.Windows.Forms.TabControl tabControlView;
		private System.Windows.Forms.TabPage tabFeatures;
		private System.Windows.Forms.TabPage tabProperties;
		private System.Windows.Forms.Splitter vsplitter;
		private System.Windows.Forms.Panel panelFeatureView;
		private System.Windows.Forms.TreeView treeFeatures;
		private System.Windows.Forms.Splitter hsplitter;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Last feature node passed to ShowFeature; treeFeatures_AfterSelect compares against it to
		/// skip rebuilding the same sample.
		/// </summary>
		private FeatureTreeNode currentNode = null;

		/// <summary>
		/// frmSamples. Main form of sample project.
		/// </summary>
		public frmSamples()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The order of the added icons fixes their indices: Axis 0, Chart 1, Data 2,
			// GraphTitle 3, Legend 4, Feature 5, which the category nodes below pass to their
			// TreeNode constructors.
			ImageList imgList = new ImageList();
			
			imgList.Images.Add(GetResourceIcon("NETChartWinFormsSamples.Icons.Axis.ico"));
			imgList.Images.Add(GetResourceIcon("NETChartWinFormsSamples.Icons.Chart.ico"));
			imgList.Images.Add(GetResourceIcon("NETChartWinFormsSamples.Icons.Data.ico"));
			imgList.Images.Add(GetResourceIcon("NETChartWinFormsSamples.Icons.GraphTitle.ico"));
			imgList.Images.Add(GetResourceIcon("NETChartWinFormsSamples.Icons.Legend.ico"));
			imgList.Images.Add(GetResourceIcon("NETChartWinFormsSamples.Icons.Feature.ico"));
			treeFeatures.ImageList = imgList;
			// Index 5 (Feature) is the default for nodes that set no image index of their own.
			treeFeatures.ImageIndex = 5;
			treeFeatures.SelectedImageIndex = 5;
			
			// Category nodes are plain TreeNode objects, so selecting one fails the
			// FeatureTreeNode cast in AfterSelect and shows nothing.
			TreeNode chartNode = new TreeNode("Chart",1,1);
			treeFeatures.Nodes.Add(chartNode);
			TreeNode legendNode = new TreeNode("Legend",4,4);
			treeFeatures.Nodes.Add(legendNode);
			TreeNode dataNode = new TreeNode("Data",2,2);
			treeFeatures.Nodes.Add(dataNode);
			TreeNode axisNode = new TreeNode("Axis",0,0);
			treeFeatures.Nodes.Add(axisNode);
			TreeNode titleNode = new TreeNode("GraphTitle",3,3);
			treeFeatures.Nodes.Add(titleNode);

			// ShowFeature creates these types with Activator.CreateInstance and casts to Control,
			// so each listed type must derive from Control and have a public parameterless
			// constructor.
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.ColoredChartAreas.Chart.ChartColors),"Chart Background Color"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.BackgroundImage.ChartBackgroundImage),"Chart Background Image"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.ColoredChartAreas.InitialColors.InitialColors),"Chart Groups/Series Colors Customization"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.TransparentBackGround.TransparentBackGround),"Transparent Chart Background"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.DrillDownEvents.DrillDownEvents),"Drill Down Events"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.ValueFormat.ValueFormat),"Data Label Formatting"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.TooltipFormat.TooltipFormat),"Tooltip Formatting"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.BeforePaint.BeforePaint),"BeforePaint Event"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.AfterPaint.AfterPaint),"AfterPaint Event"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.DataValueFormatted.DataValueFormatted),"DataValueFormatted Event"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.TooltipFormatted.TooltipFormatted),"TooltipFormatted Event"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.MarkerFormatted.MarkerFormatted),"MarkerFormatted Event"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.ChooseGraphType.ChooseGraphType),"Show Choose Graph Type Dialog"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.ChartProperties.ChartProperties),"Show Chart Properties Dialog"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.Printing.Printing),"Chart Printing"));
			chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.Antialiasing.Antialiasing),"Rendering Quality/Antialiasing"));
            chartNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Chart.SampleComponentDesigner.SampleComponentDesigner), "Custom Component Designer Page"));

			legendNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.ColoredChartAreas.Legend.LegendColors),"Legend Background Color"));
			legendNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Legend.LegendPosition.LegendPosition),"Legend Position"));
			legendNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Legend.FontAndBorder.LegendFontAndBorder),"Legend Borders Fonts and Markers"));
			legendNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Legend.TextLabels.LegendTextLabels),"Legend Labels Truncation and Legend to Graph ratio"));

			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.AutoDiscoverOff.AutoDiscoverOff),"Selected Series Display"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.XMLDataSource.XMLDataSource),"XMLDocument as Data Source"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.DataTableDataSource.DataTableDataSource),"DataTable as Data Source"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.CollectionDataSource.CollectionDataSource),"Collection as Data Source"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.DataSetDataSource.DataSetDataSource),"DataSet as Data Source"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.NonStandardXML.NonStandardXML),"Arbirtrary XMLDocument as Data Source"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.CustomGroups.CustomGroups),"Custom Values as Data Source"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.RealTimeData.RealTimeData),"Real Time Rendering"));
            dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.DataBinding.DataBinding), "Data Binding"));
            dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.ScatterData.ScatterData), "Scatter Graph Data Binding"));
			dataNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphData.DateTimeSeries.DateTimeSeries),"Time Based Charting"));

			axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.SmartRange.SmartRange),"Smart Axis Data Range"));
			axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.LabelDirection.LabelDirection),"Vertical or Horizontal Axis Labels"));
			axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.FixedRange.FixedRange),"Fixed Axis Range"));
			axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.LogarithmicAxis.LogarithmicAxis),"Logarithmic and Linear Axes"));
            axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.AxisTitle.AxisTitle), "Axis Title"));
			axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.SpecialValues.SpecialValues),"Special Values Markers"));
			axisNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.Axis.TicksAndGrid.TicksAndGrid),"Ticks and Grid"));

			titleNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphTitle.FontAndColor.GraphTitleFontAndColor),"Graph Title Font and Color"));
			titleNode.Nodes.Add(new FeatureTreeNode(typeof(NETChartWinFormsSamples.GraphTitle.TitlePosition.GraphTitlePosition),"Graph Title Position"));


			// AfterSelect is already wired by InitializeComponent, so setting SelectedNode here
			// raises it and the first sample is built while the form is still being constructed.
			treeFeatures.ExpandAll();
			treeFeatures.SelectedNode = chartNode.Nodes[0];
			
			// Gives the tree keyboard focus so the arrow keys move between samples right away.
			treeFeatures.Select();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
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
		private void InitializeComponent()
		{ 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSamples));
			this.pnlDemoArea = new System.Windows.Forms.Panel();
			this.prgControlProperties = new System.Windows.Forms.PropertyGrid();
			this.txtCSCode = new System.Windows.Forms.TextBox();
			this.tabControlCode = new System.Windows.Forms.TabControl();
			this.tabCSCode = new System.Windows.Forms.TabPage();
			this.tabVBCode = new System.Windows.Forms.TabPage();
			this.txtVBCode = new System.Windows.Forms.TextBox();
			this.tabControlView = new System.Windows.Forms.TabControl();
			this.tabFeatures = new System.Windows.Forms.TabPage();
			this.treeFeatures = new System.Windows.Forms.TreeView();
			this.tabProperties = new System.Windows.Forms.TabPage();
			this.vsplitter = new System.Windows.Forms.Splitter();
			this.panelFeatureView = new System.Windows.Forms.Panel();
			this.hsplitter = new System.Windows.Forms.Splitter();
			this.tabControlCode.SuspendLayout();
			this.tabCSCode.SuspendLayout();
			this.tabVBCode.SuspendLayout();
			this.tabControlView.SuspendLayout();
			this.tabFeatures.SuspendLayout();
			this.tabProperties.SuspendLayout();
			this.panelFeatureView.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDemoArea
			// 
			this.pnlDemoArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDemoArea.Location = new System.Drawing.Point(0, 0);
			this.pnlDemoArea.Name = "pnlDemoArea";
			this.pnlDemoArea.Size = new System.Drawing.Size(761, 366);
			this.pnlDemoArea.TabIndex = 1;
			// 
			// prgControlProperties
			// 
			this.prgControlProperties.CommandsVisibleIfAvailable = true;
			this.prgControlProperties.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prgControlProperties.HelpVisible = false;
			this.prgControlProperties.LargeButtons = false;
			this.prgControlProperties.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.prgControlProperties.Location = new System.Drawing.Point(0, 0);
			this.prgControlProperties.Name = "prgControlProperties";
			this.prgControlProperties.Size = new System.Drawing.Size(228, 520);
			this.prgControlProperties.TabIndex = 2;
			this.prgControlProperties.Text = "PropertyGrid";
			this.prgControlProperties.ToolbarVisible = false;
			this.prgControlProperties.ViewBackColor = System.Drawing.SystemColors.Window;
			this.prgControlProperties.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// txtCSCode
			// 
			this.txtCSCode.BackColor = System.Drawing.Color.White;
			this.txtCSCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCSCode.ForeColor = System.Drawing.Color.Navy;
			this.txtCSCode.Location = new System.Drawing.Point(0, 0);
			this.txtCSCode.Multiline = true;
			this.txtCSCode.Name = "txtCSCode";
			this.txtCSCode.ReadOnly = true;
			this.txtCSCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtCSCode.Size = new System.Drawing.Size(753, 154);
			this.txtCSCode.TabIndex = 5;
			this.txtCSCode.Text = "";
			// 
			// tabControlCode
			// 
			this.tabControlCode.Controls.Add(this.tabCSCode);
			this.tabControlCode.Controls.Add(this.tabVBCode);
			this.tabControlCode.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControlCode.Location = new System.Drawing.Point(0, 366);
			this.tabControlCode.Multiline = true;
			this.tabControlCode.Name = "tabControlCode";
			this.tabControlCode.SelectedIndex = 0;
			this.tabControlCode.Size = new System.Drawing.Size(761, 180);
			this.tabControlCode.TabIndex = 6;
			// 
			// tabCSCode
			// 
			this.tabCSCode.Controls.Add(this.txtCSCode);
			this.tabCSCode.Location = new System.Drawing.Point(4, 22);
			this.tabCSCode.Name = "tabCSCode";
			this.tabCSCode.Size = new System.Drawing.Size(753, 154);
			this.tabCSCode.TabIndex = 0;
			this.tabCSCode.Text = "C#";
			// 
			// tabVBCode
			// 
			this.tabVBCode.Controls.Add(this.txtVBCode);
			this.tabVBCode.Location = new System.Drawing.Point(4, 22);
			this.tabVBCode.Name = "tabVBCode";
			this.tabVBCode.Size = new System.Drawing.Size(753, 154);
			this.tabVBCode.TabIndex = 1;
			this.tabVBCode.Text = "VB";
			// 
			// txtVBCode
			// 
			this.txtVBCode.BackColor = System.Drawing.Color.White;
			this.txtVBCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtVBCode.ForeColor = System.Drawing.Color.Navy;
			this.txtVBCode.Location = new System.Drawing.Point(0, 0);
			this.txtVBCode.Multiline = true;
			this.txtVBCode.Name = "txtVBCode";
			this.txtVBCode.ReadOnly = true;
			this.txtVBCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtVBCode.Size = new System.Drawing.Size(753, 154);
			this.txtVBCode.TabIndex = 0;
			this.txtVBCode.Text = "";
			// 
			// tabControlView
			// 
			this.tabControlView.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControlView.Controls.Add(this.tabFeatures);
			this.tabControlView.Controls.Add(this.tabProperties);
			this.tabControlView.Dock = System.Windows.Forms.DockStyle.Left;
			this.tabControlView.Location = new System.Drawing.Point(0, 0);
			this.tabControlView.Name = "tabControlView";
			this.tabControlView.SelectedIndex = 0;
			this.tabControlView.Size = new System.Drawing.Size(236, 546);
			this.tabControlView.TabIndex = 7;
			// 
			// tabFeatures
			// 
			this.tabFeatures.Controls.Add(this.treeFeatures);
			this.tabFeatures.Location = new System.Drawing.Point(4, 4);
			this.tabFeatures.Name = "tabFeatures";
			this.tabFeatures.Size = new System.Drawing.Size(228, 520);
			this.tabFeatures.TabIndex = 0;
			this.tabFeatures.Text = "Features";
			// 
			// treeFeatures
			// 
			this.treeFeatures.BackColor = System.Drawing.SystemColors.Window;
			this.treeFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeFeatures.ForeColor = System.Drawing.SystemColors.ControlText;
			this.treeFeatures.HideSelection = false;
			this.treeFeatures.ImageIndex = -1;
			this.treeFeatures.Location = new System.Drawing.Point(0, 0);
			this.treeFeatures.Name = "treeFeatures";
			this.treeFeatures.SelectedImageIndex = -1;
			this.treeFeatures.Size = new System.Drawing.Size(228, 520);
			this.treeFeatures.TabIndex = 0;
			this.treeFeatures.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFeatures_AfterSelect);
			// 
			// tabProperties
			// 
			this.tabProperties.Controls.Add(this.prgControlProperties);
			this.tabProperties.Location = new System.Drawing.Point(4, 4);
			this.tabProperties.Name = "tabProperties";
			this.tabProperties.Size = new System.Drawing.Size(228, 520);
			this.tabProperties.TabIndex = 1;
			this.tabProperties.Text = "Properties";
			// 
			// vsplitter
			// 
			this.vsplitter.BackColor = System.Drawing.SystemColors.Desktop;
			this.vsplitter.Location = new System.Drawing.Point(236, 0);
			this.vsplitter.Name = "vsplitter";
			this.vsplitter.Size = new System.Drawing.Size(3, 546);
			this.vsplitter.TabIndex = 8;
			this.vsplitter.TabStop = false;
			// 
			// panelFeatureView
			// 
			this.panelFeatureView.Controls.Add(this.hsplitter);
			this.panelFeatureView.Controls.Add(this.pnlDemoArea);
			this.panelFeatureView.Controls.Add(this.tabControlCode);
			this.panelFeatureView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFeatureView.Location = new System.Drawing.Point(239, 0);
			this.panelFeatureView.Name = "panelFeatureView";
			this.panelFeatureView.Size = new System.Drawing.Size(761, 546);
			this.panelFeatureView.TabIndex = 9;
			// 
			// hsplitter
			// 
			this.hsplitter.BackColor = System.Drawing.SystemColors.Desktop;
			this.hsplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hsplitter.Location = new System.Drawing.Point(0, 363);
			this.hsplitter.Name = "hsplitter";
			this.hsplitter.Size = new System.Drawing.Size(761, 3);
			this.hsplitter.TabIndex = 7;
			this.hsplitter.TabStop = false;
			// 
			// frmSamples
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1000, 546);
			this.Controls.Add(this.panelFeatureView);
			this.Controls.Add(this.vsplitter);
			this.Controls.Add(this.tabControlView);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmSamples";
			this.Text = "NETChart for Windows Forms .NET examples";
			this.tabControlCode.ResumeLayout(false);
			this.tabCSCode.ResumeLayout(false);
			this.tabVBCode.ResumeLayout(false);
			this.tabControlView.ResumeLayout(false);
			this.tabFeatures.ResumeLayout(false);
			this.tabProperties.ResumeLayout(false);
			this.panelFeatureView.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Windows Forms needs the single-threaded apartment set by STAThread on this entry
			// point.
			Application.Run(new frmSamples());
		}

		private void ShowFeature(FeatureTreeNode feature)
		{
			Type contType = feature.UserControlType;
			// The cast gives null for a type that is not a Control, and the code below uses cont
			// without a check.
			Control cont = Activator.CreateInstance(contType) as Control;

			// Layout is suspended while the old sample is removed and the new one added, so the
			// panel lays out once at ResumeLayout.
			this.pnlDemoArea.SuspendLayout();
			// The old demo control is disposed, which also takes it out of the panel, so its
			// handles and timers don't outlive it.
			while (this.pnlDemoArea.Controls.Count > 0)
				this.pnlDemoArea.Controls[0].Dispose();
			this.pnlDemoArea.Controls.Clear();
			this.pnlDemoArea.Controls.Add(cont);

			// Dock is set after the control joins the panel; the layout pass it causes is held
			// until ResumeLayout.
			cont.Dock = DockStyle.Fill;
			this.pnlDemoArea.ResumeLayout();

			// Controls that don't implement IChartSampleControl are only displayed; the property
			// grid and code tabs keep what the previous sample put there.
			IChartSampleControl c = cont as IChartSampleControl;
			if (c != null)
			{
				string dataFile = string.Empty;
				// Each enum value maps to an XML file two folders above the working directory, for
				// example bin\Debug up to the project folder. A value with no case leaves dataFile
				// empty, so the chart keeps whatever data the control gave it.
				switch (c.SampleDataToLoad)
				{
					case SampleData.Series3Groups3: dataFile = "..\\..\\Series3Groups3.xml"; break;
					case SampleData.Series1Groups10:dataFile = "..\\..\\Series1Groups10.xml"; break;
					case SampleData.Series1Groups30:dataFile = "..\\..\\Series1Groups30.xml"; break;
					case SampleData.Series2Groups10:dataFile = "..\\..\\Series2Groups10.xml"; break;
					case SampleData.Series10Groups5:dataFile = "..\\..\\Series10Groups5.xml"; break;
					case SampleData.Series30Groups1:dataFile = "..\\..\\Series30Groups1.xml"; break;
				}
				if (dataFile != string.Empty)
				{
					XmlDocument doc = new XmlDocument();
					using (XmlTextReader reader = new XmlTextReader(dataFile))
					{
						// With no resolver, external DTDs and entities named in the file are not
						// fetched while loading.
						reader.XmlResolver = null;
						doc.Load(reader);
					}
                    // The loaded XmlDocument itself is bound as the chart's data source.
                    c.ChartWinControl.DataSource = doc;
				}
                // Every sample's graph title is replaced by the feature name from the tree node.
                c.ChartWinControl.GraphTitle.Text = feature.FeatureName;
				this.prgControlProperties.SelectedObject = c.ChartWinControl;

				// GetCode never throws; a missing resource yields the fallback message instead.
				this.txtVBCode.Text = GetCode(contType,true);
				this.txtCSCode.Text  = GetCode(contType,false);

				// Custom loaders run last, after the XML data source and title are set, so what
				// they load takes the place of the file data.
				ICustomDataLoader loader = cont as ICustomDataLoader;
				if (loader != null)
				{
					loader.LoadData();
				}
			}
		}

		private void treeFeatures_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			FeatureTreeNode fNode = e.Node as FeatureTreeNode;
			// Category nodes fail the FeatureTreeNode cast and return here.
			if (fNode == null)
				return;
			// Reselecting the current node keeps the running sample and its edits instead of
			// rebuilding it.
			if (this.currentNode == fNode)
				return;
			ShowFeature(fNode);
			// Updated only after ShowFeature returns, so if it throws the same node can be tried
			// again.
			currentNode = fNode;
		}

		/// <summary>
		/// Builds the resource name from the type's namespace, e.g.
		/// NETChartWinFormsSamples.ColoredChartAreas.Chart with isVB true gives
		/// NETChartWinFormsSamples.ColoredChartAreas.Chart.samplecodevb.txt. Any exception,
		/// including a missing resource, falls through to the default message.
		/// </summary>
		public virtual string GetCode(Type type, bool isVB)
		{
			string result = "Sample code is not provided for this feature.";

			try
			{
				string resourceSampleName = type.Namespace + ".samplecode"+(isVB ? "vb":"cs")+".txt";
				return GetResource(resourceSampleName );
 
			}
			catch
			{
				// using default value
			}
			return result;
		}

		/// <summary>
		/// Icons are embedded resources under the NETChartWinFormsSamples.Icons prefix; unlike
		/// GetCode there is no fallback, so a failure here ends the form's constructor.
		/// </summary>
		private System.Drawing.Icon GetResourceIcon(string name)
		{
			return new System.Drawing.Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
		}

		/// <summary>
		/// Reads the whole embedded resource as text. GetManifestResourceStream returns null for an
		/// unknown name, and StreamReader then throws, which GetCode catches. Disposing the reader
		/// also closes the resource stream.
		/// </summary>
		private string GetResource(string name)
		{
			using(StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(name)))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
