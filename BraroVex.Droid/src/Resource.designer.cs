#pragma warning disable 1591

namespace BraroVex.Droid {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Id {
			
			static Id() {
				action0 = 2131230726;
				actions = 2131230744;
				action_bar = 2131230727;
				action_bar_activity_content = 2131230728;
				action_bar_container = 2131230729;
				action_bar_root = 2131230730;
				action_bar_spinner = 2131230731;
				action_bar_subtitle = 2131230732;
				action_bar_title = 2131230733;
				action_container = 2131230734;
				action_context_bar = 2131230735;
				action_divider = 2131230736;
				action_image = 2131230737;
				action_menu_divider = 2131230738;
				action_menu_presenter = 2131230739;
				action_mode_bar = 2131230740;
				action_mode_bar_stub = 2131230741;
				action_mode_close_button = 2131230742;
				action_text = 2131230743;
				activity_chooser_view_content = 2131230745;
				@add = 2131230746;
				alertTitle = 2131230747;
				all = 2131230748;
				ALT = 2131230720;
				always = 2131230749;
				appIcon = 2131230750;
				@async = 2131230751;
				auto = 2131230752;
				beginning = 2131230753;
				blocking = 2131230754;
				bottom = 2131230755;
				bottom_separater = 2131230756;
				buttonPanel = 2131230757;
				cancel_action = 2131230758;
				center = 2131230759;
				center_horizontal = 2131230760;
				center_separater = 2131230761;
				center_vertical = 2131230762;
				checkbox = 2131230763;
				chronometer = 2131230764;
				clip_horizontal = 2131230765;
				clip_vertical = 2131230766;
				collapseActionView = 2131230767;
				container = 2131230768;
				contentPanel = 2131230769;
				coordinator = 2131230770;
				CTRL = 2131230721;
				custom = 2131230771;
				customPanel = 2131230772;
				data1 = 2131230773;
				data2 = 2131230774;
				data3 = 2131230775;
				decor_content_parent = 2131230776;
				default_activity_button = 2131230777;
				description = 2131230778;
				design_bottom_sheet = 2131230779;
				design_menu_item_action_area = 2131230780;
				design_menu_item_action_area_stub = 2131230781;
				design_menu_item_text = 2131230782;
				design_navigation_view = 2131230783;
				detail = 2131230784;
				disableHome = 2131230785;
				edit_query = 2131230786;
				end = 2131230787;
				end_padder = 2131230788;
				enterAlways = 2131230789;
				enterAlwaysCollapsed = 2131230790;
				exitUntilCollapsed = 2131230791;
				expanded_menu = 2131230793;
				expand_activities_button = 2131230792;
				fill = 2131230794;
				fill_horizontal = 2131230795;
				fill_vertical = 2131230796;
				@fixed = 2131230797;
				forever = 2131230798;
				FUNCTION = 2131230722;
				ghost_view = 2131230799;
				graph_view = 2131230800;
				gvw_keyboard_english_low = 2131230801;
				gvw_keyboard_english_low_a = 2131230802;
				gvw_keyboard_english_low_b = 2131230803;
				gvw_keyboard_english_low_c = 2131230804;
				gvw_keyboard_english_low_comp = 2131230805;
				gvw_keyboard_english_low_d = 2131230806;
				gvw_keyboard_english_low_delete = 2131230807;
				gvw_keyboard_english_low_e = 2131230808;
				gvw_keyboard_english_low_f = 2131230809;
				gvw_keyboard_english_low_g = 2131230810;
				gvw_keyboard_english_low_h = 2131230811;
				gvw_keyboard_english_low_i = 2131230812;
				gvw_keyboard_english_low_j = 2131230813;
				gvw_keyboard_english_low_k = 2131230814;
				gvw_keyboard_english_low_kana = 2131230815;
				gvw_keyboard_english_low_l = 2131230816;
				gvw_keyboard_english_low_m = 2131230817;
				gvw_keyboard_english_low_n = 2131230818;
				gvw_keyboard_english_low_num = 2131230819;
				gvw_keyboard_english_low_o = 2131230820;
				gvw_keyboard_english_low_p = 2131230821;
				gvw_keyboard_english_low_q = 2131230822;
				gvw_keyboard_english_low_r = 2131230823;
				gvw_keyboard_english_low_s = 2131230824;
				gvw_keyboard_english_low_space = 2131230825;
				gvw_keyboard_english_low_symbol = 2131230826;
				gvw_keyboard_english_low_t = 2131230827;
				gvw_keyboard_english_low_u = 2131230828;
				gvw_keyboard_english_low_up = 2131230829;
				gvw_keyboard_english_low_v = 2131230830;
				gvw_keyboard_english_low_w = 2131230831;
				gvw_keyboard_english_low_x = 2131230832;
				gvw_keyboard_english_low_y = 2131230833;
				gvw_keyboard_english_low_z = 2131230834;
				gvw_keyboard_english_up = 2131230835;
				gvw_keyboard_english_up_a = 2131230836;
				gvw_keyboard_english_up_b = 2131230837;
				gvw_keyboard_english_up_c = 2131230838;
				gvw_keyboard_english_up_comp = 2131230839;
				gvw_keyboard_english_up_d = 2131230840;
				gvw_keyboard_english_up_delete = 2131230841;
				gvw_keyboard_english_up_e = 2131230842;
				gvw_keyboard_english_up_f = 2131230843;
				gvw_keyboard_english_up_g = 2131230844;
				gvw_keyboard_english_up_h = 2131230845;
				gvw_keyboard_english_up_i = 2131230846;
				gvw_keyboard_english_up_j = 2131230847;
				gvw_keyboard_english_up_k = 2131230848;
				gvw_keyboard_english_up_kana = 2131230849;
				gvw_keyboard_english_up_l = 2131230850;
				gvw_keyboard_english_up_low = 2131230851;
				gvw_keyboard_english_up_m = 2131230852;
				gvw_keyboard_english_up_n = 2131230853;
				gvw_keyboard_english_up_num = 2131230854;
				gvw_keyboard_english_up_o = 2131230855;
				gvw_keyboard_english_up_p = 2131230856;
				gvw_keyboard_english_up_q = 2131230857;
				gvw_keyboard_english_up_r = 2131230858;
				gvw_keyboard_english_up_s = 2131230859;
				gvw_keyboard_english_up_space = 2131230860;
				gvw_keyboard_english_up_symbol = 2131230861;
				gvw_keyboard_english_up_t = 2131230862;
				gvw_keyboard_english_up_u = 2131230863;
				gvw_keyboard_english_up_v = 2131230864;
				gvw_keyboard_english_up_w = 2131230865;
				gvw_keyboard_english_up_x = 2131230866;
				gvw_keyboard_english_up_y = 2131230867;
				gvw_keyboard_english_up_z = 2131230868;
				gvw_keyboard_kana = 2131230869;
				gvw_keyboard_kana_123 = 2131230870;
				gvw_keyboard_kana_a = 2131230871;
				gvw_keyboard_kana_abc = 2131230872;
				gvw_keyboard_kana_comp = 2131230873;
				gvw_keyboard_kana_delete = 2131230874;
				gvw_keyboard_kana_h = 2131230875;
				gvw_keyboard_kana_k = 2131230876;
				gvw_keyboard_kana_komoji = 2131230877;
				gvw_keyboard_kana_m = 2131230878;
				gvw_keyboard_kana_n = 2131230879;
				gvw_keyboard_kana_next = 2131230880;
				gvw_keyboard_kana_r = 2131230881;
				gvw_keyboard_kana_s = 2131230882;
				gvw_keyboard_kana_space = 2131230883;
				gvw_keyboard_kana_symbol = 2131230884;
				gvw_keyboard_kana_t = 2131230885;
				gvw_keyboard_kana_w = 2131230886;
				gvw_keyboard_kana_y = 2131230887;
				gvw_keyboard_number = 2131230888;
				gvw_keyboard_number_0 = 2131230889;
				gvw_keyboard_number_1 = 2131230890;
				gvw_keyboard_number_2 = 2131230891;
				gvw_keyboard_number_3 = 2131230892;
				gvw_keyboard_number_4 = 2131230893;
				gvw_keyboard_number_5 = 2131230894;
				gvw_keyboard_number_6 = 2131230895;
				gvw_keyboard_number_7 = 2131230896;
				gvw_keyboard_number_8 = 2131230897;
				gvw_keyboard_number_9 = 2131230898;
				gvw_keyboard_number_abc = 2131230899;
				gvw_keyboard_number_comp = 2131230900;
				gvw_keyboard_number_delete = 2131230901;
				gvw_keyboard_number_kana = 2131230902;
				gvw_keyboard_number_space = 2131230903;
				gvw_keyboard_number_symbol = 2131230904;
				gvw_keyboard_symbol1 = 2131230905;
				gvw_keyboard_symbol1_alpha = 2131230906;
				gvw_keyboard_symbol1_comp = 2131230907;
				gvw_keyboard_symbol1_delete = 2131230908;
				gvw_keyboard_symbol1_kana = 2131230909;
				gvw_keyboard_symbol1_num = 2131230910;
				gvw_keyboard_symbol1_space = 2131230911;
				gvw_keyboard_symbol1_symbol2 = 2131230912;
				gvw_keyboard_symbol2 = 2131230913;
				gvw_keyboard_symbol2_alpha = 2131230914;
				gvw_keyboard_symbol2_comp = 2131230915;
				gvw_keyboard_symbol2_delete = 2131230916;
				gvw_keyboard_symbol2_kana = 2131230917;
				gvw_keyboard_symbol2_num = 2131230918;
				gvw_keyboard_symbol2_space = 2131230919;
				gvw_keyboard_symbol2_symbol1 = 2131230920;
				gvw_keyboard_symbol_21 = 2131230921;
				gvw_keyboard_symbol_22 = 2131230922;
				gvw_keyboard_symbol_23 = 2131230923;
				gvw_keyboard_symbol_24 = 2131230924;
				gvw_keyboard_symbol_25 = 2131230925;
				gvw_keyboard_symbol_26 = 2131230926;
				gvw_keyboard_symbol_27 = 2131230927;
				gvw_keyboard_symbol_28 = 2131230928;
				gvw_keyboard_symbol_29 = 2131230929;
				gvw_keyboard_symbol_2a = 2131230930;
				gvw_keyboard_symbol_2b = 2131230931;
				gvw_keyboard_symbol_2c = 2131230932;
				gvw_keyboard_symbol_2d = 2131230933;
				gvw_keyboard_symbol_2e = 2131230934;
				gvw_keyboard_symbol_2f = 2131230935;
				gvw_keyboard_symbol_3a = 2131230936;
				gvw_keyboard_symbol_3b = 2131230937;
				gvw_keyboard_symbol_3c = 2131230938;
				gvw_keyboard_symbol_3d = 2131230939;
				gvw_keyboard_symbol_3e = 2131230940;
				gvw_keyboard_symbol_3f = 2131230941;
				gvw_keyboard_symbol_40 = 2131230942;
				gvw_keyboard_symbol_5b = 2131230943;
				gvw_keyboard_symbol_5c = 2131230944;
				gvw_keyboard_symbol_5d = 2131230945;
				gvw_keyboard_symbol_5e = 2131230946;
				gvw_keyboard_symbol_5f = 2131230947;
				gvw_keyboard_symbol_60 = 2131230948;
				gvw_keyboard_symbol_7b = 2131230949;
				gvw_keyboard_symbol_7c = 2131230950;
				gvw_keyboard_symbol_7d = 2131230951;
				gvw_keyboard_symbol_7e = 2131230952;
				gvw_keyboard_symbol_80 = 2131230953;
				gvw_keyboard_symbol_82 = 2131230954;
				gvw_keyboard_symbol_84 = 2131230955;
				gvw_keyboard_symbol_87 = 2131230956;
				gvw_keyboard_symbol_8af = 2131230957;
				gvw_keyboard_symbol_8b = 2131230958;
				gvw_keyboard_symbol_8c = 2131230959;
				gvw_keyboard_symbol_8d = 2131230960;
				gvw_keyboard_symbol_90 = 2131230961;
				gvw_keyboard_symbol_91 = 2131230962;
				gvw_keyboard_symbol_92 = 2131230963;
				gvw_keyboard_symbol_93 = 2131230964;
				gvw_keyboard_symbol_a1 = 2131230965;
				gvw_keyboard_symbol_a2 = 2131230966;
				gvw_keyboard_symbol_a3 = 2131230967;
				gvw_keyboard_symbol_a4 = 2131230968;
				gvw_keyboard_symbol_a5 = 2131230969;
				home = 2131230970;
				homeAsUp = 2131230971;
				horizontal_scrollbar = 2131230972;
				icon = 2131230973;
				icon_group = 2131230974;
				ifRoom = 2131230975;
				image = 2131230976;
				image_fastest_icon = 2131230977;
				image_show_all = 2131230978;
				info = 2131230979;
				italic = 2131230980;
				item_touch_helper_previous_elevation = 2131230981;
				largeLabel = 2131230982;
				layout_scale = 2131230983;
				left = 2131230984;
				left_separater = 2131230985;
				line1 = 2131230986;
				line3 = 2131230987;
				listMode = 2131230988;
				list_item = 2131230989;
				list_stopwatch = 2131230990;
				masked = 2131230991;
				media_actions = 2131230992;
				message = 2131230993;
				META = 2131230723;
				middle = 2131230994;
				mini = 2131230995;
				mr_art = 2131230996;
				mr_chooser_list = 2131230997;
				mr_chooser_route_desc = 2131230998;
				mr_chooser_route_icon = 2131230999;
				mr_chooser_route_name = 2131231000;
				mr_chooser_title = 2131231001;
				mr_close = 2131231002;
				mr_control_divider = 2131231003;
				mr_control_playback_ctrl = 2131231004;
				mr_control_subtitle = 2131231005;
				mr_control_title = 2131231006;
				mr_control_title_container = 2131231007;
				mr_custom_control = 2131231008;
				mr_default_control = 2131231009;
				mr_dialog_area = 2131231010;
				mr_expandable_area = 2131231011;
				mr_group_expand_collapse = 2131231012;
				mr_media_main_control = 2131231013;
				mr_name = 2131231014;
				mr_playback_control = 2131231015;
				mr_title_bar = 2131231016;
				mr_volume_control = 2131231017;
				mr_volume_group_list = 2131231018;
				mr_volume_item_icon = 2131231019;
				mr_volume_slider = 2131231020;
				multiply = 2131231021;
				navigation_header_container = 2131231022;
				never = 2131231023;
				none = 2131231024;
				normal = 2131231025;
				notificationLayout = 2131231026;
				notification_background = 2131231027;
				notification_main_column = 2131231028;
				notification_main_column_container = 2131231029;
				parallax = 2131231030;
				parentPanel = 2131231031;
				parent_matrix = 2131231032;
				pin = 2131231033;
				progress_bar = 2131231034;
				progress_bar_frame = 2131231035;
				progress_circular = 2131231036;
				progress_horizontal = 2131231037;
				progress_text = 2131231038;
				radio = 2131231039;
				right = 2131231040;
				right_icon = 2131231041;
				right_separater = 2131231042;
				right_side = 2131231043;
				save_image_matrix = 2131231044;
				save_non_transition_alpha = 2131231045;
				save_scale_type = 2131231046;
				screen = 2131231047;
				scroll = 2131231048;
				scrollable = 2131231052;
				scrollIndicatorDown = 2131231049;
				scrollIndicatorUp = 2131231050;
				scrollView = 2131231051;
				search_badge = 2131231053;
				search_bar = 2131231054;
				search_button = 2131231055;
				search_close_btn = 2131231056;
				search_edit_frame = 2131231057;
				search_go_btn = 2131231058;
				search_mag_icon = 2131231059;
				search_plate = 2131231060;
				search_src_text = 2131231061;
				search_voice_btn = 2131231062;
				section_cell = 2131231063;
				select_dialog_listview = 2131231064;
				SHIFT = 2131230724;
				shortcut = 2131231065;
				showCustom = 2131231066;
				showHome = 2131231067;
				showTitle = 2131231068;
				smallLabel = 2131231069;
				snackbar_action = 2131231070;
				snackbar_text = 2131231071;
				snap = 2131231072;
				spacer = 2131231074;
				space_under = 2131231073;
				split_action_bar = 2131231075;
				src_atop = 2131231076;
				src_in = 2131231077;
				src_over = 2131231078;
				start = 2131231079;
				status_bar_latest_event_content = 2131231080;
				submenuarrow = 2131231081;
				submit_area = 2131231082;
				SYM = 2131230725;
				tabMode = 2131231083;
				tag_transition_group = 2131231084;
				text = 2131231085;
				text2 = 2131231086;
				textinput_counter = 2131231103;
				textinput_error = 2131231104;
				textSpacerNoButtons = 2131231087;
				textSpacerNoTitle = 2131231088;
				text_diff = 2131231089;
				text_input_password_toggle = 2131231090;
				text_lap_num = 2131231091;
				text_list_title_diff = 2131231092;
				text_list_title_time = 2131231093;
				text_scale_1 = 2131231094;
				text_scale_2 = 2131231095;
				text_scale_3 = 2131231096;
				text_scale_4 = 2131231097;
				text_scale_5 = 2131231098;
				text_scale_6 = 2131231099;
				text_scale_7 = 2131231100;
				text_time = 2131231101;
				text_time_prefix_00 = 2131231102;
				time = 2131231105;
				time_remaining = 2131231106;
				title = 2131231107;
				titleDividerNoCustom = 2131231108;
				title_template = 2131231109;
				top = 2131231110;
				topPanel = 2131231111;
				touch_outside = 2131231112;
				transition_current_scene = 2131231113;
				transition_layout_save = 2131231114;
				transition_position = 2131231115;
				transition_scene_layoutid_cache = 2131231116;
				transition_transform = 2131231117;
				uniform = 2131231118;
				up = 2131231119;
				useLogo = 2131231120;
				view_offset_helper = 2131231121;
				view_top_divider = 2131231122;
				visible = 2131231123;
				volume_item_container = 2131231124;
				withText = 2131231125;
				wrap_content = 2131231126;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

            private Id() {
            }
        }
		
		public class Integer {
			
			public static int abc_config_activityDefaultDur = 2131296256;
			
			public static int abc_config_activityShortDur = 2131296257;
			
			public static int app_bar_elevation_anim_duration = 2131296258;
			
			public static int bottom_sheet_slide_duration = 2131296259;
			
			public static int cancel_button_image_alpha = 2131296260;
			
			public static int config_tooltipAnimTime = 2131296261;
			
			public static int design_snackbar_text_max_lines = 2131296262;
			
			public static int hide_password_duration = 2131296263;
			
			public static int mr_controller_volume_group_list_animation_duration_ms = 2131296264;
			
			public static int mr_controller_volume_group_list_fade_in_duration_ms = 2131296265;
			
			public static int mr_controller_volume_group_list_fade_out_duration_ms = 2131296266;
			
			public static int show_password_duration = 2131296267;
			
			public static int status_bar_notification_info_maxnum = 2131296268;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

            private Integer() {
            }
        }
		
		public class Interpolator {
			
			public static int mr_fast_out_slow_in = 2131361792;
			
			public static int mr_linear_out_slow_in = 2131361793;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

            private Interpolator() {
            }
        }
		
		public class Layout {
			
			public static int abc_action_bar_title_item = 2131427328;
			
			public static int abc_action_bar_up_container = 2131427329;
			
			public static int abc_action_menu_item_layout = 2131427330;
			
			public static int abc_action_menu_layout = 2131427331;
			
			public static int abc_action_mode_bar = 2131427332;
			
			public static int abc_action_mode_close_item_material = 2131427333;
			
			public static int abc_activity_chooser_view = 2131427334;
			
			public static int abc_activity_chooser_view_list_item = 2131427335;
			
			public static int abc_alert_dialog_button_bar_material = 2131427336;
			
			public static int abc_alert_dialog_material = 2131427337;
			
			public static int abc_alert_dialog_title_material = 2131427338;
			
			public static int abc_dialog_title_material = 2131427339;
			
			public static int abc_expanded_menu_layout = 2131427340;
			
			public static int abc_list_menu_item_checkbox = 2131427341;
			
			public static int abc_list_menu_item_icon = 2131427342;
			
			public static int abc_list_menu_item_layout = 2131427343;
			
			public static int abc_list_menu_item_radio = 2131427344;
			
			public static int abc_popup_menu_header_item_layout = 2131427345;
			
			public static int abc_popup_menu_item_layout = 2131427346;
			
			public static int abc_screen_content_include = 2131427347;
			
			public static int abc_screen_simple = 2131427348;
			
			public static int abc_screen_simple_overlay_action_mode = 2131427349;
			
			public static int abc_screen_toolbar = 2131427350;
			
			public static int abc_search_dropdown_item_icons_2line = 2131427351;
			
			public static int abc_search_view = 2131427352;
			
			public static int abc_select_dialog_material = 2131427353;

            public static int dordario_stopwatch_graph = 2131427354;

            public static int dordario_stopwatch_graph_list = 2131427355;

            public static int dordario_stopwatch_list_item = 2131427356;

            public static int DordarioImageCell = 2131427357;

            public static int DordarioListViewWithBlackThumb = 2131427358;

            public static int DordarioListViewWithWhiteThumb = 2131427359;

            public static int DordarioSectionCell = 2131427360;

            public static int DordarioSectionCellWithNewIcon = 2131427361;

            public static int DordarioStatusCell = 2131427362;

            public static int DordarioTextCell = 2131427363;

            public static int design_bottom_navigation_item = 2131427364;
			
			public static int design_bottom_sheet_dialog = 2131427365;
			
			public static int design_layout_snackbar = 2131427366;
			
			public static int design_layout_snackbar_include = 2131427367;
			
			public static int design_layout_tab_icon = 2131427368;
			
			public static int design_layout_tab_text = 2131427369;
			
			public static int design_menu_item_action_area = 2131427370;
			
			public static int design_navigation_item = 2131427371;
			
			public static int design_navigation_item_header = 2131427372;
			
			public static int design_navigation_item_separator = 2131427373;
			
			public static int design_navigation_item_subheader = 2131427374;
			
			public static int design_navigation_menu = 2131427375;
			
			public static int design_navigation_menu_item = 2131427376;
			
			public static int design_text_input_password_icon = 2131427377;

            public static int gvw_view_custom_keyboard = 2131427378;

            public static int mr_chooser_dialog = 2131427379;
			
			public static int mr_chooser_list_item = 2131427380;
			
			public static int mr_controller_material_dialog_b = 2131427381;
			
			public static int mr_controller_volume_item = 2131427382;
			
			public static int mr_playback_control = 2131427383;
			
			public static int mr_volume_control = 2131427384;
			
			public static int notification_action = 2131427385;
			
			public static int notification_action_tombstone = 2131427386;
			
			public static int notification_media_action = 2131427387;
			
			public static int notification_media_cancel_action = 2131427388;
			
			public static int notification_template_big_media = 2131427389;
			
			public static int notification_template_big_media_custom = 2131427390;
			
			public static int notification_template_big_media_narrow = 2131427391;
			
			public static int notification_template_big_media_narrow_custom = 2131427392;
			
			public static int notification_template_custom_big = 2131427393;
			
			public static int notification_template_icon_group = 2131427394;
			
			public static int notification_template_lines_media = 2131427395;
			
			public static int notification_template_media = 2131427396;
			
			public static int notification_template_media_custom = 2131427397;
			
			public static int notification_template_part_chronometer = 2131427398;
			
			public static int notification_template_part_time = 2131427399;
			
			public static int select_dialog_item_material = 2131427400;
			
			public static int select_dialog_multichoice_material = 2131427401;
			
			public static int select_dialog_singlechoice_material = 2131427402;
			
			public static int status_bar_ongoing_event_progress_bar = 2131427403;
			
			public static int support_simple_spinner_dropdown_item = 2131427404;
			
			public static int tooltip = 2131427405;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

            private Layout() {
            }
        }
		
		public partial class String {
			
			public static int abc_action_bar_home_description;
			
			public static int abc_action_bar_up_description;
			
			public static int abc_action_menu_overflow_description;
			
			public static int abc_action_mode_done;
			
			public static int abc_activitychooserview_choose_application;
			
			public static int abc_activity_chooser_view_see_all;
			
			public static int abc_capital_off;
			
			public static int abc_capital_on;
			
			public static int abc_font_family_body_1_material;
			
			public static int abc_font_family_body_2_material;
			
			public static int abc_font_family_button_material;
			
			public static int abc_font_family_caption_material;
			
			public static int abc_font_family_display_1_material;
			
			public static int abc_font_family_display_2_material;
			
			public static int abc_font_family_display_3_material;
			
			public static int abc_font_family_display_4_material;
			
			public static int abc_font_family_headline_material;
			
			public static int abc_font_family_menu_material;
			
			public static int abc_font_family_subhead_material;
			
			public static int abc_font_family_title_material;
			
			public static int abc_searchview_description_clear;
			
			public static int abc_searchview_description_query;
			
			public static int abc_searchview_description_search;
			
			public static int abc_searchview_description_submit;
			
			public static int abc_searchview_description_voice;
			
			public static int abc_search_hint;
			
			public static int abc_shareactionprovider_share_with;
			
			public static int abc_shareactionprovider_share_with_application;
			
			public static int abc_toolbar_collapse_description;
			
			public static int appbar_scrolling_view_behavior;
			
			public static int ApplicationName;
			
			public static int app_name;
			
			public static int bottom_sheet_behavior;
			
			public static int character_counter_pattern;

            public static int gvw_custom_keyboard_space;

            public static int Hello;

            public static int kilobytes_per_second;
			
			public static int mr_button_content_description;
			
			public static int mr_cast_button_connected;
			
			public static int mr_cast_button_connecting;
			
			public static int mr_cast_button_disconnected;
			
			public static int mr_chooser_searching;
			
			public static int mr_chooser_title;
			
			public static int mr_controller_album_art;
			
			public static int mr_controller_casting_screen;
			
			public static int mr_controller_close_description;
			
			public static int mr_controller_collapse_group;
			
			public static int mr_controller_disconnect;
			
			public static int mr_controller_expand_group;
			
			public static int mr_controller_no_info_available;
			
			public static int mr_controller_no_media_selected;
			
			public static int mr_controller_pause;
			
			public static int mr_controller_play;
			
			public static int mr_controller_stop;
			
			public static int mr_controller_stop_casting;
			
			public static int mr_controller_volume_slider;
			
			public static int mr_system_route_name;
			
			public static int mr_user_route_category_name;
			
			public static int notification_download_complete;
			
			public static int notification_download_failed;
			
			public static int password_toggle_content_description;
			
			public static int path_password_eye;
			
			public static int path_password_eye_mask_strike_through;
			
			public static int path_password_eye_mask_visible;
			
			public static int path_password_strike_through;
			
			public static int search_menu_title;
			
			public static int state_completed;
			
			public static int state_connecting;
			
			public static int state_downloading;
			
			public static int state_failed;
			
			public static int state_failed_cancelled;
			
			public static int state_failed_fetching_url;
			
			public static int state_failed_sdcard_full;
			
			public static int state_failed_unlicensed;
			
			public static int state_fetching_url;
			
			public static int state_idle;
			
			public static int state_paused_by_request;
			
			public static int state_paused_network_setup_failure;
			
			public static int state_paused_network_unavailable;
			
			public static int state_paused_roaming;
			
			public static int state_paused_sdcard_unavailable;
			
			public static int state_paused_wifi_disabled;
			
			public static int state_paused_wifi_unavailable;
			
			public static int state_unknown;
			
			public static int status_bar_notification_info_overflow;
			
			public static int sw_graph_flag_fastest;
			
			public static int sw_graph_flag_kph;
			
			public static int sw_graph_font_medium;
			
			public static int sw_graph_font_normal;
			
			public static int sw_graph_list_item_text_gray;
			
			public static int sw_graph_list_title_diff_previous;
			
			public static int sw_graph_list_title_diff_target;
			
			public static int sw_graph_list_title_lap_time;
			
			public static int sw_graph_list_title_split_time;
			
			public static int time_remaining;
			
			public static int time_remaining_notification;
		}
	}
}
#pragma warning restore 1591
