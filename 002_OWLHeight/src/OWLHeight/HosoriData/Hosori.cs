using System.Collections.Generic;


namespace OWLHeight.HosoriData
{
    /// <summary>
    /// ほ掘りエリア格納クラス
    /// </summary>
    public class Hosori
    {
        /// <summary>
        /// Starts as an empty list from the constructor, so callers can add items without a null
        /// check.
        /// </summary>
        public List<HosoriItem> HosoriItems;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Hosori()
        {
            // Created here so a new Hosori never holds a null list.
            this.HosoriItems = new List<HosoriItem>();
        }
    }

	/// <summary>
	/// ほ掘りエリア詳細格納クラス
	/// </summary>
	public class HosoriItem
	{
		public int RyubokuId;
		public List<TakasaChokei> TakasaChokeis;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public HosoriItem() { }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public HosoriItem(int ryubokuId)
		{
			this.RyubokuId = ryubokuId;
			// The list starts empty; entries are the height-by-diameter profile for the tree with
			// this RyubokuId.
			this.TakasaChokeis = new List<TakasaChokei>();
		}
	}
}
