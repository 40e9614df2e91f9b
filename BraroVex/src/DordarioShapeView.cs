/*
 * Holds shape settings as plain auto-properties on a transparent BoxView: the kind of shape,
 * colour, border width, per-corner flags and radii. None of them are bindable, so setting them
 * raises no change notification.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public class DordarioShapeView : BoxView 
	{
		/// <summary>
		/// 図形の種類
		/// </summary>
		public enum ShapeType
		{
            Rectangle,  // 長方形
            Radii,      // 角丸長方形
            Oval,       // 楕円
            DotLine,    // 点線
        }

        private float mBorderRadius = 0; // BorderRadius
        
        public DordarioShapeView() : base()
		{
			BackgroundColor = Color.Transparent;
			Shape = ShapeType.Rectangle;
			// Four flags, one per corner, all set to true by default.
			Corner = new bool[] { true, true, true, true };
        }

        #region プロパティ
        public Color Color
		{
			get;
			set;
		}
		public ShapeType Shape
		{
			get;
			set;
		}
		public double BorderWidth
		{
			get;
			set;
		}
		public bool[] Corner
		{
			get;
			set;
		}
		public float CornerRadius
		{
			get;
			set;
		}
        public float BorderRadius
		{
			set
			{
				mBorderRadius = value;
			}
        }
		#endregion

    }
}
