/*
 * Supplies the app's colors, fonts, image names, text, sizes and opacities as fixed lookup tables.
 * The public string constants, together with theme keys exposed by the Dordario controls, are the
 * keys of eight per-instance dictionaries. Each getter override reads exactly one dictionary with
 * its indexer, so a key is answered only by the getter whose table holds it. The same key can
 * carry different values in different tables: COLOR_SEND_BUTTON gives White as a text color and
 * #0A4631 as a background. All tables are built when an instance is constructed, and that is also
 * when the runtime platform and the localized cancel text are read.
 */
using SyraZo;
using BraroVex;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Holds no logic beyond dictionary reads. To change how something looks, edit the entry in the
    /// matching table. The constants are static readonly, not const, so their values are read from
    /// this class at run time rather than copied into the code that uses them.
    /// </summary>
    public class AppTheme : CasioTheme
    {
        // Color
        public static readonly string COLOR_NAVIGATIONBAR_SEPARATOR = "COLOR_NAVIGATIONBAR_SEPARATOR";
        /// <summary>
        /// Every constant's string value is used as a dictionary key, not its field name. Two
        /// constants with the same value would share one entry, and a repeated key inside any one
        /// initializer makes Add throw ArgumentException while an AppTheme is being constructed.
        /// </summary>
        public static readonly string COLOR_ENTRY_INVALID = "COLOR_ENTRY_INVALID";
        public static readonly string COLOR_ENTRY_BACKGROUND = "COLOR_ENTRY_BACKGROUND";
        public static readonly string COLOR_SLIDER_THUMB = "COLOR_SLIDER_THUMB";
        public static readonly string COLOR_SLIDER_MIN_TRACK = "COLOR_SLIDER_MIN_TRACK";
        public static readonly string COLOR_SLIDER_MAX_TRACK = "COLOR_SLIDER_MAX_TRACK";
        public static readonly string COLOR_BACKGROUND = "COLOR_BACKGROUND";
        public static readonly string COLOR_SEND_BUTTON = "COLOR_SEND_BUTTON";
        public static readonly string COLOR_SEND_DISABLED = "COLOR_SEND_DISABLED";
        public static readonly string COLOR_OVERLAY_BACKGROUND = "COLOR_OVERLAY_BACKGROUND";
        public static readonly string COLOR_OVERLAY_POPUP = "COLOR_OVERLAY_POPUP";
        public static readonly string COLOR_OVERLAY_BORDER = "COLOR_OVERLAY_BORDER";
        public static readonly string COLOR_POPUP = "COLOR_POPUP";
        public static readonly string COLOR_POPUP_WATCH = "COLOR_POPUP_WATCH";
        public static readonly string COLOR_POPUP_BACKGROUND = "COLOR_POPUP_BACKGROUND";
        public static readonly string COLOR_POPUP_BORDER = "COLOR_POPUP_BORDER";
        public static readonly string COLOR_POPUP_TEXT = "COLOR_POPUP_TEXT";
        public static readonly string COLOR_POPUP_OVERLAY_BACKGROUND = "COLOR_POPUP_OVERLAY_BACKGROUND";
        public static readonly string COLOR_POPUP_PROGRESS_FOREGROUND = "COLOR_POPUP_PROGRESS_FOREGROUND";
        public static readonly string COLOR_POPUP_PROGRESS_BACKGROUND = "COLOR_POPUP_PROGRESS_BACKGROUND";
        public static readonly string COLOR_POPUP_BUTTON_BACKGROUND = "COLOR_POPUP_BUTTON_BACKGROUND";
        public static readonly string COLOR_UNSET_BUTTON = "COLOR_UNSET_BUTTON";
        public static readonly string COLOR_SETTING_BACKGROUND = "COLOR_SETTING_BACKGROUND";
        public static readonly string COLOR_GROUP_TITLE = "COLOR_GROUP_TITLE";
        public static readonly string COLOR_CELL = "COLOR_CELL";
        public static readonly string COLOR_CELL_TEXT = "COLOR_CELL_TEXT";
        public static readonly string COLOR_CELL_SUBTEXT = "COLOR_CELL_SUBTEXT";
        /// <summary>
        /// The string value here differs from the field name. Lookups through this field still
        /// match the table entry, because the table is keyed by the same field, but a literal
        /// spelled from the field name would not be found and the getter would throw
        /// KeyNotFoundException.
        /// </summary>
        public static readonly string COLOR_CELL_INVALIDTEXT = "COLOR_CELL_INVALIDEXT";
        public static readonly string COLOR_CELL_GREENTEXT = "COLOR_CELL_GREENTEXT";
        public static readonly string COLOR_CELL_FATALTEXT = "COLOR_CELL_FATALTEXT";
        public static readonly string COLOR_DESCRIPTION_TEXT = "COLOR_DESCRIPTION_TEXT";
        public static readonly string COLOR_SEND_WATCH = "COLOR_SEND_WATCH";
        public static readonly string COLOR_CERTIFICATION_BORDER = "COLOR_CERTIFICATION_BORDER";

        /// <summary>
        /// These keys are split between tables: SEPARATOR and BACKGROUND live only in
        /// mBackgroundColor and TEXT only in mTextColor. Each must therefore be read with the
        /// matching getter, or the lookup throws.
        /// </summary>
        public static readonly string COLOR_ADJUSTHAND_SEPARATOR = "COLOR_ADJUSTHAND_SEPARATOR";
        public static readonly string COLOR_ADJUSTHAND_BACKGROUND = "COLOR_ADJUSTHAND_BACKGROUND";
        public static readonly string COLOR_ADJUSTHAND_TEXT = "COLOR_ADJUSTHAND_TEXT";
        public static readonly string COLOR_SPLASH = "COLOR_SPLASH";
        public static readonly string COLOR_PRIVACY_NOTICE_BASE = "COLOR_PRIVACY_NOTICE_BASE";
        public static readonly string COLOR_BLUETOOTH_TEXT = "COLOR_BLUETOOTH_TEXT";
        public static readonly string COLOR_GUIDE_HOME_TEXT = "COLOR_GUIDE_HOME_TEXT";

        /// <summary>
        /// TEXT and SUBTEXT are text colors (#333333 and #666666), while BACKGROUND and BORDER are
        /// background colors (White and #F0F0F0). Mixing up the getter for one of these keys throws
        /// instead of falling back.
        /// </summary>
        public static readonly string COLOR_WORLD_AREA_TEXT = "COLOR_WORLD_AREA_TEXT";
        public static readonly string COLOR_WORLD_AREA_SUBTEXT = "COLOR_WORLD_AREA_SUBTEXT";
        public static readonly string COLOR_WORLD_AREA_BACKGROUND = "COLOR_WORLD_AREA_BACKGROUND";
        public static readonly string COLOR_WORLD_AREA_BORDER = "COLOR_WORLD_AREA_BORDER";
        /// <summary>
        /// This string value and the next one drop the MAP part of the field name. As with the
        /// other keys, only the field is used for lookups in mBackgroundColor.
        /// </summary>
        public static readonly string COLOR_WORLD_MAP_DOT_SEA = "COLOR_WORLD_DOT_SEA";
        public static readonly string COLOR_WORLD_MAP_DOT_CITY = "COLOR_WORLD_DOT_CITY";
        public static readonly string COLOR_WORLD_MAP_SELECTED_CITY = "COLOR_WORLD_MAP_SELECTED_CITY";
        public static readonly string COLOR_WORLD_MAP_SELECTED_CITY_BASE = "COLOR_WORLD_MAP_SELECTED_CITY_BASE";
        public static readonly string COLOR_WORLD_MAP_CITY = "COLOR_WORLD_MAP_CITY";
        public static readonly string COLOR_WORLD_MAP_CITY_BASE = "COLOR_WORLD_MAP_CITY_BASE";
        public static readonly string COLOR_WORLD_MAP_CITY_FRAME = "COLOR_WORLD_MAP_CITY_FRAME";
        /// <summary>
        /// UNSELECT and SELECTED exist only in mTextColor (#cdcdcd and #30604f), so they can be
        /// read only through GetTextColor.
        /// </summary>
        public static readonly string COLOR_WORLD_HOME_UNSELECT = "COLOR_WORLD_HOME_UNSELECT";
        public static readonly string COLOR_WORLD_HOME_SELECTED = "COLOR_WORLD_HOME_SELECTED";
        public static readonly string COLOR_WORLD_INFO_BACKGROUND = "COLOR_WORLD_INFO_BACKGROUND";
        public static readonly string COLOR_WORLD_HOME_TEXT = "COLOR_WORLD_HOME_TEXT";
        public static readonly string COLOR_WORLD_HOME_TIMEZONE = "COLOR_WORLD_HOME_TIMEZONE";
        /// <summary>
        /// This key appears in both color tables: GetTextColor returns #333333 and
        /// GetBackgroundColor returns White, so the getter decides which value applies.
        /// </summary>
        public static readonly string COLOR_WORLD_HOME_DST = "COLOR_WORLD_HOME_DST";
        public static readonly string COLOR_WORLD_HOME_SUMMERTIME = "COLOR_WORLD_HOME_SUMMERTIME";
        public static readonly string COLOR_WORLD_ALTER_TEXT = "COLOR_WORLD_ALTER_TEXT";
        public static readonly string COLOR_WORLD_GROUP_TITLE = "COLOR_WORLD_GROUP_TITLE";
        public static readonly string COLOR_WORLD_CELL_TEXT = "COLOR_WORLD_CELL_TEXT";
        public static readonly string COLOR_WORLD_CELL_SUBTEXT = "COLOR_WORLD_CELL_SUBTEXT";
        public static readonly string COLOR_WORLD_LIST_INDEX = "COLOR_WORLD_LIST_INDEX";
        /// <summary>
        /// The cover color is opaque Black in mBackgroundColor. Its see-through level is a separate
        /// entry, SIZE_WORLD_LOADING_COVER_ALPHA = 0.5, in mSize, so it is read with GetSize and
        /// not with GetOpacity.
        /// </summary>
        public static readonly string COLOR_WORLD_LOADING_COVER = "COLOR_WORLD_LOADING_COVER";
        public static readonly string COLOR_WORLD_SENDING_TEXT = "COLOR_WORLD_SENDING_TEXT";
        
        /// <summary>
        /// GUIDE_POP_BASE is in both color tables. As text it is #01AA59; as a background it is
        /// FromRgba(1.0, 1.0, 1.0, 0.7), which is white at 70% alpha because the double overload
        /// takes channels in the 0 to 1 range.
        /// </summary>
        public static readonly string COLOR_GUIDE_POP_BASE = "COLOR_GUIDE_POP_BASE";
        public static readonly string COLOR_GUIDE_POP_TITLE = "COLOR_GUIDE_POP_TITLE";
        public static readonly string COLOR_GUIDE_POP_TEXT = "COLOR_GUIDE_POP_TEXT";
        public static readonly string COLOR_GUIDE_CATE_BACKGROUND = "COLOR_GUIDE_CATE_BACKGROUND";
        /// <summary>
        /// CATE_ON and CATE_OFF hold identical values in both tables (White text, #203D37
        /// background), so switching between them changes no color until one of the entries is
        /// edited.
        /// </summary>
        public static readonly string COLOR_GUIDE_CATE_ON = "COLOR_GUIDE_CATE_ON";
        public static readonly string COLOR_GUIDE_CATE_OFF = "COLOR_GUIDE_CATE_OFF";
        public static readonly string COLOR_GUIDE_CATE_SEPARATOR = "COLOR_GUIDE_CATE_SEPARATOR";
        public static readonly string COLOR_GUIDE_CATE_LABEL = "COLOR_GUIDE_CATE_LABEL";
        public static readonly string COLOR_GUIDE_CATE_BUTTON = "COLOR_GUIDE_CATE_BUTTON";
        public static readonly string COLOR_GUIDE_CATE_HIGHLIGHT = "COLOR_GUIDE_CATE_HIGHLIGHT";
        public static readonly string COLOR_GUIDE_DETAIL_DESCRIPTION = "COLOR_GUIDE_DETAIL_DESCRIPTION";
        public static readonly string COLOR_GUIDE_DETAIL_GROUP = "COLOR_GUIDE_DETAIL_GROUP";
        public static readonly string COLOR_GUIDE_DETAIL_CELL_TITLE = "COLOR_GUIDE_DETAIL_CELL_TITLE";
        /// <summary>
        /// BALLOON_TITLE has a text color of FromRgb(25, 169, 92) and a background of FromRgb(227,
        /// 11, 32). The _VOID variants and BALLOON_DETAIL exist only in mTextColor, so asking for
        /// their background throws KeyNotFoundException.
        /// </summary>
        public static readonly string COLOR_GUIDE_BALLOON_TITLE = "COLOR_GUIDE_BALLOON_TITLE";
        public static readonly string COLOR_GUIDE_BALLOON_TITLE_VOID = "COLOR_GUIDE_BALLOON_TITLE_VOID";
        public static readonly string COLOR_GUIDE_BALLOON_DETAIL = "COLOR_GUIDE_BALLOON_DETAIL";
        public static readonly string COLOR_GUIDE_BALLOON_DETAIL_VOID= "COLOR_GUIDE_BALLOON_DETAIL_VOID";
        /// <summary>
        /// The panel base is "#CCFFFFFF" in mBackgroundColor. FromHex reads eight digits as ARGB,
        /// so this is white with alpha 0xCC = 204/255, about 80%.
        /// </summary>
        public static readonly string COLOR_UTILITY_PANEL_BASE = "COLOR_UTILITY_PANEL_BASE";
        public static readonly string COLOR_UTILITY_CAPTION_TEXT = "COLOR_UTILITY_CAPTION_TEXT";
        public static readonly string COLOR_UTILITY_VALUE_TEXT = "COLOR_UTILITY_VALUE_TEXT";
        public static readonly string COLOR_UTILITY_DESCRIPTION_TEXT = "COLOR_UTILITY_DESCRIPTION_TEXT";

        // Font
        public static readonly string FONT_HIRA_W6 = "FONT_HIRA_W6";
        /// <summary>
        /// Each font key maps to a font-name constant on DordarioLabel, and several keys share one
        /// font. For example, FONT_ALPHA_BOLD and FONT_WORLD_CITY_NAME both give ROBOTO_BOLD, and
        /// FONT_CITY_VIEW_TIME is the only key mapped to OSWALD_MEDIUM.
        /// </summary>
        public static readonly string FONT_ALPHA_REGULAR = "FONT_ALPHA_REGULAR";
        public static readonly string FONT_ALPHA_MEDIUM = "FONT_ALPHA_MEDIUM";
        public static readonly string FONT_ALPHA_LIGHT = "FONT_ALPHA_LIGHT";
        public static readonly string FONT_ALPHA_BOLD = "FONT_ALPHA_BOLD";
        public static readonly string FONT_WORLD_CITY_NAME = "FONT_WORLD_CITY_NAME";
        public static readonly string FONT_CITY_VIEW = "FONT_CITY_VIEW";
        public static readonly string FONT_CITY_VIEW_TIME = "FONT_CITY_VIEW_TIME";
        public static readonly string FONT_CITY_VIEW_UTC = "FONT_CITY_VIEW_UTC";
        public static readonly string FONT_CITY_VIEW_SUMMERTIME = "FONT_CITY_VIEW_SUMMERTIME";
        public static readonly string FONT_WORLD_HOME_SUMMERTIME = "FONT_WORLD_HOME_SUMMERTIME";
        public static readonly string FONT_WORLD_SENDING_DATE = "FONT_WORLD_SENDING_DATE";
        public static readonly string FONT_WORLD_SENDING_TIME = "FONT_WORLD_SENDING_TIME";

        // Image
        public static readonly string IMAGE_WATCH_ANALOG = "IMAGE_WATCH_ANALOG";
        /// <summary>
        /// Image keys map to resource-name strings in mImageString. This key and
        /// IMAGE_BARBUTTON_EXCHANGE resolve to the same resource name, as do IMAGE_BARBUTTON_CLOSE
        /// and IMAGE_OVERLAY_CLOSE.
        /// </summary>
        public static readonly string IMAGE_WATCH_ADD_WATCH = "IMAGE_WATCH_ADD_WATCH";
        public static readonly string IMAGE_WATCH_ANOTHER_WATCH = "IMAGE_WATCH_ANOTHER_WATCH";
        public static readonly string IMAGE_NAVIGATION_BAR_BG = "IMAGE_NAVIGATION_BAR_BG";
        public static readonly string IMAGE_BARBUTTON_CLOSE = "IMAGE_BARBUTTON_CLOSE";
        public static readonly string IMAGE_BARBUTTON_BACK = "IMAGE_BARBUTTON_BACK";
        public static readonly string IMAGE_BARBUTTON_LIST = "IMAGE_BARBUTTON_LIST";
        public static readonly string IMAGE_BARBUTTON_SETTING = "IMAGE_BARBUTTON_SETTING";
        public static readonly string IMAGE_BARBUTTON_EXCHANGE = "IMAGE_BARBUTTON_EXCHANGE";
        public static readonly string IMAGE_DISCONNECT = "IMAGE_DISCONNECT";
        public static readonly string IMAGE_BATTERY_UNKNOWN = "IMAGE_BATTERY_UNKNOWN";
        /// <summary>
        /// The battery level keys map to resource names whose numeric suffix runs the other way:
        /// LEVEL1 gives "_6" and LEVEL5 gives "_2". LEVEL5 and LEVEL5_CHARGETRY share "_2", and
        /// only CHARGENOW reaches "_1", so the level number here must not be copied into the file
        /// name.
        /// </summary>
        public static readonly string IMAGE_BATTERY_LEVEL1 = "IMAGE_BATTERY_LEVEL1";
        public static readonly string IMAGE_BATTERY_LEVEL2 = "IMAGE_BATTERY_LEVEL2";
        public static readonly string IMAGE_BATTERY_LEVEL3 = "IMAGE_BATTERY_LEVEL3";
        public static readonly string IMAGE_BATTERY_LEVEL4 = "IMAGE_BATTERY_LEVEL4";
        public static readonly string IMAGE_BATTERY_LEVEL5 = "IMAGE_BATTERY_LEVEL5";
        public static readonly string IMAGE_BATTERY_LEVEL5_CHARGETRY = "IMAGE_BATTERY_LEVEL5_CHARGETRY";
        public static readonly string IMAGE_BATTERY_LEVEL5_CHARGENOW = "IMAGE_BATTERY_LEVEL5_CHARGENOW";
        public static readonly string IMAGE_OVERLAY_CLOSE = "IMAGE_OVERLAY_CLOSE";
        public static readonly string IMAGE_OVERLAY_LOGO = "IMAGE_OVERLAY_LOGO";
        public static readonly string IMAGE_OVERLAY_RADIAL = "IMAGE_OVERLAY_RADIAL";
        public static readonly string IMAGE_OVERLAY_WHEEL = "IMAGE_OVERLAY_WHEEL";
        public static readonly string IMAGE_OVERLAY_CIRCLE = "IMAGE_OVERLAY_CIRCLE";
        public static readonly string IMAGE_SEND_WATCH_ANALOG = "IMAGE_SEND_WATCH_ANALOG";
        public static readonly string IMAGE_MODEL_SELECT = "IMAGE_MODEL_SELECT";
        public static readonly string IMAGE_SETTING_INDICATOR = "IMAGE_SETTING_INDICATOR";
        public static readonly string IMAGE_CELL_CHECK = "IMAGE_CELL_CHECK";
        public static readonly string IMAGE_SOUND_OFF = "IMAGE_SOUND_OFF";
        public static readonly string IMAGE_SOUND_MAX = "IMAGE_SOUND_MAX";
        public static readonly string IMAGE_BLUETOOTH_CHEVRON = "IMAGE_BLUETOOTH_CHEVRON";
        public static readonly string IMAGE_TARGET_MARK = "IMAGE_TARGET_MARK";
        public static readonly string IMAGE_LEADER_LINE = "IMAGE_LEADER_LINE";
        public static readonly string IMAGE_BUTTON_CHEVRON = "IMAGE_BUTTON_CHEVRON";
        public static readonly string IMAGE_DST = "IMAGE_DST";
        public static readonly string IMAGE_WORLD_HOME_DST = "IMAGE_WORLD_HOME_DST";
        public static readonly string IMAGE_WORLD_MARKER = "IMAGE_WORLD_MARKER";
        public static readonly string IMAGE_WORLD_FAVORITE = "IMAGE_WORLD_FAVORITE";
        public static readonly string IMAGE_WORLD_FAVORITE_SELECTED = "IMAGE_WORLD_FAVORITE_SELECTED";
        public static readonly string IMAGE_WORLD_INFO_TOP_BAR = "IMAGE_WORLD_INFO_TOP_BAR";
        public static readonly string IMAGE_WORLD_ALTER_BACKGROUND = "IMAGE_WORLD_ALTER_BACKGROUND";
        public static readonly string IMAGE_WORLD_SELECT_BASE = "IMAGE_WORLD_SELECT_BASE";
        public static readonly string IMAGE_WORLD_LOADING_DIAL = "IMAGE_WORLD_LOADING_DIAL";
        /// <summary>
        /// Both CITY_NAME_BASE keys are present in mImageString with a null value. GetImageString
        /// therefore returns null for them instead of throwing, so callers receive no image name
        /// rather than an error.
        /// </summary>
        public static readonly string IMAGE_WORLD_CITY_NAME_BASE_RIGHT = "IMAGE_WORLD_CITY_NAME_BASE_RIGHT";
        public static readonly string IMAGE_WORLD_CITY_NAME_BASE_LEFT = "IMAGE_WORLD_CITY_NAME_BASE_LEFT";
        /// <summary>
        /// The track's resource name is written as a verbatim string, but it contains no escapes,
        /// so it is the same text as an ordinary literal.
        /// </summary>
        public static readonly string IMAGE_SWITCH_TRACK = "IMAGE_SWITCH_TRACK";
        public static readonly string IMAGE_SWITCH_THUMB = "IMAGE_SWITCH_THUMB";

        // Size
        public static readonly string SIZE_WORLD_CITY_NAME = "SIZE_WORLD_FOCUSED_CITY_NAME";
        /// <summary>
        /// Size keys are read through GetSize from mSize. The field SIZE_WORLD_CITY_NAME above
        /// carries the string "SIZE_WORLD_FOCUSED_CITY_NAME", which is what the table is actually
        /// keyed by.
        /// </summary>
        public static readonly string SIZE_WORLD_SELECTED_CITY_NAME = "SIZE_WORLD_SELECTED_CITY_NAME";
        /// <summary>
        /// This value is a 0 to 1 alpha (0.5) kept among the sizes, so it must be read with GetSize
        /// even though it is not a length.
        /// </summary>
        public static readonly string SIZE_WORLD_LOADING_COVER_ALPHA = "SIZE_WORLD_LOADING_COVER_ALPHA";
        public static readonly string SIZE_WORLD_SENDING_TIME = "SIZE_WORLD_SENDING_TIME";
        public static readonly string SIZE_WORLD_SENDING_ALTER_CITY_NAME = "SIZE_WORLD_SENDING_ALTER_CITY_NAME";
        public static readonly string SIZE_WORLD_INFO_CITY_NAME = "SIZE_WORLD_INFO_CITY_NAME";
        public static readonly string SIZE_WORLD_INFO_COUNTRY_NAME = "SIZE_WORLD_INFO_COUNTRY_NAME";
        public static readonly string SIZE_WORLD_INFO_DATE = "SIZE_WORLD_INFO_DATE";
        public static readonly string SIZE_WORLD_INFO_TIMEZONE = "SIZE_WORLD_INFO_TIMEZONE";
        public static readonly string SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK = "SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK";
        public static readonly string SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK_SECOND = "SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK_SECOND";
        public static readonly string SIZE_WORLD_INFO_SELECTED_MODE_CLOCK = "SIZE_WORLD_INFO_SELECTED_MODE_CLOCK";
        public static readonly string SIZE_WORLD_INFO_SELECTED_MODE_CLOCK_SECOND = "SIZE_WORLD_INFO_SELECTED_MODE_CLOCK_SECOND";

		//Color
		public static readonly string COLOR_SETTING_LINE_BUTTONS = "COLOR_SETTING_LINE_BUTTONS";

        //Opacity
        public static readonly string OPACITY_DIMMED_CONTROL = "OPACITY_DIMMED_CONTROL";


        /// <summary>
        /// Text colors by key, built once per instance. The search icon entry checks
        /// Device.RuntimePlatform during construction: on Android it is White, elsewhere #333333.
        /// FromRgba with four ints divides each by 255, so (51, 51, 51, 77) gives channels of 0.2
        /// and alpha about 0.30, and (51, 51, 51, 128) gives alpha about 0.50. "#80888888" is ARGB
        /// with alpha 0x80, also about 50%. Keys missing here, such as DordarioSeparator.ThemeKey,
        /// exist only in mBackgroundColor.
        /// </summary>
        Dictionary<string, Color> mTextColor = new Dictionary<string, Color>
        {
                {DordarioLabel.ThemeKey,               Color.FromHex("#666666")},
                {DordarioButton.ThemeKey,              Color.White},
                {DordarioImageButton.ThemeKey,         Color.White},
                {DordarioDateView.ThemeKey,            Color.Black},
                {DordarioDigitalClockView.ThemeKey,    Color.Black},
                {DordarioEntry.ThemeKey,               Color.FromHex("#333333")},
                {DordarioCheckbox.ThemeKey,            Color.FromHex("#333333")},
                {DordarioSettingLineButton.ThemeKey,   Color.FromHex("#333333")},
                {DordarioSwitch.ThemeKeyTrackOnKey,    Color.White},
                {DordarioSwitch.ThemeKeyTrackOffKey,   Color.FromHex("#888888")},
                {DordarioSearchBar.ThemeKey,           Color.FromHex("#333333")},
                {DordarioSearchBar.ThemeIconSearchColorKey,  Device.RuntimePlatform == Device.Android ? Color.White : Color.FromHex("#333333")},
                {DordarioSearchBar.ThemePlaceholderColorKey, Color.FromRgba(51, 51, 51, 77)},
                {DordarioNavigationBar.ThemeKey,       Color.White},
                {DordarioNavigationBar.ThemeIndicatorColor, Color.White},
                {COLOR_ENTRY_INVALID,               Color.FromRgba(51, 51, 51, 128)},
                {COLOR_SEND_BUTTON,                 Color.White},
                {COLOR_SEND_DISABLED,               Color.FromHex("#333333")},
                {COLOR_OVERLAY_POPUP,               Color.White },
                {COLOR_POPUP,                       Color.FromHex("#333333")},
                {COLOR_POPUP_WATCH,                 Color.Black},
                {COLOR_POPUP_TEXT,                  Color.White},
                {COLOR_UNSET_BUTTON,                Color.White},
                {COLOR_GROUP_TITLE,                 Color.FromHex("#666666")},
                {COLOR_CELL_TEXT,                   Color.FromHex("#333333")},
                {COLOR_CELL_SUBTEXT,                Color.FromHex("#666666")},
                {COLOR_CELL_INVALIDTEXT,            Color.FromHex("#80888888")},
                {COLOR_CELL_GREENTEXT,              Color.FromHex("#105C1E")},
                {COLOR_CELL_FATALTEXT,              Color.FromHex("#105C1E")},
                {COLOR_DESCRIPTION_TEXT,            Color.FromHex("#666666")},
                {COLOR_SEND_WATCH,                  Color.White},
                {COLOR_CERTIFICATION_BORDER,        Color.Red},
                {COLOR_ADJUSTHAND_TEXT,             Color.White},

                // Bluetooth
                {COLOR_BLUETOOTH_TEXT,              Color.Black},
                // Guide
                {COLOR_GUIDE_HOME_TEXT,             Color.White},
                // World
                {COLOR_WORLD_AREA_TEXT,             Color.FromHex("#333333")},
                {COLOR_WORLD_AREA_SUBTEXT,          Color.FromHex("#666666")},
                {COLOR_WORLD_MAP_SELECTED_CITY,     Color.White},
                {COLOR_WORLD_MAP_CITY,              Color.FromHex("#0D271E")},
                {COLOR_WORLD_HOME_UNSELECT,         Color.FromHex("#cdcdcd") },
                {COLOR_WORLD_HOME_SELECTED,         Color.FromHex("#30604f") },
                {COLOR_WORLD_HOME_TEXT,             Color.Black },
                {COLOR_WORLD_HOME_TIMEZONE,         Color.Black },
                {COLOR_WORLD_HOME_DST,              Color.FromHex("#333333") },
                {COLOR_WORLD_HOME_SUMMERTIME,       Color.FromHex("#666666") },
                {COLOR_WORLD_ALTER_TEXT,            Color.FromRgba(204, 204, 204, 128) },
                {COLOR_WORLD_GROUP_TITLE,           Color.FromHex("#333333") },
                {COLOR_WORLD_CELL_TEXT,             Color.FromHex("#333333") },
                {COLOR_WORLD_CELL_SUBTEXT,          Color.FromHex("#666666") },
                {COLOR_WORLD_LIST_INDEX,            Color.FromHex("#666666") },
                {COLOR_WORLD_SENDING_TEXT,          Color.FromHex("#333333") },
                {COLOR_GUIDE_POP_BASE,              Color.FromHex("#01AA59") },
                {COLOR_GUIDE_POP_TITLE,             Color.FromHex("#105C1E") },
                {COLOR_GUIDE_POP_TEXT,              Color.FromHex("#333333")},
                {COLOR_GUIDE_CATE_ON,               Color.White},
                {COLOR_GUIDE_CATE_OFF,              Color.White},
                {COLOR_GUIDE_CATE_LABEL,            Color.White},
                {COLOR_GUIDE_DETAIL_DESCRIPTION,    Color.FromHex("#333333") },
                {COLOR_GUIDE_DETAIL_CELL_TITLE,     Color.White },
                {COLOR_GUIDE_BALLOON_TITLE,         Color.FromRgb(25, 169, 92) },
                {COLOR_GUIDE_BALLOON_TITLE_VOID,    Color.White },
                {COLOR_GUIDE_BALLOON_DETAIL,        Color.White },
                {COLOR_GUIDE_BALLOON_DETAIL_VOID,   Color.White},
                {COLOR_UTILITY_CAPTION_TEXT,        Color.FromHex("#105C1E") },
                {COLOR_UTILITY_VALUE_TEXT,          Color.Black},
                {COLOR_UTILITY_DESCRIPTION_TEXT,    Color.FromHex("#333333") },
        };

        /// <summary>
        /// Background colors by key. With a fractional last argument, FromRgba resolves to the
        /// double overload, so every argument is a 0 to 1 channel: (0, 0, 0, 0.8) is black at 80%,
        /// and (1, 1, 1, 0.3) is white at 30% rather than a near-black int color. "#A6989C9E"
        /// carries alpha 0xA6, about 65%. Hex case does not matter, so "#0a4631" equals "#0A4631".
        /// </summary>
        Dictionary<string, Color> mBackgroundColor = new Dictionary<string, Color>
        {
                {DordarioLabel.ThemeKey,               Color.Transparent},
                {DordarioButton.ThemeKey,              Color.FromHex("#0A4631") },
                {DordarioImageButton.ThemeKey,         Color.Transparent },
                {DordarioDateView.ThemeKey,            Color.Transparent },
                {DordarioDigitalClockView.ThemeKey,    Color.Transparent },
                {DordarioEntry.ThemeKey,               Color.Transparent },
                {DordarioSeparator.ThemeKey,           Color.FromHex("#BBBBBB") },
                {DordarioSettingLineButton.ThemeKey,   Color.FromHex("#F1F1F1")},
                {DordarioSwitch.ThemeKeyTrackOnKey,    Color.FromHex("#0A4631")},
                {DordarioSwitch.ThemeKeyTrackOffKey,   Color.Transparent},
                {DordarioSearchBar.ThemeKey,           Color.White},
                {DordarioNavigationBar.ThemeKey,       Color.Transparent},
                {DordarioNavigationBar.ThemeSearchBackgroundColor, Color.White},
                {DordarioNavigationBarButton.ThemeKey, Color.Transparent},
                {COLOR_NAVIGATIONBAR_SEPARATOR,     Color.Transparent},
                {COLOR_ENTRY_BACKGROUND,            Color.White },
                {COLOR_SLIDER_THUMB,                Color.FromHex("#0A4631") },
                {COLOR_SLIDER_MIN_TRACK,            Color.FromHex("#0A4631") },
                {COLOR_SLIDER_MAX_TRACK,            Color.FromHex("#BBBBBB") },
                {COLOR_BACKGROUND,                  Color.White },
                {COLOR_SEND_BUTTON,                 Color.FromHex("#0A4631") },
                {COLOR_SEND_DISABLED,               Color.FromHex("#B6C8C2") },
                {COLOR_OVERLAY_BACKGROUND,          Color.FromRgba(0,0,0,0.8) },
                {COLOR_OVERLAY_POPUP,               Color.White },
                {COLOR_OVERLAY_BORDER,              Color.FromHex("#666666") },
                {COLOR_POPUP,                       Color.FromHex("#F1F1F1")},
                {COLOR_POPUP_BACKGROUND,            Color.FromHex("#05261E")},
                {COLOR_POPUP_BORDER,                Color.FromRgb(102, 102, 102)},
                {COLOR_POPUP_OVERLAY_BACKGROUND,    Color.Black},
                {COLOR_POPUP_PROGRESS_FOREGROUND,   Color.White},
                {COLOR_POPUP_PROGRESS_BACKGROUND,   Color.FromRgba(1, 1, 1, 0.3)},
                {COLOR_POPUP_BUTTON_BACKGROUND,     Color.FromHex("#555555")},
                {COLOR_UNSET_BUTTON,                Color.FromHex("#0A4631")},
                {COLOR_SETTING_BACKGROUND,          Color.White},
                {COLOR_CELL,                        Color.FromHex("#F1F1F1") },
                {COLOR_SEND_WATCH,                  Color.FromHex("#0A4631") },
                {COLOR_ADJUSTHAND_SEPARATOR,        Color.FromHex("#203D37")},
                {COLOR_ADJUSTHAND_BACKGROUND,       Color.Black},
                {COLOR_SPLASH,                      Color.FromHex("#05261E")},
                {COLOR_PRIVACY_NOTICE_BASE,         Color.FromHex("#F1F1F1") },
                {COLOR_GUIDE_HOME_TEXT,             Color.FromHex("#A6989C9E") },
                {COLOR_WORLD_AREA_BACKGROUND,       Color.White },
                {COLOR_WORLD_AREA_BORDER,           Color.FromHex("#F0F0F0")},
                {COLOR_WORLD_MAP_DOT_SEA,           Color.FromHex("#F4F4F4") },
                {COLOR_WORLD_MAP_DOT_CITY,          Color.FromHex("#0a4631")},
                {COLOR_WORLD_MAP_SELECTED_CITY_BASE,Color.FromHex("#0d271e") },
                {COLOR_WORLD_MAP_CITY_BASE,         Color.White},
                {COLOR_WORLD_MAP_CITY_FRAME,        Color.FromHex("#0a4631") },
                {COLOR_WORLD_INFO_BACKGROUND,       Color.FromRgba(1.0,1.0,1.0,0.7) },
                {COLOR_WORLD_HOME_DST,              Color.White },
                {COLOR_WORLD_GROUP_TITLE,           Color.FromHex("#F1F1F1")},
                {COLOR_GUIDE_POP_BASE,              Color.FromRgba(1.0,1.0,1.0,0.7)},
                {COLOR_WORLD_LOADING_COVER,         Color.Black},
                {COLOR_GUIDE_CATE_BACKGROUND,       Color.Black},
                {COLOR_GUIDE_CATE_ON,               Color.FromHex("#203D37") },
                {COLOR_GUIDE_CATE_OFF,              Color.FromHex("#203D37") },
                {COLOR_GUIDE_CATE_SEPARATOR,        Color.FromHex("#203D37") },
                {COLOR_GUIDE_CATE_BUTTON,           Color.White},
                {COLOR_GUIDE_CATE_HIGHLIGHT,        Color.FromHex("#01aa59")},
                {COLOR_GUIDE_DETAIL_GROUP,          Color.FromHex("#F1F1F1")},
                {COLOR_GUIDE_DETAIL_CELL_TITLE,     Color.FromHex("#0A4631")},
                {COLOR_GUIDE_BALLOON_TITLE,         Color.FromRgb(227, 11, 32)},
                {COLOR_UTILITY_PANEL_BASE,          Color.FromHex("#CCFFFFFF")},
				{COLOR_SETTING_LINE_BUTTONS,        Color.Transparent},
        };

        /// <summary>
        /// Maps font keys to font names taken from DordarioLabel constants. Only GetDesignFont
        /// reads this table, and a key that is not listed throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> mDesignFont = new Dictionary<string,string>
        {
                {FONT_HIRA_W6, DordarioLabel.HIRA_KAKU_PRO_N_W6},
                {FONT_ALPHA_REGULAR, DordarioLabel.ROBOTO_REGULAR},
                {FONT_ALPHA_MEDIUM, DordarioLabel.ROBOTO_MEDIUM},
                {FONT_ALPHA_LIGHT, DordarioLabel.ROBOTO_LIGHT},
                {FONT_ALPHA_BOLD, DordarioLabel.ROBOTO_BOLD},
                {FONT_WORLD_CITY_NAME, DordarioLabel.ROBOTO_BOLD},
                {FONT_CITY_VIEW, DordarioLabel.ROBOTO_MEDIUM},
                {FONT_CITY_VIEW_TIME, DordarioLabel.OSWALD_MEDIUM},
                {FONT_CITY_VIEW_UTC, DordarioLabel.ROBOTO_REGULAR},
                {FONT_CITY_VIEW_SUMMERTIME, DordarioLabel.ROBOTO_REGULAR},
                {FONT_WORLD_HOME_SUMMERTIME, DordarioLabel.ROBOTO_MEDIUM},
                {FONT_WORLD_SENDING_DATE, DordarioLabel.ROBOTO_MEDIUM},
                {FONT_WORLD_SENDING_TIME, DordarioLabel.ROBOTO_MEDIUM},
        };

        /// <summary>
        /// Maps image keys to resource-name strings. Entries whose value is null, such as
        /// ThemeRightImageKey and IMAGE_NAVIGATION_BAR_BG, make GetImageString return null. That is
        /// different from a key that is absent, which throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> mImageString = new Dictionary<string, string>
        {
                {DordarioNavigationBar.ThemeLeftImageKey,          "cmn_barbutton_back"},
                {DordarioNavigationBar.ThemeRightImageKey,         null},
                {DordarioSearchBar.ThemeCancelButtonImageKey,      "cmn_icon_close_search"},
                {IMAGE_WATCH_ANALOG,                            "cmn_cell_icon_watch"},
                {IMAGE_WATCH_ADD_WATCH,                         "cmn_cell_icon_add_watch"},
                {IMAGE_WATCH_ANOTHER_WATCH,                     "cmn_cell_icon_exchange_watch"},
                {IMAGE_NAVIGATION_BAR_BG,                       null},
                {IMAGE_BARBUTTON_CLOSE,                         "cmn_btn_close_white"},
                {IMAGE_BARBUTTON_BACK,                          "cmn_barbutton_back_blk"},
                {IMAGE_BARBUTTON_LIST,                          "cmn_barbutton_list"},
                {IMAGE_BARBUTTON_SETTING,                       "cmn_barbutton_setting"},
                {IMAGE_BARBUTTON_EXCHANGE,                      "cmn_cell_icon_exchange_watch"},
                {IMAGE_DISCONNECT,                              "cmn_figure_disconnect"},
                {IMAGE_BATTERY_UNKNOWN,                         "cmn_icon_battery_0"},
                {IMAGE_BATTERY_LEVEL1,                          "cmn_icon_battery_6"},
                {IMAGE_BATTERY_LEVEL2,                          "cmn_icon_battery_5"},
                {IMAGE_BATTERY_LEVEL3,                          "cmn_icon_battery_4"},
                {IMAGE_BATTERY_LEVEL4,                          "cmn_icon_battery_3"},
                {IMAGE_BATTERY_LEVEL5,                          "cmn_icon_battery_2"},
                {IMAGE_BATTERY_LEVEL5_CHARGETRY,                "cmn_icon_battery_2"},
                {IMAGE_BATTERY_LEVEL5_CHARGENOW,                "cmn_icon_battery_1"},
                {IMAGE_OVERLAY_CLOSE,                           "cmn_btn_close_white"},
                {IMAGE_OVERLAY_LOGO,                            "cmn_figure_logo_connect"},
                {IMAGE_OVERLAY_RADIAL,                          "cmn_figure_loading_connect"},
                {IMAGE_OVERLAY_WHEEL,                           "cmn_figure_loading_connect_anime"},
                {IMAGE_OVERLAY_CIRCLE,                          "cmn_figure_loading_connect_fix"},
                {IMAGE_SEND_WATCH_ANALOG,                       "cmn_button_icon_send_watch"},
                {IMAGE_MODEL_SELECT,                            "cmn_figure_selectwatch" },
                {IMAGE_SETTING_INDICATOR,                       "cmn_cell_disclosure_indicator"},
                {IMAGE_CELL_CHECK,                              "cmn_cell_check"},
                {IMAGE_SOUND_OFF,                               "cmn_cell_icon_sound_off"},
                {IMAGE_SOUND_MAX,                               "cmn_cell_icon_sound"},
                {IMAGE_BLUETOOTH_CHEVRON,                       "cmn_cell_disclosure_indicator_black"},
                {IMAGE_TARGET_MARK,                             "cmn_figure_attention_disconnect"},
                {IMAGE_LEADER_LINE,                             "cmn_figure_attention_connect"},
                {IMAGE_BUTTON_CHEVRON,                          "cmn_cell_disclosure_indicator_white"},
                {IMAGE_DST,                                     "cmn_icon_dst" },
                {IMAGE_WORLD_HOME_DST,                          "cmn_selectbox_icon" },
                {IMAGE_WORLD_MARKER,                            "cmn_figure_map_mark" },
                {IMAGE_WORLD_FAVORITE,                          "cmn_icon_cell_favorite" },
                {IMAGE_WORLD_FAVORITE_SELECTED,                 "cmn_icon_cell_favorite_selected" },
                {IMAGE_WORLD_INFO_TOP_BAR,                      "cmn_icon_wtbar" },
                {IMAGE_WORLD_ALTER_BACKGROUND,                  "cmn_garrezo_nomap_bg"},
                {IMAGE_WORLD_SELECT_BASE,                       "cmn_figure_map_select"},
                {IMAGE_WORLD_LOADING_DIAL,                      "cmn_figure_map_select_loading_dial"},
                {IMAGE_WORLD_CITY_NAME_BASE_RIGHT,              null},
                {IMAGE_WORLD_CITY_NAME_BASE_LEFT,               null},
                {IMAGE_SWITCH_TRACK,                            @"qx_r500_switch_compat"},
                {IMAGE_SWITCH_THUMB,                            "cmn_btn_swich"},
        };

        /// <summary>
        /// Holds one entry. AppResources.cancel is read when the dictionary is built, so the stored
        /// text reflects the resource culture at construction, and a later culture change does not
        /// alter what GetText returns from this instance.
        /// </summary>
        Dictionary<string, string> mText = new Dictionary<string, string>
        {
                {DordarioNavigationBar.ThemeCancelTextKey,     MELBEVAN.Resx.AppResources.cancel},
        };

        /// <summary>
        /// Holds one entry: DordarioListView.ThemeKey maps to BaseThemeColor.white. Any other key
        /// passed to GetBaseThemeColor throws.
        /// </summary>
        Dictionary<string, BaseThemeColor> mBaseThemeColor = new Dictionary<string, BaseThemeColor>
        {
            {DordarioListView.ThemeKey,       BaseThemeColor.white }
        };

        /// <summary>
        /// Sizes are stored as doubles, so integer literals such as 42 become 42.0. The
        /// DEFAULT_MODE and SELECTED_MODE clock entries currently hold the same values (50 and 25),
        /// so choosing between them changes nothing until one pair is edited.
        /// </summary>
        Dictionary<string, double> mSize = new Dictionary<string, double>
        {
            { SIZE_WORLD_CITY_NAME, 12.0 },
            { SIZE_WORLD_SELECTED_CITY_NAME, 11.0 },
            { SIZE_WORLD_LOADING_COVER_ALPHA, 0.5 },
            { SIZE_WORLD_SENDING_TIME, 42 },
            { SIZE_WORLD_SENDING_ALTER_CITY_NAME, 20 },
            { SIZE_WORLD_INFO_CITY_NAME, 30 },
            { SIZE_WORLD_INFO_COUNTRY_NAME, 12 },
            { SIZE_WORLD_INFO_DATE, 15 },
            { SIZE_WORLD_INFO_TIMEZONE, 11 },
            { SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK, 50 },
            { SIZE_WORLD_INFO_DEFAULT_MODE_CLOCK_SECOND, 25 },
            { SIZE_WORLD_INFO_SELECTED_MODE_CLOCK, 50 },
            { SIZE_WORLD_INFO_SELECTED_MODE_CLOCK_SECOND, 25 },
        };

        /// <summary>
        /// Holds one entry, OPACITY_DIMMED_CONTROL = 0.3. It is the only key GetOpacity can answer.
        /// </summary>
        Dictionary<string, double> mOpacity = new Dictionary<string, double>
        {
            { OPACITY_DIMMED_CONTROL, 0.3 },
        };

        //---------------------------------------------------

        public override Color GetTextColor(string aThemeKey)
        {
            // Uses the dictionary indexer, so a key that is not in mTextColor throws
            // KeyNotFoundException and a null key throws ArgumentNullException. For example,
            // DordarioSeparator.ThemeKey throws here because it is present only in
            // mBackgroundColor.
            return mTextColor[aThemeKey];
        }

        public override Color GetBackgroundColor(string aThemeKey)
        {
            // Reads mBackgroundColor the same way, throwing for an absent or null key. For
            // COLOR_SEND_BUTTON this returns #0A4631, while GetTextColor returns White for the
            // same key.
            return mBackgroundColor[aThemeKey];
        }

        public override string GetDesignFont(string aThemeKey)
        {
            // Returns the font name stored for the key in mDesignFont. For example,
            // FONT_CITY_VIEW_TIME gives DordarioLabel.OSWALD_MEDIUM, and a key not listed throws
            // KeyNotFoundException.
            return mDesignFont[aThemeKey];
        }

        public override string GetImageString(string aThemeKey)
        {
            // Returns whatever is stored for the key, including null for the entries mapped to
            // null. A key that is not present throws KeyNotFoundException instead of returning
            // null.
            return mImageString[aThemeKey];
        }

        public override string GetText(string aThemeKey)
        {
            // Only DordarioNavigationBar.ThemeCancelTextKey is stored, so every other key throws
            // KeyNotFoundException. The text returned is the one captured when this instance was
            // constructed.
            return mText[aThemeKey];
        }

        public override BaseThemeColor GetBaseThemeColor(string aThemeKey)
        {
            // Returns BaseThemeColor.white for DordarioListView.ThemeKey. Every other key throws
            // KeyNotFoundException, because mBaseThemeColor has a single entry.
            return mBaseThemeColor[aThemeKey];
        }

        public override double GetSize(string aThemeKey)
        {
            // Looks the key up in mSize. For example, GetSize(SIZE_WORLD_SENDING_TIME) gives 42.0,
            // and GetSize(SIZE_WORLD_LOADING_COVER_ALPHA) gives 0.5.
            return mSize[aThemeKey];
        }

        public override double GetOpacity(string aThemeKey)
        {
            // Looks the key up in mOpacity. GetOpacity(OPACITY_DIMMED_CONTROL) gives 0.3, while
            // SIZE_WORLD_LOADING_COVER_ALPHA is not in this table and throws here.
            return mOpacity[aThemeKey];
        }
    }
}
