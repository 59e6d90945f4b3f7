/*
 * Declares the range bar value-changed handler signature; plain EventArgs carries no data.
 */
using System;
using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	public delegate void RangeBarValueChangedEventHandler(object sender, EventArgs e);
}
