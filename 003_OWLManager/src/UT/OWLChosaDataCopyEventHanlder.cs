/*
 * Declares the handler signature for data copy events, receiving OWLChosaDataCopyEventArgs from
 * OWLControl.
 */
using System.Runtime.CompilerServices;
using OWLManager.OWLControl;

namespace OWLManager.UT
{
	public delegate void OWLChosaDataCopyEventHanlder(object sender, OWLChosaDataCopyEventArgs e);
}
