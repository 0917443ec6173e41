using System;
using System.IO;
using ChartDirector.Internal;

// Prints what the engine says of itself and a chart time, then draws an XYChart into the file
// named on the command line.
Console.WriteLine("Version: " + Chart.getVersion());
Console.WriteLine("Description: " + Chart.getDescription());
Console.WriteLine("Copyright: " + Chart.getCopyright());
Console.WriteLine("Chart time of 2026-12-13 12:00:00: " + Chart.chartTime(2026, 12, 13, 12, 0, 0));

XYChart chart = new XYChart(400, 300, 0, 0, 0);
byte[] image = chart.makeChart2(0);
File.WriteAllBytes(args[0], image);
Console.WriteLine("Wrote " + image.Length + " bytes to " + args[0]);
unsafe
{
	Console.WriteLine("makeChart3 gave a drawing area at 0x" + ((IntPtr)chart.makeChart3().getPtr()).ToString("x"));
}
