/*
 * Tracks one tree while it is dragged: the constructor snapshots its PosX and PosY and raises its
 * MOVING flag. SetMovingPosition updates only MovingPosX and MovingPosY while the drag runs. The
 * move ends through either ResetPosition, which restores the snapshot, or SetNewPosition, which
 * commits new coordinates; both clear MOVING.
 */
using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 立木移動情報クラス
    /// </summary>
    public class RyubokuMoveInfo
    {
        #region プロパティ

        private Ryuboku moveRyuboku;
        /// <summary>
        /// 移動立木オブジェクト
        /// </summary>
        public Ryuboku MoveRyuboku
        {
            get { return this.moveRyuboku; }
        }

        #endregion

        #region フィールド

        /// <summary>
        /// 移動開始時の立木位置Ｘ
        /// </summary>
        private float oldRyubokuPosX;

        /// <summary>
        /// 移動開始時の立木位置Ｙ
        /// </summary>
        private float oldRyubokuPosY;

        #endregion

        #region メソッド

        /// <summary>
        /// 立木移動情報クラスの初期化
        /// </summary>
        /// <param name="moveRyuboku">移動立木</param>
        public RyubokuMoveInfo(Ryuboku moveRyuboku)
        {
            // The field is assigned before the tree is read, so a null argument throws on the PosX
            // read.
            this.moveRyuboku = moveRyuboku;
            this.oldRyubokuPosX = moveRyuboku.PosX;
            this.oldRyubokuPosY = moveRyuboku.PosY;
            moveRyuboku.SetStatusFlag(Ryuboku.Flag.MOVING, true);
        }

        /// <summary>
        /// 移動開始時の位置に戻す
        /// </summary>
        public void ResetPosition()
        {
            // The flag is cleared before the coordinates are restored, and MovingPosX and
            // MovingPosY keep their last drag values.
            moveRyuboku.SetStatusFlag(Ryuboku.Flag.MOVING, false);
            this.moveRyuboku.PosX = this.oldRyubokuPosX;
            this.moveRyuboku.PosY = this.oldRyubokuPosY;
        }

        /// <summary>
        /// 新しい位置を設定する
        /// </summary>
        /// <param name="newPosX">新しいＸ位置</param>
        /// <param name="newPosY">新しいＹ位置</param>
        public void SetNewPosition(float newPosX, float newPosY)
        {
            // The coordinates are written first and the flag is cleared afterwards, the reverse of
            // the order in ResetPosition.
            this.moveRyuboku.PosX = newPosX;
            this.moveRyuboku.PosY = newPosY;
            moveRyuboku.SetStatusFlag(Ryuboku.Flag.MOVING, false);
        }

        /// <summary>
        /// 立木の移動中の座標を設定します
        /// </summary>
        /// <param name="movingPosX">X方向</param>
        /// <param name="movingPosY">Y方向</param>
        public void SetMovingPosition(float movingPosX, float movingPosY)
        {
            this.moveRyuboku.MovingPosX = movingPosX;
            this.moveRyuboku.MovingPosY = movingPosY;
        }

        #endregion
    }
}
