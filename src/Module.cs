/*
 * Declares the entry points of the native "chartengine" library that the chart wrapper classes
 * call, plus a few managed helpers. Chart-creating externs return native pointers, which the
 * wrapper constructors store and, for charts, cast to BaseChart* for initBase. Native strings come
 * back as sbyte* and pass through bd to become managed strings. The bc to bm helpers release a
 * native buffer whose address is held inside a marshalling struct, using the exported delete.
 */
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;

/// <summary>
/// Every extern here binds by name to an export of "chartengine", which the runtime loads on the
/// first call. SuppressUnmanagedCodeSecurity skips the per-call security stack walk on .NET
/// Framework.
/// </summary>
internal class Module{
	/// <summary>
	/// The "@" prefix lets the C# keyword new be used as the export name; delete is the matching
	/// release call that the helpers at the end of the class use.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe void* @new(uint p0);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe void delete(void* p0);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe uint strlen(sbyte* p0);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static int getVersion();
	/// <summary>
	/// Chart.getDescription and Chart.getCopyright pass these pointers straight to bd, so the
	/// caller gets a managed copy of the text.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe sbyte* getDescription();
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe sbyte* getCopyright();
	/// <summary>
	/// MarshalAs U1 makes the marshaller read the native return as a single byte rather than as the
	/// default four-byte Win32 BOOL.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return:MarshalAs(UnmanagedType.U1)]
	public extern static unsafe bool bn(sbyte* p0, sbyte* p1);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return:MarshalAs(UnmanagedType.U1)]
	public extern static unsafe bool setLicenseCode(sbyte* p0, sbyte* p1);
	/// <summary>
	/// Chart.chartTime and Chart.chartTime2 forward their arguments unchanged and return this
	/// double as is.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static double chartTime(int y, int m, int d, int h, int n, int s);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static double chartTime2(int t);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return:MarshalAs(UnmanagedType.U1)]
	public extern static unsafe bool testFont(sbyte* p0, int p1, double p2, double p3, double p4, sbyte* p5);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe void bo(sbyte* p0);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe void bp(sbyte* p0);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return:MarshalAs(UnmanagedType.U1)]
	public extern static unsafe bool bq(sbyte* p0, sbyte* p1);
	/// <summary>
	/// DrawArea's public constructor stores this pointer and sets own_this to true; DrawArea's
	/// internal constructor, which wraps an existing pointer, sets it to false.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.DrawArea* br();
	/// <summary>
	/// The MultiChart, PieChart, XYChart and PolarChart constructors keep the pointer from bs, bt,
	/// bu and bv, then cast it to BaseChart* for initBase, so BaseChart.getPtr later returns that
	/// same address.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.MultiChart* bs(int width, int height, int p2, int p3, int p4);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.PieChart* bt(int width, int height, int p2, int p3, int p4);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.XYChart* bu(int width, int height, int p2, int p3, int p4);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.PolarChart* bv(int width, int height, int p2, int p3, int p4);
	/// <summary>
	/// RanTable's constructor passes its seed and table size straight through and keeps the
	/// returned pointer.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.RanTable* bw(int seed, int noOfCols, int noOfRows);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.ArrayMath* bx(double* p0, int p1);
	/// <summary>
	/// Draws the chart in the image format imgFormat; the image stays the engine's, and its length
	/// comes back through length.
	/// </summary>
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe byte* by(ChartDirector.Impl.BaseChart* chart, int imgFormat, int* length);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe ChartDirector.Impl.DrawArea* be(ChartDirector.Impl.BaseChart* chart);
	[DllImport("chartengine"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public extern static unsafe int bz(void* p0, uint p1, void* p2);
	/// <summary>
	/// Reads the struct's first int as the buffer address; a zero value means nothing was
	/// allocated, so delete is not called.
	/// </summary>
	public static unsafe void bc(ChartDirector.Internal.toCharPtr* a) {uint b = (uint)(*(int*)a); if (0U != b) {delete((void*)b);}}
	/// <summary>
	/// Unlike bc, bi to bm read the second int, four bytes in, so these structs hold one int field
	/// before the buffer address.
	/// </summary>
	public static unsafe void bi(ChartDirector.Internal.toIntArray* a) {uint b = (uint)(*((int*)a + 0x1)); if (0U != b) {delete((void*)b);}}
	public static unsafe void bj(ChartDirector.Internal.toDblArray* a) {uint b = (uint)(*((int*)a + 0x1)); if (0U != b) {delete((void*)b);}}
	public static unsafe void bk(ChartDirector.Internal.l* a) {uint b = (uint)(*((int*)a + 0x1)); if (0U != b) {delete((void*)b);}}
	public static unsafe void bl(ChartDirector.Internal.o* a) {uint b = (uint)(*((int*)a + 0x1)); if (0U != b) {delete((void*)b);}}
	public static unsafe void bm(ChartDirector.Internal.q* a) {uint b = (uint)(*((int*)a + 0x1)); if (0U != b) {delete((void*)b);}}
	/// <summary>
	/// Turns the engine's NUL-terminated char pointer into a string; the engine keeps the chars.
	/// </summary>
	public static unsafe string bd(sbyte* a) {return new string(a);}
}
