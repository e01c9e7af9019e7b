// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.DataValueFormatted
{
	public class DataValueFormatted : System.Windows.Forms.UserControl
	{
	}
}
