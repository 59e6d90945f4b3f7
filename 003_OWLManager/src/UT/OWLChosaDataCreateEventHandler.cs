using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	/// <summary>
	/// Raised when new survey data is created from the data tree.
	/// </summary>
	public delegate void OWLChosaDataCreateEventHandler(object sender, OWLChosaDataCreateEventArgs e);
}
