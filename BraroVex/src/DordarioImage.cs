/*
 * Image control with bindable rendering settings: a color filter and its mode, blur, mask opacity,
 * mask margin and animation, rounding and tiling. It can also size its layout request to one
 * constraint while keeping the source aspect ratio. Most settings expose only a getter here, so
 * they are assigned through SetValue on the public BindableProperty fields or by binding. Dispose
 * raises an internal event to notify subscribers in the same assembly. The constructor applies the
 * application theme when Application.Current implements IBraroVex.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// DORDARIOImage class
	/// </summary>
	public class DordarioImage : Image, IControlProperty
	{

		internal delegate void OnDisposeHandler();

		/// <summary>
		/// Raised by Dispose; it stays null until code inside the assembly subscribes, because the
		/// event is internal.
		/// </summary>
		internal event OnDisposeHandler mDisposeHandler;

		public enum FilterMode
		{
			SrcIn = 1,
			SrcAtop = 2,
		}

		public enum FitSizeFlags
		{
			None = 0x0,
			FitWidth = 0x01,
			FitHeight = 0x02,
		}

		public enum MaskAnimationMode
		{
			none = 0,
			appearLeftToRight = 1,
		}

		/// <summary>
		/// Defaults until set: filter transparent in SrcIn mode, Blur -1, Masked 1.0, no mask
		/// animation, Round 0, zero mask margin, tiling off.
		/// </summary>
		public static readonly BindableProperty ColorFilterProperty = 
			BindableProperty.Create<DordarioImage, Color>(p => p.ColorFilter, Color.Transparent);
		public static readonly BindableProperty BlurProperty = 
			BindableProperty.Create<DordarioImage, float>(m => m.Blur, -1);
		public static readonly BindableProperty ColorFilterModeProperty = 
			BindableProperty.Create<DordarioImage, FilterMode>(p => p.ColorFilterMode, FilterMode.SrcIn);
		public static readonly BindableProperty MaskedProperty = 
			BindableProperty.Create<DordarioImage, double>(p => p.Masked, 1.0);
		public static readonly BindableProperty MaskeAnimationModeProperty =
			BindableProperty.Create<DordarioImage, MaskAnimationMode>(p => p.MaskedAnimationMode, MaskAnimationMode.none);
		public static readonly BindableProperty RoundProperty = 
			BindableProperty.Create<DordarioImage, double>(p => p.Round, 0.0);
		public static readonly BindableProperty MaskedMarginProperty = 
			BindableProperty.Create<DordarioImage, Thickness>(p => p.MaskedMargin, new Thickness(0));
		public static readonly BindableProperty TileImageProperty = 
			BindableProperty.Create<DordarioImage, bool>(p => p.TileImage, false);

		/// <summary>
		/// Plain field, not bindable: assigning it raises no property change and does not itself
		/// request a new measure.
		/// </summary>
		private FitSizeFlags fitSize;

		public FitSizeFlags FitSize
		{
			get { return fitSize; }
			set { fitSize = value; }
		}

		/// <summary>
		/// CONSTRUCTOR
		/// </summary>
		public DordarioImage()
		{
			var app = Application.Current as IBraroVex;
			if (app != null) {
				SetTheme(app.GetTheme());
			}

			// Transparent matches the bindable default, and FitSize starts with no fitting, so a
			// new image reports its natural size.
			ColorFilter = Color.Transparent;
			FitSize = FitSizeFlags.None;
		}
			
		/// <summary>
		/// Dispose this instance.
		/// </summary>
		public void Dispose()
		{
			// Does nothing when no handler is attached.
			mDisposeHandler?.Invoke();
		}

		/// <summary>
		///	skip to get size
		/// </summary>
		protected override SizeRequest OnSizeRequest (double widthConstraint, double heightConstraint)
		{
			SizeRequest ret;
			if (fitSize != FitSizeFlags.None) {
				// Natural image size, measured without limits; the incoming constraints are used
				// only below, for the fitted axis.
				SizeRequest originalSizeRequest = base.OnSizeRequest (double.PositiveInfinity, double.PositiveInfinity);
				double originalWidth = originalSizeRequest.Request.Width;
				double originalHeight = originalSizeRequest.Request.Height;
				// A zero dimension would divide by zero in the ratios below, so any image with a
				// zero natural width or height requests 0x0.
				if (originalWidth == 0 || originalHeight == 0) {
					return new SizeRequest(new Size(0, 0));
				}

				double width = originalWidth;
				double height = originalHeight;

				// Example: a natural size of 200x100 with FitWidth and widthConstraint 300 gives
				// 300x150, and FitHeight with heightConstraint 50 gives 100x50. An infinite
				// constraint, or both flags combined (value 3, which matches no case), keeps the
				// natural size.
				switch(fitSize)
				{
				case FitSizeFlags.FitWidth:

					if (!(double.IsInfinity (widthConstraint))) {
						width = widthConstraint;
						height = (widthConstraint * (height / originalWidth));
					}
					break;
				case FitSizeFlags.FitHeight:
					if (!(double.IsInfinity (heightConstraint))) {
						height = heightConstraint;
						width = (heightConstraint * (width / originalHeight));
					}
					break;
				}

				ret = new SizeRequest (new Size (width, height));
			} else {
				// With no fit flag, the natural size is requested whatever the constraints are.
				ret = base.OnSizeRequest (double.PositiveInfinity, double.PositiveInfinity);
			}
			return ret;
		}

		/// <summary>
		/// 表示のブラー掛かり度合い
		/// </summary>
		public float Blur
		{
			get
			{
				return (float)GetValue(BlurProperty);
			}
		}

		/// <summary>
		/// 乗算方法
		/// </summary>
		public FilterMode ColorFilterMode
		{
			get
			{
				return (FilterMode)GetValue(ColorFilterModeProperty);
			}
			set
			{
				SetValue(ColorFilterModeProperty, value);
			}
		}	

		/// <summary>
		/// 乗算する色フィルター
		/// </summary>
		public Color ColorFilter
		{
			get
			{
				return (Color)GetValue(ColorFilterProperty);
			}
			set
			{
				SetValue(ColorFilterProperty, value);
			}
		}	

		/// <summary>
		/// Read-only here like Masked, Round, MaskedMargin, TileImage and Blur; values arrive
		/// through their BindableProperty fields.
		/// </summary>
		public MaskAnimationMode MaskedAnimationMode {
			get
			{
				return (MaskAnimationMode)GetValue (MaskeAnimationModeProperty);
			}
		}	

		/// <summary>
		/// マスク色の透過度
		/// </summary>
		public double Masked
		{
			get
			{
				return (double) GetValue (MaskedProperty);
			}
		}

		/// <summary>
		/// 丸くなる割合
		/// </summary>
		public double Round
		{
			get
			{
				return (double) GetValue (RoundProperty);
			}
		}

		public Thickness MaskedMargin
		{
			get
			{
				return (Thickness) GetValue (MaskedMarginProperty);
			}
		}

		public void SetTheme(IDordarioTheme aTheme)
		{

		}

		public bool TileImage
		{
			get 
			{
				return (bool)GetValue(TileImageProperty);
			}
		}
	}
}
