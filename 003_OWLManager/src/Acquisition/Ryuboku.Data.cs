namespace OWLManager.Acquisition
{
    public partial class Ryuboku
    {
        /// <summary>
        /// Ryubokuクラスの新しいインスタンスを初期化する
        /// </summary>
        /// <param name="posX">X座標を示す値</param>
        /// <param name="posY">Y座標を示す値</param>
        /// <param name="chokei">長径を示す値</param>
        public Ryuboku(float posX, float posY, float chokei)
        {
            this.PosX = posX;
            this.PosY = posY;
            this.Chokei = chokei;
        }
    }
}
