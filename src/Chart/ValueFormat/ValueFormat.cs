// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.ValueFormat
{
	public class ValueFormat : System.Windows.Forms.UserControl
	{
	}
}
