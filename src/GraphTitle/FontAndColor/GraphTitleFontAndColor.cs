/*
 * Lets the user edit a scatter line chart's title: its text, font and colour, and two indents. The
 * constructor sets the title's starting values, then copies them into the editing controls. Each
 * control writes its value straight back to chartWinControl.GraphTitle through the handlers wired
 * in InitializeComponent. Copying into the text box and the up-down controls fires their handlers
 * too, but those only store the values just read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Design;
using DataArt.Graph.ScatterGraph;

namespace NETChartWinFormsSamples.GraphTitle.FontAndColor
{
    public class GraphTitleFontAndColor : System.Windows.Forms.UserControl, IChartSampleControl
    {
        private DataArt.ChartManager.Win.ChartWinControl chartWinControl;

        private System.Windows.Forms.Label lblFontAndColor;
        private DataArt.ChartManager.Design.ChooseFontAndColorControl fcFontAndColor;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.NumericUpDown udIndent;
        private System.Windows.Forms.Label lblGraphIndent;
        private System.Windows.Forms.Label lblIndent;
        private System.Windows.Forms.NumericUpDown udGraphIndent;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public GraphTitleFontAndColor()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            DataArt.ChartManager.Chart.GraphTitle graphTitle = chartWinControl.GraphTitle;
            graphTitle.Indent = 5;
            graphTitle.GraphIndent = 5;
            graphTitle.FontColor = System.Drawing.Color.Red;
            graphTitle.Font = new Font(System.Drawing.FontFamily.GenericSerif, 12);
            graphTitle.Text = "Graph title font and color";
            
            // Goes through SetSafeUDValue because assigning a NumericUpDown a value outside
            // Minimum..Maximum throws.
            SetSafeUDValue(udIndent, graphTitle.Indent);
            SetSafeUDValue(udGraphIndent, graphTitle.GraphIndent);
            fcFontAndColor.SelectedColor = graphTitle.FontColor;
            fcFontAndColor.SelectedFont = graphTitle.Font;
            txtTitle.Text = graphTitle.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lblFontAndColor = new System.Windows.Forms.Label();
			this.fcFontAndColor = new DataArt.ChartManager.Design.ChooseFontAndColorControl();
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.udIndent = new System.Windows.Forms.NumericUpDown();
			this.lblGraphIndent = new System.Windows.Forms.Label();
			this.lblIndent = new System.Windows.Forms.Label();
			this.udGraphIndent = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.udIndent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udGraphIndent)).BeginInit();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.GraphType = "Scatter Line Chart";
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			((DataArt.Graph.ScatterGraph.ScatterLineGraph)(this.chartWinControl.Graph)).GraphSubtype = DataArt.ChartManager.Graph.FunctionalGraphType.ValueXValueY;
			this.chartWinControl.Graph.XAxis.MajorTick.CountPerParent = 2;
			this.chartWinControl.Graph.XAxis.MajorTick.GridLineDashStyle = DataArt.ChartManager.Graph.GraphDashStyle.Solid;
			this.chartWinControl.Graph.XAxis.MajorTick.OuterSize = 6;
			this.chartWinControl.Graph.XAxis.MinorTick.CountPerParent = 2;
			this.chartWinControl.Graph.XAxis.MinorTick.OuterSize = 4;
			this.chartWinControl.Graph.XAxis.SubMinorTick.CountPerParent = 5;
			this.chartWinControl.Graph.XAxis.SubMinorTick.OuterSize = 3;
			this.chartWinControl.Graph.YAxis.MajorTick.CountPerParent = 2;
			this.chartWinControl.Graph.YAxis.MajorTick.GridLineDashStyle = DataArt.ChartManager.Graph.GraphDashStyle.Solid;
			this.chartWinControl.Graph.YAxis.MajorTick.OuterSize = 6;
			this.chartWinControl.Graph.YAxis.MinorTick.CountPerParent = 2;
			this.chartWinControl.Graph.YAxis.MinorTick.OuterSize = 4;
			this.chartWinControl.Graph.YAxis.SubMinorTick.CountPerParent = 5;
			this.chartWinControl.Graph.YAxis.SubMinorTick.OuterSize = 2;
			this.chartWinControl.InitialColors = new System.Drawing.Color[] {
																				System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0))),
																				System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0))),
																				System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)))};
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(436, 364);
			this.chartWinControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// lblFontAndColor
			// 
			this.lblFontAndColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFontAndColor.Location = new System.Drawing.Point(444, 12);
			this.lblFontAndColor.Name = "lblFontAndColor";
			this.lblFontAndColor.Size = new System.Drawing.Size(100, 16);
			this.lblFontAndColor.TabIndex = 54;
			this.lblFontAndColor.Text = "Font and color";
			this.lblFontAndColor.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// fcFontAndColor
			// 
			this.fcFontAndColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fcFontAndColor.Location = new System.Drawing.Point(444, 32);
			this.fcFontAndColor.Name = "fcFontAndColor";
			this.fcFontAndColor.SelectedColor = System.Drawing.SystemColors.Control;
			this.fcFontAndColor.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.fcFontAndColor.Size = new System.Drawing.Size(208, 32);
			this.fcFontAndColor.TabIndex = 53;
			this.fcFontAndColor.TabStop = false;
			this.fcFontAndColor.Dirty += new System.EventHandler(this.fcFontAndColor_Dirty);
			// 
			// lblTitle
			// 
			this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTitle.Location = new System.Drawing.Point(444, 76);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(72, 18);
			this.lblTitle.TabIndex = 23;
			this.lblTitle.Text = "Title text";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.Location = new System.Drawing.Point(444, 96);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(212, 20);
			this.txtTitle.TabIndex = 24;
			this.txtTitle.Text = "";
			this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
			// 
			// udIndent
			// 
			this.udIndent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.udIndent.Location = new System.Drawing.Point(540, 128);
			this.udIndent.Name = "udIndent";
			this.udIndent.Size = new System.Drawing.Size(48, 20);
			this.udIndent.TabIndex = 57;
			this.udIndent.ValueChanged += new System.EventHandler(this.udIndent_ValueChanged);
			this.udIndent.Leave += new System.EventHandler(this.udIndent_ValueChanged);
			// 
			// lblGraphIndent
			// 
			this.lblGraphIndent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGraphIndent.Location = new System.Drawing.Point(444, 152);
			this.lblGraphIndent.Name = "lblGraphIndent";
			this.lblGraphIndent.Size = new System.Drawing.Size(72, 18);
			this.lblGraphIndent.TabIndex = 56;
			this.lblGraphIndent.Text = "Graph Indent";
			this.lblGraphIndent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblIndent
			// 
			this.lblIndent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIndent.Location = new System.Drawing.Point(444, 128);
			this.lblIndent.Name = "lblIndent";
			this.lblIndent.Size = new System.Drawing.Size(72, 18);
			this.lblIndent.TabIndex = 55;
			this.lblIndent.Text = "Indent";
			this.lblIndent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// udGraphIndent
			// 
			this.udGraphIndent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.udGraphIndent.Location = new System.Drawing.Point(540, 152);
			this.udGraphIndent.Name = "udGraphIndent";
			this.udGraphIndent.Size = new System.Drawing.Size(48, 20);
			this.udGraphIndent.TabIndex = 58;
			this.udGraphIndent.ValueChanged += new System.EventHandler(this.udGraphIndent_ValueChanged);
			this.udGraphIndent.Leave += new System.EventHandler(this.udGraphIndent_ValueChanged);
			// 
			// GraphTitleFontAndColor
			// 
			this.Controls.Add(this.udIndent);
			this.Controls.Add(this.lblGraphIndent);
			this.Controls.Add(this.lblIndent);
			this.Controls.Add(this.udGraphIndent);
			this.Controls.Add(this.lblFontAndColor);
			this.Controls.Add(this.fcFontAndColor);
			this.Controls.Add(this.chartWinControl);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblTitle);
			this.Name = "GraphTitleFontAndColor";
			this.Size = new System.Drawing.Size(660, 364);
			((System.ComponentModel.ISupportInitialize)(this.udIndent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udGraphIndent)).EndInit();
			this.ResumeLayout(false);

		}
		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}
		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
		}


		/// <summary>
		/// Clamps value into the control's range before assigning it. With the range left at the
		/// defaults 0..100, 5 stays 5, 150 becomes 100 and -3 becomes 0.
		/// </summary>
		public static void SetSafeUDValue(System.Windows.Forms.NumericUpDown ud, decimal value)
		{
			if(value>ud.Maximum)	ud.Value = ud.Maximum;
			else if(value<ud.Minimum) ud.Value = ud.Minimum;
			else						ud.Value = value;
		}


		private void fcFontAndColor_Dirty(object sender, System.EventArgs e)
		{
			// Both colour and font are copied whenever the chooser reports a change, whichever of
			// the two actually changed.
			chartWinControl.GraphTitle.FontColor = fcFontAndColor.SelectedColor;
			chartWinControl.GraphTitle.Font = fcFontAndColor.SelectedFont;
		}

		/// <summary>
		/// Also wired to Leave, so a number typed into the box is applied when focus moves away.
		/// The cast truncates any fraction; with the default of zero decimal places, the value is
		/// already whole.
		/// </summary>
		private void udIndent_ValueChanged(object sender, System.EventArgs e)
		{
			chartWinControl.GraphTitle.Indent = (int)udIndent.Value;
		}

		private void udGraphIndent_ValueChanged(object sender, System.EventArgs e)
		{
			chartWinControl.GraphTitle.GraphIndent = (int)udGraphIndent.Value;
		}

		private void txtTitle_TextChanged(object sender, System.EventArgs e)
		{
			chartWinControl.GraphTitle.Text = txtTitle.Text;
		}
		#endregion
	}
}
