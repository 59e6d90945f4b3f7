using System.Linq;

namespace OWLManager.Acquisition
{
    /// <summary>Tree counts the survey chart asks for.</summary>
    public partial class ChosaData
    {
        public int GetRyubokuCount() => this.RyubokuList.Count;

        /// <summary>Selected trees; with includeDeleted false, deleted trees are not counted.</summary>
        public int GetSelectedRyubokuCount(bool includeDeleted) => this.RyubokuList.Count(r => r.IsSelected() && (includeDeleted || !r.IsDeleted()));
    }
}
