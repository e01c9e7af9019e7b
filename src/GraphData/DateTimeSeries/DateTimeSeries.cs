// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.GraphData.DateTimeSeries
{
	public class DateTimeSeries : System.Windows.Forms.UserControl
	{
	}
}
