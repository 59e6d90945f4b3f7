/*
 * Carries the tree whose move has finished to event handlers. The tree is null until the settable
 * Ryuboku property is assigned after construction.
 */
using OWLManager.Acquisition;
using System;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 立木移動終了イベント引数オブジェクト。
    /// </summary>
    public class RyubokuMoveEndEventArgs : EventArgs
    {
        private Ryuboku ryuboku;
        /// <summary>
        /// 立木
        /// </summary>
        public Ryuboku Ryuboku
        {
            get { return this.ryuboku; }
            set { this.ryuboku = value; }
        }

        /// <summary>
        /// 立木移動終了イベント引数クラスを初期化する。
        /// </summary>
        public RyubokuMoveEndEventArgs() { }
    }
}
