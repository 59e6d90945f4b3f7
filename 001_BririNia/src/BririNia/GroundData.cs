/*
 * Pairs a ground read from a VTK file with the bitmap built from it, so callers get both from one
 * object or neither. GroundHeight reads both through the properties.
 */
namespace BririNia
{
    /// <summary>
    /// GroundVtkとGroundBitmapをセット販売しているようなクラス
    /// </summary>
    public class GroundData
    {
        /// <summary>
        /// vtkでも暫定処理で返却する用
        /// </summary>
        private GroundVtk groundVtk;
        /// <summary>
        /// bitmapでも暫定処理で返却する用
        /// </summary>
        private GroundBitmap groundBitmap;
        public GroundVtk GroundVtkData
        {
            get
            {
                return groundVtk;
            }
            private set
            {
                groundVtk = value;
                // Setting the ground always builds a fresh GroundBitmap from it, which keeps the
                // bitmap in step with its source.
                this.groundBitmap = new GroundBitmap(groundVtk);
            }
        }
        public GroundBitmap GroundBitmapData
        {
            get
            {
                return groundBitmap;
            }
            private set
            {
                groundBitmap = value;
            }
        }
        /// <summary>
        /// GroundDataを新しく生成したい場合に使用します
        /// </summary>
        /// <param name="vtkFilePath">対象としたいVTKファイルの場所</param>
        public GroundData(string vtkFilePath)
        {
            GroundVtk newGroundVtk = new GroundVtk(vtkFilePath);
            // When the read check fails, both properties stay null, and GroundHeight treats that
            // as a failed lookup.
            if (!newGroundVtk.CheckReadGroundVtkData())
            {
                newGroundVtk = null;
                return;
            }
            GroundVtkData = newGroundVtk;
            return;
        }
    }
}
