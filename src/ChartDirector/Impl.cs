//
// The engine's own objects. The wrappers only ever hold them by pointer, so each is declared empty.
//
namespace ChartDirector.Impl
{
	public struct AngularAxis {}
	public struct AreaLayer {}
	public struct ArrayMath {}
	public struct Axis {}
	public struct BarLayer {}
	public struct BaseChart {}
	public struct Box {}
	public struct DataSet {}
	public struct DrawArea {}
	public struct HLOCLayer {}
	public struct InterLineLayer {}
	public struct Layer {}
	public struct LegendBox {}
	public struct Line {}
	public struct LineLayer {}
	public struct LineObj {}
	public struct Mark {}
	public struct MultiChart {}
	public struct PieChart {}
	public struct PlotArea {}
	public struct PolarChart {}
	public struct PolarLayer {}
	public struct PolarLineLayer {}
	public struct PolarSplineAreaLayer {}
	public struct PolarSplineLineLayer {}
	public struct RanTable {}
	public struct Sector {}
	public struct SplineLayer {}
	public struct StepLineLayer {}
	public struct TTFText {}
	public struct TextBox {}
	public struct TrendLayer {}
	public struct XYChart {}
}

//
// The blocks that Module.bc and bi…bm release, likewise only held by pointer.
//
namespace ChartDirector.Internal
{
	internal struct toCharPtr {}
	internal struct toIntArray {}
	internal struct toDblArray {}
	internal struct l {}
	internal struct o {}
	internal struct q {}
}
