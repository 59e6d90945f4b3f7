/*
 * Declares the handler signature for node creation events, receiving OWLNodeCreateEventArgs with
 * the sender.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLNodeCreateEventHandler(object sender, OWLNodeCreateEventArgs e);
}
