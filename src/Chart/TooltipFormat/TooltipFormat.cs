using System;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.TooltipFormat
{
	/// <summary>
	/// Sample panel that edits the format of the tooltips. Each change of the text is applied to
	/// Graph.TooltipFormatString at once, and the next tooltip shown over a value follows it.
	/// </summary>
	public class TooltipFormat : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Label lblFormat;
		private TextBox txtFormat;
		private Label lblPlaceholders;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TooltipFormat()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// The text box is loaded from the graph before its handler is attached.
			this.chartWinControl.Graph.TooltipFormatString = "$(SeriesTitle) in $(GroupTitle): $(Value)";
			this.txtFormat.Text = this.chartWinControl.Graph.TooltipFormatString;
			this.txtFormat.TextChanged += new EventHandler(this.txtFormat_TextChanged);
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
			this.lblFormat = new Label();
			this.txtFormat = new TextBox();
			this.lblPlaceholders = new Label();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblFormat.Location = new Point(448, 8);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new Size(200, 16);
			this.lblFormat.Text = "Tooltip format:";
			this.txtFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtFormat.Location = new Point(448, 28);
			this.txtFormat.Name = "txtFormat";
			this.txtFormat.Size = new Size(200, 20);
			this.txtFormat.TabIndex = 1;
			this.lblPlaceholders.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblPlaceholders.Location = new Point(448, 56);
			this.lblPlaceholders.Name = "lblPlaceholders";
			this.lblPlaceholders.Size = new Size(200, 80);
			this.lblPlaceholders.Text = "Placeholders:\n$(Value)\n$(PresentationValue)\n$(SeriesTitle)\n$(GroupTitle)";
			this.Controls.Add(this.lblPlaceholders);
			this.Controls.Add(this.txtFormat);
			this.Controls.Add(this.lblFormat);
			this.Controls.Add(this.chartWinControl);
			this.Name = "TooltipFormat";
			this.Size = new Size(660, 400);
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
		#endregion

		private void txtFormat_TextChanged(object sender, System.EventArgs e)
		{
			this.chartWinControl.Graph.TooltipFormatString = this.txtFormat.Text;
		}
	}
}
