/*
 * Update takes the home time first and the world time second, both as DateTime values.
 */
using System;
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// ワールドタイム表示用の文字盤表示用インターフェースです。
	/// ホームタイム・ワールドタイムの日時を渡せばアニメーションしてくれます。
	/// </summary>
	public interface IDordarioWorldtimeWatchView
	{
		void Update(DateTime hometime, DateTime worldtime);
	}
}
