// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Axis.SmartRange
{
	public class SmartRange : System.Windows.Forms.UserControl
	{
	}
}
