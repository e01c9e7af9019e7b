using System;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.BeforePaint
{
	/// <summary>
	/// Sample panel that draws a watermark in the chart's BeforePaint event. The event comes after
	/// the background is filled and before the title, legend and graph, so they are drawn over it.
	/// </summary>
	public class BeforePaint : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private CheckBox chkWatermark;
		private readonly Color watermarkColor = Color.FromArgb(220, 224, 245);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BeforePaint()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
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
			this.chkWatermark = new CheckBox();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chartWinControl.BeforePaint += new PaintEventHandler(this.chartWinControl_BeforePaint);
			this.chkWatermark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkWatermark.Checked = true;
			this.chkWatermark.Location = new Point(448, 8);
			this.chkWatermark.Name = "chkWatermark";
			this.chkWatermark.Size = new Size(200, 20);
			this.chkWatermark.TabIndex = 1;
			this.chkWatermark.Text = "Draw watermark";
			this.chkWatermark.CheckedChanged += new EventHandler(this.chkWatermark_CheckedChanged);
			this.Controls.Add(this.chkWatermark);
			this.Controls.Add(this.chartWinControl);
			this.Name = "BeforePaint";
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

		/// <summary>
		/// Draws a large pale word across the middle of the chart, turned up to the right. Its size
		/// follows the chart's size, so that it fits; e.ClipRectangle is the whole chart.
		/// </summary>
		private void chartWinControl_BeforePaint(object sender, PaintEventArgs e)
		{
			if (!this.chkWatermark.Checked)
			{
				return;
			}
			Rectangle r = e.ClipRectangle;
			System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
			e.Graphics.TranslateTransform(r.Left + r.Width / 2f, r.Top + r.Height / 2f);
			e.Graphics.RotateTransform(-30);
			using (Font font = new Font(FontFamily.GenericSansSerif, Math.Min(r.Width / 7f, r.Height / 4f), FontStyle.Bold, GraphicsUnit.Pixel))
			using (Brush brush = new SolidBrush(this.watermarkColor))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = format.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString("SAMPLE", font, brush, 0, 0, format);
			}
			e.Graphics.Restore(state);
		}

		private void chkWatermark_CheckedChanged(object sender, System.EventArgs e)
		{
			this.chartWinControl.Invalidate();
		}
	}
}
