/*
 * Declares the RyubokuMove handler signature, whose argument type is RyubokuMoveEndEventArgs from
 * OWLControl.
 */
using System.Runtime.CompilerServices;
using OWLManager.OWLControl;

namespace OWLManager.UT
{
	public delegate void RyubokuMoveEventHandler(object sender, RyubokuMoveEndEventArgs e);
}
