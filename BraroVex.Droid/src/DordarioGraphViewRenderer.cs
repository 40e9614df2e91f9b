using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using Color = Android.Graphics.Color;
using Math = System.Math;
using Canvas = Android.Graphics.Canvas;
using Paint = Android.Graphics.Paint;
using PointF = Android.Graphics.PointF;
using System;
using Android.Views;
using Android.Content;
using Android.Runtime;

[assembly: ExportRenderer(typeof(BraroVex.DordarioGraphView), typeof(BraroVex.Droid.DordarioGraphViewRenderer))]
namespace BraroVex.Droid
{
	/// <summary>
	/// Renders a DordarioGraphView into a ViewGroup; only the Progress state turns on drawing.
	/// </summary>
	public class DordarioGraphViewRenderer : ViewRenderer<DordarioGraphView, ViewGroup>
	{
        bool mIsCompleteApplyMask = true;

		public DordarioGraphViewRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<DordarioGraphView> e)
		{
			base.OnElementChanged(e);
			DordarioGraphView element = Element;
            ViewGroup viewgroup = ViewGroup;
			// ViewGroups skip OnDraw by default; SetWillNotDraw(false) lets it run, and this
			// happens only at element change.
			if (element != null && viewgroup != null && element.State == DordarioGraphView.GraphState.Progress)
			{
				viewgroup.SetWillNotDraw(false);
			}
		}

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
            base.OnElementPropertyChanged(sender, e);
            DordarioGraphView element = Element;
			ViewGroup viewgroup = ViewGroup;
			if (element != null && viewgroup != null)
			{
				var state = element.State;
			}
		}
	}
}
