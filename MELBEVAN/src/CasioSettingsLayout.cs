/*
 * Stacks the visible children top to bottom, each as wide as the layout minus its own left and
 * right margins. A child's height is its HeightRequest when that is zero or more, otherwise its
 * measured height at unbounded height. OnMeasure adds up the same heights and margins, so the size
 * it reports matches what LayoutChildren arranges.
 */
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
	class CasioSettingsLayout : Layout<View>
	{
		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			var targetY = 0.0;
			for (int i = 0; i < Children.Count; i++)
			{
				var view = Children[i];
				if (view.IsVisible)
				{
					var margin = view.Margin;
					double viewHeight = 0;
					// A negative HeightRequest means the child is measured instead; a measured 40
					// with top and bottom margins of 5 moves the next child down by 50.
					if(view.HeightRequest<0) {
						viewHeight = view.Measure(width, double.PositiveInfinity).Request.Height;
					} else {
						viewHeight = view.HeightRequest;
					}

					var targetWidth = Width - margin.Left - margin.Right;
					view.Layout(
						new Rectangle(
							x + margin.Left,
							targetY + margin.Top,
							targetWidth,
							viewHeight));
					targetY += viewHeight + margin.Top + margin.Bottom;
				}
			}

		}
		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			var targetY = 0.0;
			for (int i = 0; i < Children.Count; i++) {
				var view = Children[i];
				if (view.IsVisible) {
					var margin = view.Margin;
					double viewHeight = 0;
					if(view.HeightRequest<0) {
						viewHeight = view.Measure(widthConstraint, double.PositiveInfinity).Request.Height;
					} else {
						viewHeight = view.HeightRequest;
					}
					targetY += viewHeight + margin.Top + margin.Bottom;
				}
			}
			return new SizeRequest(new Size(widthConstraint, targetY));
		}
	}
}
