using System;
using System.Drawing;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 植樹イベント引数オブジェクト。
    /// </summary>
    public class RyubokuShokurinEventArgs : EventArgs
    {
        /// <summary>
        ///  植樹位置。
        /// </summary>
        private PointF addPos;
        /// <summary>
        /// 植樹位置（Ｘ、Ｙ）
        /// </summary>
        public PointF AddPos
        {
            // PointF is a value type, so the getter returns a copy and changing it does not change
            // the event data.
            get { return this.addPos; }
            set { this.addPos = value; }
        }

        /// <summary>
        /// 植樹イベント引数オブジェクトを初期化する。
        /// </summary>
        /// <param name="addPos">植樹位置（Ｘ、Ｙ）</param>
        public RyubokuShokurinEventArgs(PointF addPos)
        {
            this.addPos = addPos;
        }
    }
}
