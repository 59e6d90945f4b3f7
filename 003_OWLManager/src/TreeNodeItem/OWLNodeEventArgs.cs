using System;

namespace OWLManager.TreeNodeItem
{
    // Event data the survey tree's delegates (TreeNodeItem/*EventHandler.cs) name; nothing raises these events.

    public class OWLChosaNodeDataOpenEventArgs : EventArgs { }

    public class OWLNodeCopyEventArgs : EventArgs { }

    public class OWLNodeCreateEventArgs : EventArgs { }

    public class OWLNodeDeleteEventArgs : EventArgs { }

    public class OWLNodePropertyChangeEventArgs : EventArgs { }

    public class OWLOpenPCLViewerEventArgs : EventArgs { }

    public class OWLWorkFolderChangeEventArgs : EventArgs { }
}
