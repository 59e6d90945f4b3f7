using System;

namespace OWLManager.TreeNodeItem
{
    /// <summary>Event data of the survey tree's node events: the node the job starts from.</summary>
    public class OWLNodeEventArgs : EventArgs
    {
        public OWLNode CallerNode { get; set; }
    }

    public class OWLChosaNodeDataOpenEventArgs : OWLNodeEventArgs { }

    public class OWLNodeCopyEventArgs : OWLNodeEventArgs { }

    public class OWLNodeCreateEventArgs : OWLNodeEventArgs { }

    public class OWLNodeDeleteEventArgs : OWLNodeEventArgs { }

    public class OWLNodePropertyChangeEventArgs : OWLNodeEventArgs { }

    public class OWLOpenPCLViewerEventArgs : OWLNodeEventArgs { }

    public class OWLWorkFolderChangeEventArgs : EventArgs
    {
        public string NewWorkFolder { get; set; }
    }
}
