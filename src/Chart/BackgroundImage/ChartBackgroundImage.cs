using System;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.BackgroundImage
{
	/// <summary>
	/// Sample panel that puts a picture from a file behind the chart. The chart stretches its
	/// BackgroundImage over its background fill and draws the title, legend and graph over it.
	/// </summary>
	public class ChartBackgroundImage : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Button btnLoadImage;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChartBackgroundImage()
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
			this.btnLoadImage = new Button();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.btnLoadImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnLoadImage.Location = new Point(448, 8);
			this.btnLoadImage.Name = "btnLoadImage";
			this.btnLoadImage.Size = new Size(108, 23);
			this.btnLoadImage.TabIndex = 1;
			this.btnLoadImage.Text = "Load image...";
			this.btnLoadImage.Click += new EventHandler(this.btnLoadImage_Click);
			this.Controls.Add(this.btnLoadImage);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ChartBackgroundImage";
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

		private void btnLoadImage_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Image files (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files (*.*)|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.LoadImage(dialog.FileName);
				}
			}
		}

		/// <summary>
		/// Makes the image in the file the chart's background. Setting BackgroundImage redraws
		/// the chart at once. Image.FromFile keeps its file open until the image is disposed, so
		/// the image that is replaced is disposed here.
		/// </summary>
		public void LoadImage(string fileName)
		{
			Image old = this.chartWinControl.BackgroundImage;
			this.chartWinControl.BackgroundImage = Image.FromFile(fileName);
			if (old != null)
			{
				old.Dispose();
			}
		}
	}
}
