/*
 * Declares the tree view double-click handler signature, receiving
 * OWLChosaDataTreeViewDoubleClickEventArgs from OWLControl.
 */
using System.Runtime.CompilerServices;
using OWLManager.OWLControl;

namespace OWLManager.UT
{
	public delegate void OWLChosaDataTreeViewDoubleClickEventHandler(object sender, OWLChosaDataTreeViewDoubleClickEventArgs e);
}
