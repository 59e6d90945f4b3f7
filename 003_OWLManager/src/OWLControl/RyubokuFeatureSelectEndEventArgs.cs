/*
 * Carries the result of a tree selection to event handlers: the selected trees, the polygon used
 * to pick them, the area value, and flags and sizes for projection-area input and vertex editing.
 * Every member is a plain field behind a get/set property, so handlers and the raiser share the
 * same list and polygon objects rather than copies. The three-argument constructor fills only the
 * list, polygon and area, and the other members stay at their defaults until set.
 */
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 立木面積結果イベント引数クラス。
    /// </summary>
    public class RyubokuFeatureSelectEndEventArgs : EventArgs
    {
        /// <summary>
        /// 立木リスト
        /// </summary>
        private List<Acquisition.Ryuboku> ryubokuList;
        /// <summary>
        /// Returns the stored list reference itself, so adding or removing trees through it changes
        /// the list every other holder sees. After the parameterless constructor it is null until
        /// set.
        /// </summary>
        public List<Acquisition.Ryuboku> RyubokuList
        {
            get
            {
                return this.ryubokuList;
            }

            set
            {
                this.ryubokuList = value;
            }
        }

        /// <summary>
        /// 立木選択ポリゴン
        /// </summary>
        private Polygon ryubokuSelectPolygon;
        /// <summary>
        /// Null after the parameterless constructor, and nothing here ties it to the trees in
        /// RyubokuList.
        /// </summary>
        public Polygon RyubokuSelectPolygon
        {
            get
            {
                return this.ryubokuSelectPolygon;
            }

            set
            {
                this.ryubokuSelectPolygon = value;
            }
        }


        /// <summary>
        /// 選択面積
        /// </summary>
        private double displayArea;
        public double DisplayArea
        {
            get
            {
                return this.displayArea;
            }

            set
            {
                this.displayArea = value;
            }
        }

        /// <summary>
        /// 投影面積入力状態
        /// </summary>
        private bool isProjectionAreaInput = false;
        /// <summary>
        /// False after either constructor, and nothing in this class sets it from
        /// ProjectionAreaInputWidth or ProjectionAreaInputHeight.
        /// </summary>
        public bool IsProjectionAreaInput
        {
            get
            {
                return this.isProjectionAreaInput;
            }

            set
            {
                this.isProjectionAreaInput = value;
            }
        }

        /// <summary>
        /// 投影面積矩形サイズW
        /// </summary>
        private double projectionAreaInputWidth;
        /// <summary>
        /// Width and height both start at 0.0 and are stored as given, with no range check.
        /// </summary>
        public double ProjectionAreaInputWidth
        {
            get
            {
                return this.projectionAreaInputWidth;
            }

            set
            {
                this.projectionAreaInputWidth = value;
            }
        }

        /// <summary>
        /// 投影面積矩形サイズH
        /// </summary>
        private double projectionAreaInputHeight;
        public double ProjectionAreaInputHeight
        {
            get
            {
                return this.projectionAreaInputHeight;
            }

            set
            {
                this.projectionAreaInputHeight = value;
            }
        }

        /// <summary>
        /// 頂点移動編集かどうか。
        /// </summary>
        private bool isVertexEdit;
        /// <summary>
        /// False by default, and neither constructor sets it.
        /// </summary>
        public bool IsVertexEdit
        {
            get
            {
                return this.isVertexEdit;
            }

            set
            {
                this.isVertexEdit = value;
            }
        }

        /// <summary>
        /// 立木面積結果イベント引数クラスを初期化する。
        /// </summary>
        public RyubokuFeatureSelectEndEventArgs()
        {
        }

        /// <summary>
        /// 立木面積結果イベント引数クラスを初期化する。
        /// </summary>
        /// <param name="ryubokuList">立木リスト</param>
        /// <param name="ryubokuSelectPolygon">立木選択ポリゴン</param>
        /// <param name="displayArea">選択立木に対して、処理を適用した面積</param>
        public RyubokuFeatureSelectEndEventArgs(List<OWLManager.Acquisition.Ryuboku> ryubokuList, Polygon ryubokuSelectPolygon, double displayArea)
        {
            // Arguments are stored as given, so a null list or polygon passes through unchanged.
            this.ryubokuSelectPolygon = ryubokuSelectPolygon;
            this.ryubokuList = ryubokuList;
            this.displayArea = displayArea;
        }
    }
}
