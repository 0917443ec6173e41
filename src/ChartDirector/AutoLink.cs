#if NET2
#endif

namespace ChartDirector
{
    public class AutoLink
    {
	public static int zero = 0;
    }
}
