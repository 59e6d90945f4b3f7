namespace Owl.Walker
{
    /// <summary>
    /// The part of the tree-operation panel that the 3D view names (the panel itself is written
    /// with the main window).
    /// </summary>
    public partial class FormTreeOperation
    {
        public enum eTreeChangeableParameter
        {
            Position,
            Diameter,
            TreeHeight
        }
    }
}
