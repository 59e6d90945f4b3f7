/*
 * Declares the handler signature for quick changes, receiving RyubokuQuickChangeEventArgs with the
 * sender.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	public delegate void RyubokuQuickChangeEventHandler(object sender, RyubokuQuickChangeEventArgs e);
}
