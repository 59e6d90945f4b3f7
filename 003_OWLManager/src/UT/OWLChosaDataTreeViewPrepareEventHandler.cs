/*
 * Declares the tree view prepare handler signature; plain EventArgs carries nothing beyond the
 * sender.
 */
using System;
using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	public delegate void OWLChosaDataTreeViewPrepareEventHandler(object sender, EventArgs e);
}
