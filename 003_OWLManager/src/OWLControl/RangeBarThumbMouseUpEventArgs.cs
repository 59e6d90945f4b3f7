/*
 * Event data for a thumb mouse-up. It reports which thumb was released and its integer value. The
 * values stay None and 0 unless whoever raises the event sets them.
 */
using System;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// イベントデータクラス
    /// </summary>
    public class RangeBarThumbMouseUpEventArgs : EventArgs
    {
        private int _Value = 0;
        private ThumbType _TouchThumb = ThumbType.None;

        /// <summary>
        /// Thumbの値
        /// </summary>
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Thumbの種類
        /// </summary>
        public ThumbType TouchThumb
        {
            get { return _TouchThumb; }
            set { _TouchThumb = value; }
        }

        /// <summary>
        /// Thumbの種類識別 列挙型
        /// </summary>
        public enum ThumbType
        {
            /// <summary>
            /// None is the default of TouchThumb, used when no thumb was identified.
            /// </summary>
            None, MinThumb, MaxThumb,
        }
    }
}
