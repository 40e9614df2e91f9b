/*
 * Builds a fixed 290×30 tappable banner with a green-bordered rounded frame behind a centered
 * caption and arrow. It also composes a support-page URL from the current UI language, the Module
 * string and the Model's short name. The press handlers dim the whole control while it is held and
 * restore it on release or cancel.
 */
using System;
using BraroVex;
using SyraZo;
using Xamarin.Forms;
using System.Globalization;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	internal class OpenWebSiteButton : DordarioCompoundControl
	{
		private static readonly string FONT_DESIGN = DordarioLabel.HELVETICA_NEUE_REGULAR;

		private DordarioShapeView mBoxFrame;
		private DordarioLabel mLabel;
		private DordarioImage mImage;

		/// <summary>
		/// Write-only, and it forwards to the caption label, so the label must exist before this is
		/// set.
		/// </summary>
		internal String CaptionAutomationId
		{
			set
			{
				mLabel.AutomationId = value;
			}
		}

		internal string Module { get; set; }
		internal WatchConstants.WatchModel Model { get; set; }

		/// <summary>
		/// Picks the language code first: "zh-Hans" gives "cn-zh", "zh-Hant" gives "tw-zh", and any
		/// other culture keeps its first two letters, so "fr-FR" gives "fr". Module and Model are
		/// read on every call, so set them before reading the URL.
		/// </summary>
		internal string Url
		{
			get
			{
				string lang;
				string cultureName = CultureInfo.CurrentUICulture.Name;
				switch (cultureName)
				{
					case "zh-Hans":
						lang = "cn-zh";
						break;
					case "zh-Hant":
						lang = "tw-zh";
						break;
					default:
						lang = cultureName.Substring(0, 2);
						break;
				}

				string modelname = WatchUtils.GetShortModelName(Model);
				string query = string.Format("?lang={0}&module={1}&modelname={2}", lang, Module, modelname);
				return @"https://support.example/wat/app/MELBEVAN/" + query;
			}
		}

		public OpenWebSiteButton()
		{
			this.mBoxFrame = new DordarioShapeView()
			{
				Shape = DordarioShapeView.ShapeType.Radii,
				BorderWidth = 0.5,
				Color = Color.FromHex("#19a95c")
			};
			// Size-proportional bounds of 1×1 at the origin stretch the frame over the whole
			// control.
			AbsoluteLayout.SetLayoutFlags(this.mBoxFrame, AbsoluteLayoutFlags.SizeProportional);
			AbsoluteLayout.SetLayoutBounds(this.mBoxFrame, new Rectangle(0.0, 0.0, 1.0, 1.0));

			this.mLabel = new DordarioLabel()
			{
				VerticalOptions = LayoutOptions.Center,
				DesignFont = FONT_DESIGN,
				FontSize = 11.0,
				TextColor = Color.White,
				Text = AppResources.guide_see_detailed_guide,
			};

			this.mImage = new DordarioImage
			{
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = 6,
				HeightRequest = 10,
				Source = "cmn_arrow_guide_prev"
			};

			StackLayout content = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 10.0,
				Children =
				{
					this.mLabel,
					this.mImage
				}
			};
			// Proportional position 0.5,0.5 with auto size centers the caption and arrow as one
			// row.
			AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(content, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			this.WidthRequest = 290.0;
			this.HeightRequest = 30.0;
			this.BackgroundColor = Color.Black;
			this.Children.Add(this.mBoxFrame);
			this.Children.Add(content);

			if (Application.Current is IBraroVex kit)
			{
				IDordarioTheme theme = kit.GetTheme();
			}
		}

		/// <summary>
		/// Dims before base handling so the pressed look shows at once, while OnCancel and
		/// OnClicked restore full opacity after base handling.
		/// </summary>
		public override void OnDown()
		{
			this.Opacity = 0.7;
			SetOpacityChildren(this, 0.7f);
			base.OnDown();
		}

		public override void OnCancel()
		{
			base.OnCancel();
			this.Opacity = 1.0;
			SetOpacityChildren(this, 1.0f);
		}

		public override void OnClicked()
		{
			base.OnClicked();
			this.Opacity = 1.0;
			SetOpacityChildren(this, 1.0f);
		}
	}
}
