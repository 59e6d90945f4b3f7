/*
 * Lists six quick-change modes, numbered by default from ALL as 0 to CSV as 5.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	public enum RyubokuQuickChangeType
	{
		ALL,
		INSIDE_CHOSA_AREA,
		OUTSIDE_CHOSA_AREA,
		FILTER,
		OUTOF_FILTER,
		CSV
	}
}
