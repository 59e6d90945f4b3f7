namespace OWLManager.OptionItem
{
    public partial class OptionItemModel
    {
        /// <summary>"true" for an item the import list shows but does not let edit; null otherwise.</summary>
        public string readonlyflag { get; set; }
    }
}
