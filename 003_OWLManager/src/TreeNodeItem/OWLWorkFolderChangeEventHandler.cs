/*
 * Declares the handler signature for work folder changes, receiving OWLWorkFolderChangeEventArgs.
 */
using System.Runtime.CompilerServices;

namespace OWLManager.TreeNodeItem
{
	public delegate void OWLWorkFolderChangeEventHandler(object sender, OWLWorkFolderChangeEventArgs e);
}
