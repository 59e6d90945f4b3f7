using OWLManager.UT;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart
    {
        /// <summary>
        /// ウォークスルー出力: the survey's trees as they stand go to the temporary tree file of the
        /// survey folder (WALKTHROUGH_TMP_FILENAME, the viewer's layout); with isOpen the survey is
        /// opened in the walk-through viewer (the running one is asked, else it is started).
        /// </summary>
        public void OutputWalkthrough(bool isOpen)
        {
            Ut.WriteWalkthroughFile(this.m_ParentChosaNode.PhysicalPath, this.m_ChosaData);
            if (isOpen)
            {
                Ut.OpenWalkThrough(this.m_ParentChosaNode.PhysicalPath);
            }
        }
    }
}
