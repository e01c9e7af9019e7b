/*
 * Charts data read from an XML file by declaring series by name and pointing DataMember at a node
 * path, instead of relying on automatic series discovery.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.GraphData.NonStandardXML
{
	public partial class NonStandardXML : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NonStandardXML()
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

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}
		#endregion

		#region ICustomDataLoader Members

		public void LoadData()
		{
			XmlDocument xDoc = new XmlDocument();
			// The path is relative to the process working directory, two levels up; if the file is
			// missing, Load throws and no series are set up.
			using (XmlTextReader xReader = new XmlTextReader("..\\..\\NonStandardXML.xml"))
			{
				// With XmlResolver null, the reader does not fetch external resources such as a
				// referenced DTD.
				xReader.XmlResolver = null;
				xDoc.Load(xReader);
			}

            chartWinControl.Chart.Data.AutoDiscoverDataSeries = false;
            DataArt.ChartManager.Data.Series series01 = chartWinControl.Chart.Data.AddSeries(typeof(System.Int32), "@series01");
			series01.Title = "Series 1";
			DataArt.ChartManager.Data.Series series02 = chartWinControl.Chart.Data.AddSeries(typeof(System.Int32), "series02");
			series02.Title = "Series 2";
			DataArt.ChartManager.Data.Series series03 = chartWinControl.Chart.Data.AddSeries(typeof(System.Int32), "series03");
			series03.Title = "Series 3";

			// DataMember is set before DataSource, so the node path is already in place when the
			// document is bound.
			chartWinControl.DataMember = "/root/node/node";
			chartWinControl.DataSource = xDoc;

		}
		#endregion
	}
}
