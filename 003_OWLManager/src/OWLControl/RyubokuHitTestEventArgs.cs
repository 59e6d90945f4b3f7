/*
 * Carries a list of selected tree indices plus the Shift, Ctrl and Q key states to event handlers.
 * The key flags start false and are set through their properties after construction.
 */
using System;
using System.Collections.Generic;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 立木選択箇所調査イベント引数クラス。
    /// </summary>
    public class RyubokuHitTestEventArgs : EventArgs
    {
        /// <summary>
        /// 選択立木リストプロパティ
        /// </summary>
        private List<int> selectedRyubokuList = new List<int>();
        /// <summary>
        /// There is no setter, but the list itself is mutable and shared with whoever passed it to
        /// the constructor. The constructor always replaces the empty initializer list, so a null
        /// argument makes this return null.
        /// </summary>
        public List<int> SelectedRyubokuList
        {
            get
            {
                return this.selectedRyubokuList;
            }
        }

        /// <summary>
        /// Shiftボタン押下状態。
        /// </summary>
        private bool isShiftKeyDown = false;
        public bool IsShiftKeyDown
        {
            get
            {
                return this.isShiftKeyDown;
            }

            set
            {
                this.isShiftKeyDown = value;
            }
        }

        /// <summary>
        /// Ctrlキー押下状態。
        /// </summary>
        private bool isCtrlKeyDown = false;
        public bool IsCtrlKeyDown
        {
            get
            {
                return this.isCtrlKeyDown;
            }

            set
            {
                this.isCtrlKeyDown = value;
            }
        }

        /// <summary>
        /// Qキー押下状態
        /// </summary>
        private bool isQKeyDown;
        /// <summary>
        /// Unlike the other two flags it has no explicit initializer, but as a bool field it still
        /// starts false.
        /// </summary>
        public bool IsQKeyDown
        {
            get
            {
                return this.isQKeyDown;
            }

            set
            {
                this.isQKeyDown = value;
            }
        }

        /// <summary>
        /// 立木選択箇所調査イベント引数クラスを初期化する。
        /// </summary>
        /// <param name="selectedRyubokuList">選択立木リスト</param>
        public RyubokuHitTestEventArgs(List<int> selectedRyubokuList)
        {
            this.selectedRyubokuList = selectedRyubokuList;
        }
    }
}
