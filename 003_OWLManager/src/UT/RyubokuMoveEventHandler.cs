using System.Runtime.CompilerServices;

namespace OWLManager.UT
{
	/// <summary>
	/// Raised when moving a driftwood record ends; arguments hold the result.
	/// </summary>
	public delegate void RyubokuMoveEventHandler(object sender, RyubokuMoveEndEventArgs e);
}
