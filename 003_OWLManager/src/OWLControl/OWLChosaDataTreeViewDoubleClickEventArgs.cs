/*
 * Event data that carries one OWLNode in CallerNode, which handlers read; the property stores and
 * returns it unchanged.
 */
using System;
using OWLManager.TreeNodeItem;

namespace OWLManager.OWLControl
{
    public class OWLChosaDataTreeViewDoubleClickEventArgs : EventArgs
    {
        private OWLNode _CallerNode;

        public OWLNode CallerNode
        {
            get
            {
                return _CallerNode;
            }
            set
            {
                _CallerNode = value;
            }
        }
    }
}
