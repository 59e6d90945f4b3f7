using System;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
	/// <summary>
	/// 断面図の表示情報切替用イベントの引数を格納
	/// </summary>
	public class RyubokuQuickChangeEventArgs : EventArgs
	{
		/// <summary>
		/// 情報切替用イベント種別
		/// </summary>
		public RyubokuQuickChangeType Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		/// <summary>
		/// 情報切替用イベント種別
		/// </summary>
		private RyubokuQuickChangeType _Type;
	}
}
