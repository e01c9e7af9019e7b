// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.ChartProperties
{
	public class ChartProperties : System.Windows.Forms.UserControl
	{
	}
}
