using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// 見た目制御詳細操作用インターフェース
	/// </summary>
	public interface IControlProperty
	{
		// 例  Color ColorFilter();で宣言して Color ColorFilter{set;get;}で実装する
		//つまり {get;set;} で実装できるやつならOK
		Color ColorFilter { set; }
	}
}
