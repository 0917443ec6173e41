namespace ChartDirector.Internal
{
//
// The part of the chart class that has the engine draw the chart.
//
public partial class BaseChart
{
	// Draw the chart in the given image format and return a copy of the image
	public unsafe byte[] makeChart(int imgFormat)
	{
		int len;
		byte *image = Module.by(impl, imgFormat, &len);
		return new System.ReadOnlySpan<byte>(image, len).ToArray();
	}

	// Get the drawing area the engine drew the chart on; the chart keeps it
	public unsafe DrawArea makeChart()
	{
		return new DrawArea(Module.be(impl));
	}
}
} // namespace ChartDirector.Internal
