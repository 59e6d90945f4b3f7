/*
 * Declares the handler signature for PCL viewer open requests, receiving
 * OWLOpenPCLViewerEventArgs.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLOpenPCLViewerEventhandler(object sender, OWLOpenPCLViewerEventArgs e);
}
