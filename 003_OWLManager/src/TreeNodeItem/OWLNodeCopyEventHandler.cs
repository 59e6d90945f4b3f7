/*
 * Declares the handler signature for node copy events, receiving OWLNodeCopyEventArgs with the
 * sender.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLNodeCopyEventHandler(object sender, OWLNodeCopyEventArgs e);
}
