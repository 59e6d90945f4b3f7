/*
 * Declares the handler signature for data creation events, receiving OWLChosaDataCreateEventArgs
 * from OWLControl.
 */
using System.Runtime.CompilerServices;
using OWLManager.OWLControl;

namespace OWLManager.UT
{
	public delegate void OWLChosaDataCreateEventHandler(object sender, OWLChosaDataCreateEventArgs e);
}
