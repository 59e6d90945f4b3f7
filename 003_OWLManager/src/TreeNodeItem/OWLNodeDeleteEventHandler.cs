/*
 * Declares the handler signature for node deletion events, receiving OWLNodeDeleteEventArgs with
 * the sender.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLNodeDeleteEventHandler(object sender, OWLNodeDeleteEventArgs e);
}
