// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.DrillDownEvents
{
	public class DrillDownEvents : System.Windows.Forms.UserControl
	{
	}
}
