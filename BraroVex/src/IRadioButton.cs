namespace BraroVex
{
	/// <summary>
	/// ラジオグループの実装を行う際に実装するインターフェース
	/// </summary>
	/// <remarks>
	/// 構成要素は
	/// * IRadioGroupObserver
	/// * IRadioGroupProperty
	/// * CheckBoxMode
	/// である。
	/// </remarks>
	public interface IRadioGroupObserver
	{
		/// <summary>
		/// Receives the member whose check state changed.
		/// </summary>
		void OnChangeButtonState(IRadioGroupProperty aCheckBox);
	}
	public interface IRadioGroupProperty
	{
		/// <summary>
		/// チェックフラグ
		/// </summary>
		bool IsChecked { get; set; }
		/// <summary>
		/// Set-only, so a member can be attached to a group but not asked which.
		/// </summary>
		IRadioGroupObserver RadioGroup { set; }

		/// <summary>
		/// Radio makes the member act within a group rather than standalone.
		/// </summary>
		CheckBoxMode StateMode { set; }

	}

	/// <summary>
	/// ラジオボタンは排他のチェックマークで管理しているので
	/// チェックの状態遷移が２つある。
	/// </summary>
	public enum CheckBoxMode
	{
		Checkbox, // 単独で動作するもの
		Radio // ラジオグループのメンバーとして動作する
	}
}
