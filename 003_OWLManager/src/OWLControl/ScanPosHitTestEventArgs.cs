/*
 * Carries a scan-position selection to event handlers: indices of the selected scan positions,
 * survey coordinates, GPS records with bearing, measurement file names, and the Shift and Ctrl key
 * states. Each list starts empty and can be replaced through its setter. Nothing here keeps the
 * four lists the same length or in matching order.
 */
using OWLManager.UT;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// スキャン地点選択箇所調査イベント引数クラス。
    /// </summary>
    public class ScanPosHitTestEventArgs : EventArgs
    {
        /// <summary>
        /// 選択走査点リストプロパティ
        /// </summary>
        private List<int> selectedScanPosList = new List<int>();
        /// <summary>
        /// The getter hands out the stored list, so a handler that adds indices changes the list
        /// the raiser sees. The setter accepts null.
        /// </summary>
        public List<int> SelectedScanPosList
        {
            get
            {
                return this.selectedScanPosList;
            }

            set
            {
                this.selectedScanPosList = value;
            }
        }

        /// <summary>
        /// 調査座標リスト（右手系）
        /// </summary>
        private List<PointF> chosaXYList = new List<PointF>();
        /// <summary>
        /// Stored as PointF, so each coordinate is single precision.
        /// </summary>
        public List<PointF> ChosaXYList
        {
            get
            {
                return this.chosaXYList;
            }

            set
            {
                this.chosaXYList = value;
            }
        }

        /// <summary>
        /// 中心点のGPSデータ、方位。
        /// </summary>
        private List<GpsData> lonLatList = new List<GpsData>();
        public List<GpsData> LonLatList
        {
            get
            {
                return this.lonLatList;
            }

            set
            {
                this.lonLatList = value;
            }
        }

        /// <summary>
        /// 計測データのファイル名
        /// </summary>
        private List<string> owlFileName = new List<string>();
        /// <summary>
        /// Holds one string per file name, with no check on the path.
        /// </summary>
        public List<string> OwlFileName
        {
            get
            {
                return this.owlFileName;
            }

            set
            {
                this.owlFileName = value;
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
        /// Leaves every list empty and both key flags false; callers fill them through the
        /// properties.
        /// </summary>
        public ScanPosHitTestEventArgs()
        {
        }
    }
}
