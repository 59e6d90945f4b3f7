/*
 * Declares the handler signature for node property changes, receiving
 * OWLNodePropertyChangeEventArgs.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLNodePropertyChangeEventHandler(object sender, OWLNodePropertyChangeEventArgs e);
}
