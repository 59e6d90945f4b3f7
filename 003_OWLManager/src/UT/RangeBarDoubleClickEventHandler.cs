/*
 * Declares the range bar double-click handler signature, taking Windows Forms MouseEventArgs.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace OWLManager.UT
{
	public delegate void RangeBarDoubleClickEventHandler(object sender, MouseEventArgs e);
}
