// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.MarkerFormatted
{
	public class MarkerFormatted : System.Windows.Forms.UserControl
	{
	}
}
