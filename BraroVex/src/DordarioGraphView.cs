using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// A graph drawn by the platform; it draws only in the Progress state.
	/// </summary>
	public class DordarioGraphView : AbsoluteLayout
	{
		public enum GraphState
		{
			None,
			Progress,
		}

		public static readonly BindableProperty StateProperty =
			BindableProperty.Create(propertyName: "State", returnType: typeof(GraphState), declaringType: typeof(DordarioGraphView), defaultValue: GraphState.None);

		public GraphState State
		{
			get { return (GraphState)GetValue(StateProperty); }
		}
	}
}
