/*
 * Checks that the engine reports its information, that chart times count in seconds, that a
 * drawing area and a random table can be made, and that every chart kind renders a BMP of its own
 * size.
 */
using System;
using System.Text;
using ChartDirector.Internal;
using Xunit;

public class ChartTests
{
	[Fact]
	public void EngineInformationComesBack()
	{
		Assert.Equal(1, Chart.getVersion());
		Assert.StartsWith("Chart engine stand-in", Chart.getDescription());
		Assert.StartsWith("Chart engine stand-in", Chart.getCopyright());
	}

	[Fact]
	public void ChartTimeCountsSeconds()
	{
		Assert.Equal(Chart.chartTime(1970, 1, 1, 0, 0, 0) + 90061, Chart.chartTime2(90061));
		// 2024 is a leap year, so the span crosses February 29: 60 + 86400 + 1 = 86461 seconds.
		Assert.Equal(Chart.chartTime(2024, 2, 28, 23, 59, 0) + 86461, Chart.chartTime(2024, 3, 1, 0, 0, 1));
	}

	[Fact]
	public unsafe void NewDrawAreaHasPointer()
	{
		Assert.True(new DrawArea().getPtr() != null);
	}

	[Fact]
	public void RanTableIsMade()
	{
		Assert.NotNull(new RanTable(7, 3, 10));
	}

	[Fact]
	public unsafe void EveryChartKindRendersBmpOfItsSize()
	{
		BaseChart[] charts = { new XYChart(301, 200, 0, 0, 0), new PieChart(302, 201, 0, 0, 0), new PolarChart(303, 202, 0, 0, 0), new MultiChart(304, 203, 0, 0, 0) };
		for (int i = 0; i < charts.Length; i++)
		{
			byte[] image = charts[i].makeChart2(0);
			Assert.Equal("BM", Encoding.ASCII.GetString(image, 0, 2));
			// In the BMP header, offset 2 holds the file size, 18 the width, 22 the height and 28
			// the bits per pixel.
			Assert.Equal(image.Length, BitConverter.ToInt32(image, 2));
			Assert.Equal(301 + i, BitConverter.ToInt32(image, 18));
			Assert.Equal(200 + i, BitConverter.ToInt32(image, 22));
			Assert.Equal(24, BitConverter.ToInt16(image, 28));
			Assert.True(charts[i].makeChart3().getPtr() != null);
		}
	}
}
