/*
 * Declares the tree view prepared handler signature; plain EventArgs carries nothing beyond the
 * sender.
 */
using System;
using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	public delegate void OWLChosaDataTreeViewPreparedEventHandler(object sender, EventArgs e);
}
