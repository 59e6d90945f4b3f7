/*
 * Declares the handler signature for node data open events, receiving
 * OWLChosaNodeDataOpenEventArgs.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLChosaNodeDataOpenEventhandler(object sender, OWLChosaNodeDataOpenEventArgs e);
}
