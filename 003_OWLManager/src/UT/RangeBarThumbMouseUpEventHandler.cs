/*
 * Declares the handler signature for range bar thumb mouse-up, receiving
 * RangeBarThumbMouseUpEventArgs.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	public delegate void RangeBarThumbMouseUpEventHandler(object sender, RangeBarThumbMouseUpEventArgs e);
}
