namespace OWLManager.Acquisition
{
    public partial class Ryuboku
    {
        /// <summary>樹冠直径</summary>
        public float CrownDiameter { get; set; }

        /// <summary>解析で求めた地盤の高さ</summary>
        public float GroundHeight { get; set; }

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
