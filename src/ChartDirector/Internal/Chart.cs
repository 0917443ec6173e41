using System;
using System.Runtime.CompilerServices;
using ChartDirector.Impl;

namespace ChartDirector.Internal
{
//
// Static class for miscellaneous chart settings
//
public class Chart
{
	// Get the version of ChartDirector
	public static int getVersion()
	{
		// Returned unchanged from the native engine; this side does no decoding of the number.
		return Module.getVersion();
	}

	// Get the description of ChartDirector
    public static unsafe string getDescription()
    {
		// The native call returns a char pointer that bd turns into a managed string.
		return Module.bd(Module.getDescription());
    }

	// Get the copyright string
	public static unsafe string getCopyright()
	{
		return Module.bd(Module.getCopyright());
	}

	// Convert a date and time to chart time
	public static double chartTime(int y, int m, int d, int h, int n, int s)
	{
		// Pure pass-through: invalid dates such as month 13 reach the native engine unchecked, and
		// whatever it returns comes back unchanged.
		return Module.chartTime(y, m, d, h, n, s);
	}

	// Convert a time value to chart time
	public static double chartTime2(int t)
	{
		// The single int t is handed to native code as is; its unit and epoch are set by the
		// engine, not here.
		return Module.chartTime2(t);
	}
}


//
// This class represents a TrueType text string that has been layouted into paragraphs.
//
public class TTFText
{
	/// <summary>
	/// Holds the native pointer without owning it; nothing here frees it, so its lifetime follows
	/// the native object that produced it.
	/// </summary>
	private unsafe ChartDirector.Impl.TTFText *impl;
	internal unsafe TTFText(ChartDirector.Impl.TTFText *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents an area that charts and text can be drawn on.
//
public class DrawArea
{
	private unsafe ChartDirector.Impl.DrawArea *impl;
	/// <summary>
	/// Records whether this wrapper created the native area (true) or only borrows one (false), so
	/// that only owned areas get released.
	/// </summary>
	private bool own_this;

	//
	// Constructor
	//
	public unsafe DrawArea()
	{
		// Creates a fresh native area, which this wrapper owns.
		impl = Module.br();
		own_this = true;
	}

	//
	// C++ pointer
	//
	internal unsafe DrawArea(ChartDirector.Impl.DrawArea *ptr)
	{
		impl = ptr;
		// Wraps an area owned elsewhere, such as one returned by a chart; marking it unowned keeps
		// it from being freed twice.
		own_this = false;
	}

	//
	// C++ pointer
	//
	public unsafe ChartDirector.Impl.DrawArea *getPtr()
	{
		return impl;
	}
}


//
// This class represents a box on a chart.
//
public class Box
{
	private unsafe ChartDirector.Impl.Box *impl;

	/// <summary>
	/// Private protected limits construction to derived classes in this assembly, so boxes come
	/// only from wrapped native pointers.
	/// </summary>
	private protected unsafe Box(ChartDirector.Impl.Box *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents the line object used for drawing lines.
//
public class Line
{
	private unsafe ChartDirector.Impl.Line *impl;
	internal unsafe Line(ChartDirector.Impl.Line *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents a data set to be drawn as a line (or scatter) layer or a bar layer.
//
public class DataSet
{
	private unsafe ChartDirector.Impl.DataSet *impl;
	internal unsafe DataSet(ChartDirector.Impl.DataSet *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents a generic layer on a chart.
//
public class Layer
{
	private unsafe ChartDirector.Impl.Layer *impl;
	internal unsafe Layer(ChartDirector.Impl.Layer *ptr)
	{
		impl = ptr;
	}
}

//
// This class represents a horizontal or vertical line on a chart or plot area.
//
public class LineObj
{
	private unsafe ChartDirector.Impl.LineObj *impl;
	internal unsafe LineObj(ChartDirector.Impl.LineObj *ptr)
	{
		impl = ptr;
	}
	/// <summary>
	/// Raw pointer for passing back into native calls; ownership stays with the chart that created
	/// the line.
	/// </summary>
	public unsafe ChartDirector.Impl.LineObj *getPtr()
	{
		return impl;
	}
}


//
// This class represents a chart axis.
//
public class Axis
{
	private unsafe ChartDirector.Impl.Axis *impl;
	internal unsafe Axis(ChartDirector.Impl.Axis *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents an angular axis.
//
public class AngularAxis
{
	private unsafe ChartDirector.Impl.AngularAxis *impl;
	internal unsafe AngularAxis(ChartDirector.Impl.AngularAxis *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents a chart.
//
public partial class BaseChart
{
	private unsafe ChartDirector.Impl.BaseChart *impl;
	/// <summary>
	/// Derived chart classes call this with their native pointer cast to the base type; until then
	/// impl is null.
	/// </summary>
	protected unsafe void initBase(ChartDirector.Impl.BaseChart *ptr)
	{
		impl = ptr;
	}
	public unsafe ChartDirector.Impl.BaseChart *getPtr()
	{
		return impl;
	}
	/// <summary>
	/// Forwards to makeChart(int), defined in another part of this partial class; overriding it
	/// changes only this entry point.
	/// </summary>
	public virtual byte[] makeChart2(int imgFormat)
	{
		return makeChart(imgFormat);
	}
	/// <summary>
	/// Parameterless forward to makeChart(), giving the rendered chart as a DrawArea.
	/// </summary>
	public virtual DrawArea makeChart3()
	{
		return makeChart();
	}
}


//
// This class represents a sector on a pie chart.
//
public class Sector
{
	private unsafe ChartDirector.Impl.Sector *impl;
	internal unsafe Sector(ChartDirector.Impl.Sector *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents a plot area on a chart.
//
public class PlotArea
{
	private unsafe ChartDirector.Impl.PlotArea *impl;
	internal unsafe PlotArea(ChartDirector.Impl.PlotArea *ptr)
	{
		impl = ptr;
	}
}


//
// This class represents a layer on a polar chart.
//
public class PolarLayer
{
	private unsafe ChartDirector.Impl.PolarLayer *impl;
	internal unsafe PolarLayer(ChartDirector.Impl.PolarLayer *ptr)
	{
		impl = ptr;
	}
}


//
// This class is for generating random numbers.
//
public class RanTable
{
	private unsafe ChartDirector.Impl.RanTable *impl;
	public unsafe RanTable(int seed, int noOfCols, int noOfRows)
	{
		// The order is seed, columns, rows, as the native bw call expects; swapping the counts
		// changes the table shape.
		impl = Module.bw(seed, noOfCols, noOfRows);
	}
}


//
// This class represents a layer that draws area sections.
//
public class AreaLayer : Layer
{
	/// <summary>
	/// Each subclass keeps its own typed pointer alongside the base class pointer; nothing in this
	/// class sets it, so it stays null.
	/// </summary>
	private unsafe ChartDirector.Impl.AreaLayer *impl;
	internal unsafe AreaLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents an array and math functions to manipulate the array.
//
public class ArrayMath
{
	private unsafe ChartDirector.Impl.ArrayMath *impl;
}


//
// This class represents a layer that draws rectangular bars.
//
public class BarLayer : Layer
{
	private unsafe ChartDirector.Impl.BarLayer *impl;
	internal unsafe BarLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents a HLOC layer on a chart.
//
public class HLOCLayer : Layer
{
	private unsafe ChartDirector.Impl.HLOCLayer *impl;
	internal unsafe HLOCLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents an inter-line layer.
//
public class InterLineLayer : Layer
{
	private unsafe ChartDirector.Impl.InterLineLayer *impl;
	internal unsafe InterLineLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents a legend box on a chart.
//
public class LegendBox : TextBox
{
	private unsafe ChartDirector.Impl.LegendBox *impl;
	internal unsafe LegendBox(ChartDirector.Impl.Box *ptr) : base(ptr) {}
}


//
// This class represents a layer that join data points.
//
public class LineLayer : Layer
{
	private unsafe ChartDirector.Impl.LineLayer *impl;
	internal unsafe LineLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents a mark on a chart.
//
public class Mark : TextBox
{
	private unsafe ChartDirector.Impl.Mark *impl;
	internal unsafe Mark(ChartDirector.Impl.Box *ptr) : base(ptr) {}
}


//
// This class represents a composite chart that consists of multiple charts.
//
public class MultiChart : BaseChart
{
	private unsafe ChartDirector.Impl.MultiChart *impl;
	public unsafe MultiChart(int width, int height, int p2, int p3, int p4)
	{
		impl = Module.bs(width, height, p2, p3, p4);
		initBase((ChartDirector.Impl.BaseChart *)impl);
	}
}


//
// This class provides a PieChart object.
//
public class PieChart : BaseChart
{
	private unsafe ChartDirector.Impl.PieChart *impl;
	public unsafe PieChart(int width, int height, int p2, int p3, int p4)
	{
		impl = Module.bt(width, height, p2, p3, p4);
		initBase((ChartDirector.Impl.BaseChart *)impl);
	}
}


//
// This class represents a polar chart.
//
public class PolarChart : BaseChart
{
	private unsafe ChartDirector.Impl.PolarChart *impl;
	public unsafe PolarChart(int width, int height, int p2, int p3, int p4)
	{
		impl = Module.bv(width, height, p2, p3, p4);
		initBase((ChartDirector.Impl.BaseChart *)impl);
	}
}


//
// This class represents a layer that draws lines on a polar chart.
//
public class PolarLineLayer : PolarLayer
{
	private unsafe ChartDirector.Impl.PolarLineLayer *impl;
	internal unsafe PolarLineLayer(ChartDirector.Impl.PolarLayer *ptr) : base(ptr) {}
}


//
// This class represents a layer that draws areas on a polar chart.
//
public class PolarAreaLayer : PolarLayer
{
	internal unsafe PolarAreaLayer(ChartDirector.Impl.PolarLayer *ptr) : base(ptr) {}
}


//
// This class represents a layer that draws splined areas.
//
public class PolarSplineAreaLayer : PolarAreaLayer
{
	private unsafe ChartDirector.Impl.PolarSplineAreaLayer *impl;
	internal unsafe PolarSplineAreaLayer(ChartDirector.Impl.PolarLayer *ptr) : base(ptr) {}
}


//
// This class represents a layer that draws splined lines on a polar chart.
//
public class PolarSplineLineLayer : PolarLineLayer
{
	private unsafe ChartDirector.Impl.PolarSplineLineLayer *impl;
	internal unsafe PolarSplineLineLayer(ChartDirector.Impl.PolarLayer *ptr) : base(ptr) {}
}


//
// This class represents a layer that join data points using spline curves.
//
public class SplineLayer : LineLayer
{
	private unsafe ChartDirector.Impl.SplineLayer *impl;
	internal unsafe SplineLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents a layer that draws steps between data points.
//
public class StepLineLayer : LineLayer
{
	private unsafe ChartDirector.Impl.StepLineLayer *impl;
	internal unsafe StepLineLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents a text box on a chart.
//
public class TextBox : Box
{
	private unsafe ChartDirector.Impl.TextBox *impl;
	internal unsafe TextBox(ChartDirector.Impl.Box *ptr) : base(ptr) {}
}


//
// This class represents a trend layer on a chart.
//
public class TrendLayer : Layer
{
	private unsafe ChartDirector.Impl.TrendLayer *impl;
	internal unsafe TrendLayer(ChartDirector.Impl.Layer *ptr) : base(ptr) {}
}


//
// This class represents an XY chart.
//
public class XYChart : BaseChart
{
	private unsafe ChartDirector.Impl.XYChart *impl;
	public unsafe XYChart(int width, int height, int p2, int p3, int p4)
	{
		impl = Module.bu(width, height, p2, p3, p4);
		initBase((ChartDirector.Impl.BaseChart *)impl);
	}
}



} // namespace ChartDirector.Internal
