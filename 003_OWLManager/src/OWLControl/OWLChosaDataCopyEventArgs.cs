using System;
using OWLManager.TreeNodeItem;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// Event arguments that carry one OWLChosaNode, set by whoever raises the event.
    /// </summary>
    public class OWLChosaDataCopyEventArgs : EventArgs
    {
        public OWLChosaNode CallerNode
        {
            get;
            set;
        }
    }
}
