/*
 * Event data that carries one OWLChildNode in CallerNode, which handlers read; the property stores
 * and returns it unchanged.
 */
using System;
using OWLManager.TreeNodeItem;

namespace OWLManager.OWLControl
{
    public class OWLChosaDataCreateEventArgs : EventArgs
    {
        private OWLChildNode _CallerNode;

        public OWLChildNode CallerNode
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
