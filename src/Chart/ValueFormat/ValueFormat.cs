using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.ValueFormat
{
	/// <summary>
	/// Sample panel that edits the format of the data labels. Each change of the text is applied
	/// to Graph.DataLabelFormatString at once, and the labels are drawn again.
	/// </summary>
	public class ValueFormat : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.Label lblFormat;
		private System.Windows.Forms.TextBox txtFormat;
		private System.Windows.Forms.Label lblPlaceholders;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ValueFormat()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// The first $ is plain text, so the labels read as amounts, e.g. $431. The text box
			// is loaded from the graph before its handler is attached.
			this.chartWinControl.Graph.DataLabelFormatString = "$$(Value)";
			this.txtFormat.Text = this.chartWinControl.Graph.DataLabelFormatString;
			this.txtFormat.TextChanged += new System.EventHandler(this.txtFormat_TextChanged);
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
			this.lblFormat = new System.Windows.Forms.Label();
			this.txtFormat = new System.Windows.Forms.TextBox();
			this.lblPlaceholders = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// lblFormat
			// 
			this.lblFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFormat.Location = new System.Drawing.Point(448, 8);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(200, 16);
			this.lblFormat.Text = "Data label format:";
			// 
			// txtFormat
			// 
			this.txtFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFormat.Location = new System.Drawing.Point(448, 28);
			this.txtFormat.Name = "txtFormat";
			this.txtFormat.Size = new System.Drawing.Size(200, 20);
			this.txtFormat.TabIndex = 1;
			// 
			// lblPlaceholders
			// 
			this.lblPlaceholders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPlaceholders.Location = new System.Drawing.Point(448, 56);
			this.lblPlaceholders.Name = "lblPlaceholders";
			this.lblPlaceholders.Size = new System.Drawing.Size(200, 80);
			this.lblPlaceholders.Text = "Placeholders:\n$(Value)\n$(PresentationValue)\n$(SeriesTitle)\n$(GroupTitle)";
			// 
			// ValueFormat
			// 
			this.Controls.Add(this.lblPlaceholders);
			this.Controls.Add(this.txtFormat);
			this.Controls.Add(this.lblFormat);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ValueFormat";
			this.Size = new System.Drawing.Size(660, 400);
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
			this.chartWinControl.Graph.DataLabelFormatString = this.txtFormat.Text;
		}
	}
}
