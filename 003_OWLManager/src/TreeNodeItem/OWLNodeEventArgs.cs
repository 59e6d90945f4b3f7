using System;

namespace OWLManager.TreeNodeItem
{
    // Event data of the survey tree's node events: the node the job starts from.

    public class OWLChosaNodeDataOpenEventArgs : EventArgs
    {
        public OWLChosaNode CallerNode { get; set; }
    }

    public class OWLNodeCopyEventArgs : EventArgs
    {
        public OWLNode CallerNode { get; set; }
    }

    public class OWLNodeCreateEventArgs : EventArgs
    {
        public OWLNode CallerNode { get; set; }
    }

    public class OWLNodeDeleteEventArgs : EventArgs
    {
        public OWLNode CallerNode { get; set; }
    }

    public class OWLNodePropertyChangeEventArgs : EventArgs
    {
        public OWLNode CallerNode { get; set; }
    }

    public class OWLOpenPCLViewerEventArgs : EventArgs
    {
        public OWLChosaNode CallerNode { get; set; }
    }

    public class OWLWorkFolderChangeEventArgs : EventArgs
    {
        public string NewWorkFolder { get; set; }
    }
}
