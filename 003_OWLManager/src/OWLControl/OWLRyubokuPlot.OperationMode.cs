namespace OWLManager.OWLControl
{
    /// <summary>
    /// 流木深さ分布図
    /// </summary>
    public partial class OWLRyubokuPlot : System.Windows.Forms.Control
    {
        /// <summary>
        /// 操作処理モードを変更
        /// </summary>
        /// <param name="newOperationMode">新しい操作処理モードを指定する</param>
        /// <param name="isRyubokuSelectClear">流木情報をクリアする場合、trueを指定する</param>
        public void ChangeOperationMode(MouseMode newOperationMode, bool isRyubokuSelectClear)
		{
			if (isRyubokuSelectClear)
			{
				this.ResetRyubokuSelect();
			}
			// The outgoing mode is saved in previousOperationMode before operationMode is overwritten; swapping these two
			// lines would lose the previous mode.
			this.previousOperationMode = this.operationMode;
			this.operationMode = newOperationMode;
			// Series visibility is refreshed last so it reflects the new mode.
			this.Invalidate();
		}

	}
}
