/*
 * Shows a DordarioImage on Android as an ImageView with tiled backgrounds, colour tinting, a
 * RenderScript blur and a partial reveal mask. On first attach, OnElementChanged holds a file
 * source aside while the base renderer builds the ImageView, then restores it and applies blur,
 * mask and the element's dispose hook. OnElementPropertyChanged sends each property to
 * SetImageDrawable, SetColorFilter, BlurImage or MaskedImage. The blur context, its two
 * allocations and the script are shared state: they are rebuilt only when the source text changes
 * and freed by DisposeBlur. mOriginalImage caches the unmasked bitmap for MaskedImage until the
 * source changes.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Renderscripts;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BraroVex.DordarioImage), typeof(BraroVex.Droid.DordarioImageRenderer))]
namespace BraroVex.Droid
{
	public class DordarioImageRenderer : ImageRenderer
	{
		const bool LOG_DETAIL = false;

		bool _isDisposed;
		/// <summary>
		/// Re-entry guard: a BlurImage call made while another is still awaiting its bitmap returns
		/// without doing anything.
		/// </summary>
		bool mBlurWorking = false;
		/// <summary>
		/// Holds the ToString of the source the blur buffers were built from; a different value
		/// makes BlurImage call InitBlur again.
		/// </summary>
		string mBlurSource = "";
		RenderScript mRenderScript = null;
		Allocation mBlurBufferIn = null;
		Allocation mBlurBufferOut = null;
		ScriptIntrinsicBlur mScriptIntrinsicBlur = null;
		/// <summary>
		/// Unmasked bitmap cached by MaskedImage so that changing Masked redraws without reloading
		/// the image; it is cleared when the source or tile setting changes.
		/// </summary>
		protected Bitmap mOriginalImage = null;
		ResourceUtils mResUtils;

		protected override void Dispose(bool disposing)
		{
			if (_isDisposed)
			{
				return;
			}

			// The flag is set before anything is freed, so a second call through OnDispose or the
			// framework does nothing, and later BlurImage calls return at once.
			_isDisposed = true;

			if (disposing)
			{
				DisposeBlur();
			}

			base.Dispose(disposing);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
		{
			Xamarin.Forms.ImageSource bSource = null;
			// A null Control means the ImageView has not been created yet, so this is the
			// element's first attach.
			if (Control == null)
			{
				DordarioImage dordarioImage = e.NewElement as DordarioImage;
				if (dordarioImage != null)
				{
					mResUtils = new ResourceUtils(Context);
					Xamarin.Forms.FileImageSource fileImageSource = dordarioImage.Source as Xamarin.Forms.FileImageSource;
					if (fileImageSource != null)
					{
						if (!String.IsNullOrEmpty(fileImageSource.File))
						{
							// NativeImageを使わない通常のイメージ(画像解決あり)の場合、Sourceを退避しておく
							bSource = fileImageSource;

							// Control(ImageView)の生成に伴い、通常のイメージ用のSourceをクリアする
							// これを行うことで、base.OnElementChanged内では通常のイメージ処理のsetImageDrawableがコールされないようになる
							dordarioImage.Source = null;
						}
					}
				}
			}

			base.OnElementChanged(e);

			Control.SetLayerType(LayerType.Hardware, null);

			if (e.NewElement != null)
			{
				DordarioImage dordarioImage = e.NewElement as DordarioImage;
				DisplayMetrics metrics = new DisplayMetrics();
				Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>().DefaultDisplay.GetMetrics(metrics);
				// A density of 320 dpi or higher switches the resource helper to its small-image
				// mode before any image is loaded through it.
				if (((int)(metrics.DensityDpi)) >= 320)
				{
					mResUtils.UseSmallImage = true;
				}

				if (bSource != null)
				{
					// The source is restored only after base setup, so the ImageView exists before
					// the blur and mask below read the source.
					dordarioImage.Source = bSource;
				}

				BlurImage(dordarioImage.Blur);

				MaskedImage(dordarioImage);

				// Lets the element dispose this renderer, which also releases the blur buffers.
				dordarioImage.mDisposeHandler += OnDispose;
			}
		}

		/// <summary>
		/// プロパティ変更通知
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			DordarioImage image = Element as DordarioImage;
			bool needBase = false;
			// Source and tile changes load the drawable here and set needBase, so the base
			// renderer does not load the same source a second time.
			if ((e.PropertyName == Xamarin.Forms.Image.SourceProperty.PropertyName)
				|| (e.PropertyName == DordarioImage.TileImageProperty.PropertyName)
				)
			{
		    Xamarin.Forms.FileImageSource bSource = Element.Source as Xamarin.Forms.FileImageSource;
		    if (bSource == null)
		    {
		      SetImageDrawable(null, image.TileImage);
		    }
		    else
		    {
		      // 通常の画像リソースとして処理する(画像解決更新対応)
		      SetImageDrawable(bSource.File, image.TileImage);
		    }

		    // bitmapをdisposeする
			if (mOriginalImage != null)
			{
				// Dropping the cache makes the next MaskedImage call load the new source.
				mOriginalImage?.Dispose();
				mOriginalImage = null;
			}

			needBase = true;
		  }
		  else if	(	(e.PropertyName == Xamarin.Forms.Image.IsLoadingProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.WidthProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.HeightProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.XProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.YProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.RotationProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.OpacityProperty.PropertyName)
		          		|| (e.PropertyName == Xamarin.Forms.VisualElement.IsVisibleProperty.PropertyName)
		          		)
		  {
		  }
		  else
		  {
		    if (e.PropertyName == DordarioImage.ColorFilterProperty.PropertyName)
		    {
		      SetColorFilter(image.ColorFilter, image.ColorFilterMode);
		    }
		    else if (e.PropertyName == DordarioImage.ColorFilterModeProperty.PropertyName)
		    {
		      SetColorFilter(image.ColorFilter, image.ColorFilterMode);
		    }
		    else if (e.PropertyName == DordarioImage.BlurProperty.PropertyName)
		    {
		      BlurImage(image.Blur);
		      // BlurImage does nothing at a radius of 0 or less, so the unblurred image has to be
		      // loaded again and the mask reapplied on top of it.
		      if (image.Blur <= 0f && Element.Source is Xamarin.Forms.FileImageSource bSource)
		      {
		        // ブラー解除時は元の画像に戻す
		        SetImageDrawable(bSource.File, image.TileImage);
		        MaskedImage(image);
		      }
		    }
		    else if (e.PropertyName == DordarioImage.MaskedProperty.PropertyName)
		    {
		      MaskedImage(image);
		    }
		  }

		  // Every branch except the source and tile branch still passes the change to the base
		  // renderer.
		  if (!needBase) {
		    base.OnElementPropertyChanged(sender, e);
		  }
		}

		/// <summary>
		/// イメージを設定する。
		/// </summary>
		/// <param name="name"></param>
		/// <param name="tileImage"></param>
		void SetImageDrawable(string name, bool tileImage)
		{
			if (Control == null)
			{
				return;
			}

			if (String.IsNullOrEmpty(name))
			{
				Control.SetImageDrawable(null);
				return;
			}

			Drawable drawable = mResUtils.LoadDrawable(name);

			// A tiled image is drawn as the background with repeat on both axes, and the
			// foreground is cleared. A plain image does the opposite, so the two never show at
			// once.
			if (tileImage)
			{
				BitmapDrawable bitmapDrawable = drawable as BitmapDrawable;
				if (bitmapDrawable != null)
				{
					bitmapDrawable.SetTileModeXY(Shader.TileMode.Repeat, Shader.TileMode.Repeat);
				}

				Control.SetBackground(drawable);
				Control.SetImageDrawable(null);
			}
			else
			{
				Control.SetBackground(null);
				Control.SetImageDrawable(drawable);
			}
		}

		/// <summary>
		/// 画像リソースIDを取得する。
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		[Obsolete("Use ResourceUtils.GetDrawableResourceId")]
		protected int GetDrawableResourceId(string name)
		{
			return mResUtils.GetDrawableResourceId(name);
		}

		/// <summary>
		/// 画像リソースを取得する
		/// </summary>
		/// <param name="resId"></param>
		/// <returns></returns>
		[Obsolete("Use ResourceUtils.LoadDrawable")]
		protected Drawable GetDrawable(int resId)
		{
			Bitmap bitmap = mResUtils.LoadBitmap(resId);
			if (bitmap != null)
			{
				BitmapDrawable bitmapDrawable = new BitmapDrawable(Resources, bitmap);
				// Setting the target density to the device dpi makes the bitmap draw at its pixel
				// size for this screen.
				bitmapDrawable.SetTargetDensity((int)Resources.DisplayMetrics.DensityDpi);
				return bitmapDrawable;
			}
			return null;
		}

		/// <summary>
		/// カラーフィルター（乗算モードか合成モード）をセットする。
		/// </summary>
		/// <param name="aColor">フィルターをかける色</param>
		/// <param name="aMode">乗算（塗り足し)か合成(塗りつぶし)</param>
		void SetColorFilter(Xamarin.Forms.Color aColor, DordarioImage.FilterMode aMode)
		{
			var imageView = Control;
			if (imageView != null)
			{
				if (Xamarin.Forms.Color.Transparent == aColor)
				{
					// Xamarin.Forms.Color.Transparentが指定された場合は塗りを解除する
					imageView.ClearColorFilter();
				}
				else
				{
					// SrcIn is the default, so an unlisted mode tints like the SrcIn mode.
					PorterDuff.Mode pMode = PorterDuff.Mode.SrcIn;
					switch (aMode)
					{
						case DordarioImage.FilterMode.SrcIn:
							pMode = PorterDuff.Mode.SrcIn;
							break;
						case DordarioImage.FilterMode.SrcAtop:
							pMode = PorterDuff.Mode.SrcAtop;
							break;
					}
					Android.Graphics.Color pColor = aColor.ToAndroid();
					imageView.SetColorFilter(pColor, pMode);
				}
			}
		}

		/// <summary>
		/// ブラー付き画像の表示
		/// </summary>
		/// <param name="aBlur">ブラーの半径</param>
		async void BlurImage(float aBlur)
		{
			if (_isDisposed)
			{
				return;
			}

			if (!mBlurWorking)
			{
				try
				{
					mBlurWorking = true;
					DordarioImage dordarioImage = (DordarioImage)Element;
					ImageView image = Control;
					if	(	(aBlur > 0f)
							&& (image != null)
							&& (dordarioImage != null)
							&& (dordarioImage.Source != null)
							)
					{
						var sourceHandler = BitmapUtils.CreateImageSourceHandler(dordarioImage.Source);
						if (sourceHandler != null)
						{
							Android.Graphics.Bitmap bitmap = null;
							try
							{
								bitmap = await sourceHandler.LoadImageAsync(dordarioImage.Source, Context);

								if (bitmap != null)
								{
									// Comparing source text means the allocations, which take
									// their size from this bitmap, are reused only while the same
									// source is loaded again.
									if (mBlurSource != dordarioImage.Source.ToString())
									{
										mBlurSource = dordarioImage.Source.ToString();
										InitBlur(bitmap);
									}

									if	(	(null != mRenderScript)
											&& (null != mBlurBufferIn)
											&& (null != mBlurBufferOut)
											&& (null != mScriptIntrinsicBlur)
											)
									{
										mBlurBufferIn.CopyFrom(bitmap);

										// The blur runs from the input allocation into the output
										// allocation, and the result is copied back over the
										// loaded bitmap. ScriptIntrinsicBlur accepts radii from
										// just above 0 up to 25.
										mScriptIntrinsicBlur.SetRadius(aBlur);
										mScriptIntrinsicBlur.SetInput(mBlurBufferIn);
										mScriptIntrinsicBlur.ForEach(mBlurBufferOut);

										mBlurBufferOut.CopyTo(bitmap);
									}
								}
							}
							catch (TaskCanceledException)
							{
							}
							catch (System.IO.IOException )
							{
							}

							// If the load was cancelled or failed, bitmap is still null, so the
							// old bitmap is recycled and the image is cleared.
							RecycleBitmap();
							image.SetImageBitmap(bitmap);
							// This releases only the managed wrapper; the ImageView keeps the Java
							// bitmap it was given.
							bitmap?.Dispose();
							bitmap = null;
							sourceHandler = null;
						}
					}
				}
				finally
				{
					mBlurWorking = false;
				}
			}
		}

		/// <summary>
		/// 画像表示のマスク
		/// </summary>
		/// <param name="element">DordarioImageオブジェクト</param>
		async void MaskedImage(DordarioImage element)
		{
			ImageView image = Control;
			if (DordarioImage.MaskAnimationMode.none == element.MaskedAnimationMode)
			{
				return;
			}

			if ((element != null) && (image != null))
			{
				if (mOriginalImage == null)
				{
					if (element.Source != null)
					{
						var sourceHandler = BitmapUtils.CreateImageSourceHandler(element.Source);
						if (sourceHandler != null)
						{
							Android.Graphics.Bitmap bitmap;
							bitmap = await sourceHandler.LoadImageAsync(element.Source, Context);
							mOriginalImage = bitmap;
						}
					}
				}

				if (mOriginalImage != null)
				{
					Bitmap bitmap = null;
					// The mask keeps the left (1 − Masked) share of the width. For example, a
					// width of 200 with Masked 0.25 gives w = 150, so columns 0 to 149 stay
					// visible.
					double w = mOriginalImage.Width;
					double h = mOriginalImage.Height;
					double mw = (1.0 - element.Masked);
					w = mOriginalImage.Width * mw;
					Bitmap mask = Bitmap.CreateBitmap(mOriginalImage.Width, mOriginalImage.Height, Bitmap.Config.Argb8888);
					var canvas = new Canvas(mask);
					var paint = new Paint();
					paint.Color = Color.Black;
					if (element.Round > 0)
					{
						var metrics = Resources.DisplayMetrics;
						var displayDensity = metrics.DensityDpi;
						// Round and the margins are scaled by 2 on high-density (240 dpi) screens
						// and by 3 on all others. With h = 100 and top and bottom margins of 5 on
						// a non-high screen, the margins become 15 each, fh = 70, and the base
						// rectangle reaches 150 + 35 = 185.
						var round = element.Round * (displayDensity == DisplayMetricsDensity.High ? 2 : 3);
						var margintop = element.MaskedMargin.Top * (displayDensity == DisplayMetricsDensity.High ? 2 : 3);
						var marginbottom = element.MaskedMargin.Bottom * (displayDensity == DisplayMetricsDensity.High ? 2 : 3);
						var fh = h - margintop - marginbottom;

						var bg = new RectF((float)(w + fh), (float)margintop, (float)w, (float)(margintop + fh));

						// ベースの四角を作る
						var rect = new Rect(0, 0, (int)(w + fh / 2), (int)h);
						canvas.DrawRect(rect, paint);

						paint.SetStyle(Paint.Style.Fill);
						canvas.DrawRoundRect(bg, (float)round, (float)round, paint);
					}
					else
					{
						var rect = new Rect(0, 0, (int)w, (int)h);
						canvas.DrawRect(rect, paint);
					}

					// Only mask pixels exactly equal to opaque black keep the source pixel. The
					// mask's untouched pixels are fully transparent, so those areas are cleared.
					bitmap = CreateTransparentBitmap(mOriginalImage, mask, (int)Color.Black);

					RecycleBitmap();
					image.SetImageBitmap(bitmap);
					bitmap?.Dispose();
					bitmap = null;
				}
			}
		}

		Bitmap CreateTransparentBitmap(Bitmap src, Bitmap mask, int maskColor)
		{
			if (src != null && mask != null)
			{
				var w = src.Width;
				var h = src.Height;
				// The source and mask must be the same size, because the loop below pairs pixels
				// by index; on a size mismatch the method returns null.
				if (w != mask.Width || h != mask.Height)
				{
					return null;
				}
				// Three int buffers of w*h pixels are allocated; for a 200×100 image that is 20000
				// entries each.
				var numPixel = w * h;
				int[] srcBuffer = new int[numPixel];
				int[] maskBuffer = new int[numPixel];
				int[] dstBuffer = new int[numPixel];
				src.GetPixels(srcBuffer, 0, w, 0, 0, w, h);
				mask.GetPixels(maskBuffer, 0, w, 0, 0, w, h);
				for (int i = 0; i < numPixel; ++i)
				{
					dstBuffer[i] = (maskBuffer[i] == maskColor ? srcBuffer[i] : (int)Color.Transparent);
				}
				return Bitmap.CreateBitmap(dstBuffer, w, h, Bitmap.Config.Argb8888);
			}
			return null;
		}

		/// <summary>
		/// Recycles the bitmap the ImageView is currently showing, so its pixel memory is freed
		/// before a new bitmap replaces it. It must run before SetImageBitmap, while the old
		/// drawable is still attached.
		/// </summary>
		void RecycleBitmap()
		{
			if (Control != null)
			{
				var bd = Control.Drawable as BitmapDrawable;
				if (bd != null)
				{
					Bitmap b = bd.Bitmap;
					if (b != null)
					{
						b.Recycle();
						b?.Dispose();
						b = null;
					}
				}
			}
		}

		/// <summary>
		/// Both allocations come from the same bitmap, so they share its size and format. Later
		/// CopyFrom and CopyTo calls rely on bitmaps of that same size, which the source-text check
		/// is meant to ensure.
		/// </summary>
		void InitBlur(Bitmap aBitmap)
		{
			DisposeBlur();
			mRenderScript = RenderScript.Create(Context);
			mBlurBufferIn = Allocation.CreateFromBitmap(mRenderScript, aBitmap);
			mBlurBufferOut = Allocation.CreateFromBitmap(mRenderScript, aBitmap);
			mScriptIntrinsicBlur = ScriptIntrinsicBlur.Create(mRenderScript, mBlurBufferIn.Element);
		}

		void OnDispose()
		{
			Dispose(true);
		}

		void DisposeBlur()
		{
			// Each object is destroyed to release its RenderScript resources before its wrapper is
			// disposed. The script and allocations are freed before the RenderScript context that
			// created them.
			if (mScriptIntrinsicBlur != null)
			{
				mScriptIntrinsicBlur.Destroy();
				mScriptIntrinsicBlur?.Dispose();
				mScriptIntrinsicBlur = null;
			}
			if (mBlurBufferIn != null)
			{
				mBlurBufferIn.Destroy();
				mBlurBufferIn?.Dispose();
				mBlurBufferIn = null;
			}
			if (mBlurBufferOut != null)
			{
				mBlurBufferOut.Destroy();
				mBlurBufferOut?.Dispose();
				mBlurBufferOut = null;
			}
			if (mRenderScript != null)
			{
				mRenderScript.Destroy();
				mRenderScript?.Dispose();
				mRenderScript = null;
			}
		}

		/// <summary>
		/// Calls to these methods are removed at compile time unless DEBUG_DETAIL is defined.
		/// </summary>
		[Conditional("DEBUG_DETAIL")]
		void DetailWriteLine(string message)
		{
		}

		[Conditional("DEBUG_DETAIL")]
		void DetailWriteLine(string format, params object[] args)
		{
			// Formats the arguments and passes the result to the single-string overload.
			DetailWriteLine(String.Format(format, args));
		}
	}
}
