#pragma warning disable 1591

namespace MELBEVAN.Droid {
	
	
	/// <summary>
	/// Aapt tool によって自動生成されたリソースのクラス
	/// </summary>
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230726;
			
			public const int abc_action_bar_item_background_material = 2131230727;
			
			public const int abc_btn_borderless_material = 2131230728;
			
			public const int abc_btn_check_material = 2131230729;
			
			public const int abc_btn_check_material_anim = 2131230730;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131230731;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131230732;
			
			public const int abc_btn_colored_material = 2131230733;
			
			public const int abc_btn_default_mtrl_shape = 2131230734;
			
			public const int abc_btn_radio_material = 2131230735;
			
			public const int abc_btn_radio_material_anim = 2131230736;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230737;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230738;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230739;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230740;
			
			public const int abc_cab_background_internal_bg = 2131230741;
			
			public const int abc_cab_background_top_material = 2131230742;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131230743;
			
			public const int abc_control_background_material = 2131230744;
			
			public const int abc_dialog_material_background = 2131230745;
			
			public const int abc_edit_text_material = 2131230746;
			
			public const int abc_ic_ab_back_material = 2131230747;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230748;
			
			public const int abc_ic_clear_material = 2131230749;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230750;
			
			public const int abc_ic_go_search_api_material = 2131230751;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230752;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230753;
			
			public const int abc_ic_menu_overflow_material = 2131230754;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230755;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230756;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131230757;
			
			public const int abc_ic_search_api_material = 2131230758;
			
			public const int abc_ic_star_black_16dp = 2131230759;
			
			public const int abc_ic_star_black_36dp = 2131230760;
			
			public const int abc_ic_star_black_48dp = 2131230761;
			
			public const int abc_ic_star_half_black_16dp = 2131230762;
			
			public const int abc_ic_star_half_black_36dp = 2131230763;
			
			public const int abc_ic_star_half_black_48dp = 2131230764;
			
			public const int abc_ic_voice_search_api_material = 2131230765;
			
			public const int abc_item_background_holo_dark = 2131230766;
			
			public const int abc_item_background_holo_light = 2131230767;
			
			public const int abc_list_divider_material = 2131230768;
			
			public const int abc_list_divider_mtrl_alpha = 2131230769;
			
			public const int abc_list_focused_holo = 2131230770;
			
			public const int abc_list_longpressed_holo = 2131230771;
			
			public const int abc_list_pressed_holo_dark = 2131230772;
			
			public const int abc_list_pressed_holo_light = 2131230773;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131230774;
			
			public const int abc_list_selector_background_transition_holo_light = 2131230775;
			
			public const int abc_list_selector_disabled_holo_dark = 2131230776;
			
			public const int abc_list_selector_disabled_holo_light = 2131230777;
			
			public const int abc_list_selector_holo_dark = 2131230778;
			
			public const int abc_list_selector_holo_light = 2131230779;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230780;
			
			public const int abc_popup_background_mtrl_mult = 2131230781;
			
			public const int abc_ratingbar_indicator_material = 2131230782;
			
			public const int abc_ratingbar_material = 2131230783;
			
			public const int abc_ratingbar_small_material = 2131230784;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230785;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230786;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230787;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131230788;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131230789;
			
			public const int abc_seekbar_thumb_material = 2131230790;
			
			public const int abc_seekbar_tick_mark_material = 2131230791;
			
			public const int abc_seekbar_track_material = 2131230792;
			
			public const int abc_spinner_mtrl_am_alpha = 2131230793;
			
			public const int abc_spinner_textfield_background_material = 2131230794;
			
			public const int abc_switch_thumb_material = 2131230795;
			
			public const int abc_switch_track_mtrl_alpha = 2131230796;
			
			public const int abc_tab_indicator_material = 2131230797;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131230798;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131230806;
			
			public const int abc_textfield_default_mtrl_alpha = 2131230807;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230808;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131230809;
			
			public const int abc_textfield_search_material = 2131230810;
			
			public const int abc_text_cursor_material = 2131230799;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131230800;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131230801;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131230802;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131230803;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131230804;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131230805;
			
			public const int abc_vector_test = 2131230811;
			
			public const int alb_icon_dst = 2131230812;
			
			public const int alb_map_mark = 2131230813;
			
			public const int alb_map_select = 2131230814;
			
			public const int arcgisruntime_location_display_acquiring_symbol = 2131230815;
			
			public const int arcgisruntime_location_display_compass_symbol = 2131230816;
			
			public const int arcgisruntime_location_display_course_symbol = 2131230817;
			
			public const int arcgisruntime_location_display_default_symbol = 2131230818;
			
			public const int arcgisruntime_mapview_esribanner_bgcolor = 2131230819;
			
			public const int arcgisruntime_mapview_magnifier = 2131230820;
			
			public const int arcgisruntime_mapview_magnifier_mask = 2131230821;
			
			public const int atmospheric_rectangle_active = 2131230822;
			
			public const int atmospheric_rectangle_inactive = 2131230823;
			
			public const int avd_hide_password = 2131230824;
			
			public const int avd_show_password = 2131230825;
			
			public const int BlackThumb = 2131230826;
			
			public const int btn_checkbox_checked_mtrl = 2131230827;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230828;
			
			public const int btn_checkbox_unchecked_mtrl = 2131230829;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230830;
			
			public const int btn_radio_off_mtrl = 2131230831;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131230832;
			
			public const int btn_radio_on_mtrl = 2131230833;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131230834;
			
			public const int btn_select = 2131230835;
			
			public const int checkbox_style = 2131230836;
			
			public const int cmn_arrow_guide_back = 2131230837;
			
			public const int cmn_arrow_guide_prev = 2131230838;
			
			public const int cmn_arrow_white = 2131230839;
			
			public const int cmn_background = 2131230840;
			
			public const int cmn_barbutton_back = 2131230841;
			
			public const int cmn_barbutton_back_blk = 2131230842;
			
			public const int cmn_barbutton_list = 2131230843;
			
			public const int cmn_barbutton_setting = 2131230844;
			
			public const int cmn_btn_close = 2131230845;
			
			public const int cmn_btn_close_white = 2131230846;
			
			public const int cmn_btn_swich = 2131230847;
			
			public const int cmn_button_backward_1 = 2131230848;
			
			public const int cmn_button_backward_2 = 2131230849;
			
			public const int cmn_button_backward_3 = 2131230850;
			
			public const int cmn_button_exchange_time = 2131230851;
			
			public const int cmn_button_forward_1 = 2131230852;
			
			public const int cmn_button_forward_2 = 2131230853;
			
			public const int cmn_button_forward_3 = 2131230854;
			
			public const int cmn_button_green_arrow = 2131230855;
			
			public const int cmn_button_icon_send_watch = 2131230856;
			
			public const int cmn_cell_check = 2131230857;
			
			public const int cmn_cell_disclosure_indicator = 2131230858;
			
			public const int cmn_cell_disclosure_indicator_black = 2131230859;
			
			public const int cmn_cell_disclosure_indicator_white = 2131230860;
			
			public const int cmn_cell_icon_add_watch = 2131230861;
			
			public const int cmn_cell_icon_exchange_watch = 2131230862;
			
			public const int cmn_cell_icon_reload = 2131230863;
			
			public const int cmn_cell_icon_sound = 2131230864;
			
			public const int cmn_cell_icon_sound_off = 2131230865;
			
			public const int cmn_cell_icon_watch = 2131230866;
			
			public const int cmn_figure_attention_connect = 2131230867;
			
			public const int cmn_figure_attention_disconnect = 2131230868;
			
			public const int cmn_figure_bluetooth = 2131230869;
			
			public const int cmn_figure_disconnect = 2131230870;
			
			public const int cmn_figure_help_appicon = 2131230871;
			
			public const int cmn_figure_help_appicon_watch = 2131230872;
			
			public const int cmn_figure_help_appicon_watch_link = 2131230873;
			
			public const int cmn_figure_help_bat = 2131230874;
			
			public const int cmn_figure_help_mapicon = 2131230875;
			
			public const int cmn_figure_help_smartphone = 2131230876;
			
			public const int cmn_figure_help_smartphone_watch_link = 2131230877;
			
			public const int cmn_figure_loading_connect = 2131230878;
			
			public const int cmn_figure_loading_connect_anime = 2131230879;
			
			public const int cmn_figure_loading_connect_fix = 2131230880;
			
			public const int cmn_figure_loading_connect_green = 2131230881;
			
			public const int cmn_figure_logo_connect = 2131230882;
			
			public const int cmn_figure_map_mark = 2131230883;
			
			public const int cmn_figure_map_select = 2131230884;
			
			public const int cmn_figure_newloading_indicator = 2131230885;
			
			public const int cmn_figure_progressbar = 2131230886;
			
			public const int cmn_figure_selectwatch = 2131230887;
			
			public const int cmn_gdpr_alert = 2131230888;
			
			public const int cmn_gdpr_check = 2131230889;
			
			public const int cmn_gdpr_checkbox = 2131230890;
			
			public const int cmn_garrezo_nomap_bg = 2131230891;
			
			public const int cmn_icon_bluetooth = 2131230892;
			
			public const int cmn_icon_cell_favorite = 2131230893;
			
			public const int cmn_icon_cell_favorite_selected = 2131230894;
			
			public const int cmn_icon_close_demo = 2131230895;
			
			public const int cmn_icon_close_search = 2131230896;
			
			public const int cmn_icon_dst = 2131230897;
			
			public const int cmn_icon_search = 2131230898;
			
			public const int cmn_icon_step_arrow = 2131230899;
			
			public const int cmn_key_123 = 2131230900;
			
			public const int cmn_key_22 = 2131230901;
			
			public const int cmn_key_27 = 2131230902;
			
			public const int cmn_key_60 = 2131230903;
			
			public const int cmn_key_a1 = 2131230904;
			
			public const int cmn_key_a2 = 2131230905;
			
			public const int cmn_key_aa1 = 2131230906;
			
			public const int cmn_key_aa2 = 2131230907;
			
			public const int cmn_key_abc = 2131230908;
			
			public const int cmn_key_delete_icon = 2131230909;
			
			public const int cmn_key_done = 2131230910;
			
			public const int cmn_key_kanryo = 2131230911;
			
			public const int cmn_key_komoji = 2131230912;
			
			public const int cmn_key_next_icon = 2131230913;
			
			public const int cmn_key_sharp1 = 2131230914;
			
			public const int cmn_key_sharp2 = 2131230915;
			
			public const int cmn_key_wa = 2131230916;
			
			public const int cmn_key_yen = 2131230917;
			
			public const int cmn_list_sort = 2131230918;
			
			public const int cmn_logo = 2131230919;
			
			public const int cmn_logo_00000 = 2131230920;
			
			public const int cmn_logo_00001 = 2131230921;
			
			public const int cmn_logo_00002 = 2131230922;
			
			public const int cmn_logo_00003 = 2131230923;
			
			public const int cmn_logo_00004 = 2131230924;
			
			public const int cmn_logo_00005 = 2131230925;
			
			public const int cmn_logo_00006 = 2131230926;
			
			public const int cmn_logo_00007 = 2131230927;
			
			public const int cmn_logo_00008 = 2131230928;
			
			public const int cmn_logo_00009 = 2131230929;
			
			public const int cmn_logo_00010 = 2131230930;
			
			public const int cmn_logo_00011 = 2131230931;
			
			public const int cmn_logo_00012 = 2131230932;
			
			public const int cmn_logo_00013 = 2131230933;
			
			public const int cmn_logo_00014 = 2131230934;
			
			public const int cmn_logo_00015 = 2131230935;
			
			public const int cmn_logo_dordario = 2131230936;
			
			public const int cmn_no_map = 2131230937;
			
			public const int cmn_pbar = 2131230938;
			
			public const int cmn_pbar_00000 = 2131230939;
			
			public const int cmn_pbar_00001 = 2131230940;
			
			public const int cmn_pbar_00002 = 2131230941;
			
			public const int cmn_pbar_00003 = 2131230942;
			
			public const int cmn_pbar_00004 = 2131230943;
			
			public const int cmn_pbar_00005 = 2131230944;
			
			public const int cmn_melbevan_nomap_bg = 2131230945;
			
			public const int cmn_melbevan_title_logo_pop = 2131230946;
			
			public const int cmn_selectbox_icon = 2131230947;
			
			public const int cmn_sound_delete_btn = 2131230948;
			
			public const int cmn_splash = 2131230949;
			
			public const int cmn_zure_btn1 = 2131230950;
			
			public const int cmn_zure_btn10 = 2131230951;
			
			public const int cmn_zure_btn2 = 2131230952;
			
			public const int cmn_zure_btn3 = 2131230953;
			
			public const int cmn_zure_btn4 = 2131230954;
			
			public const int cmn_zure_btn5 = 2131230955;
			
			public const int cmn_zure_btn6 = 2131230956;
			
			public const int cmn_zure_btn7 = 2131230957;
			
			public const int cmn_zure_btn8 = 2131230958;
			
			public const int cmn_zure_btn9 = 2131230959;
			
			public const int common_full_open_on_phone = 2131230960;
			
			public const int common_google_signin_btn_icon_dark = 2131230961;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131230962;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131230963;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230964;
			
			public const int common_google_signin_btn_icon_disabled = 2131230965;
			
			public const int common_google_signin_btn_icon_light = 2131230966;
			
			public const int common_google_signin_btn_icon_light_focused = 2131230967;
			
			public const int common_google_signin_btn_icon_light_normal = 2131230968;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131230969;
			
			public const int common_google_signin_btn_text_dark = 2131230970;
			
			public const int common_google_signin_btn_text_dark_focused = 2131230971;
			
			public const int common_google_signin_btn_text_dark_normal = 2131230972;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131230973;
			
			public const int common_google_signin_btn_text_disabled = 2131230974;
			
			public const int common_google_signin_btn_text_light = 2131230975;
			
			public const int common_google_signin_btn_text_light_focused = 2131230976;
			
			public const int common_google_signin_btn_text_light_normal = 2131230977;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131230978;
			
			public const int creategroup_button_style = 2131230979;
			
			public const int design_bottom_navigation_item_background = 2131230980;
			
			public const int design_fab_background = 2131230981;
			
			public const int design_ic_visibility = 2131230982;
			
			public const int design_ic_visibility_off = 2131230983;
			
			public const int design_password_eye = 2131230984;
			
			public const int design_snackbar_background = 2131230985;
			
			public const int editview_rectangle_2 = 2131230986;
			
			public const int editview_rectangle_green = 2131230987;
			
			public const int fish_checkbox_style = 2131230988;
			
			public const int fish_detail_location_edit = 2131230989;
			
			public const int fish_edit_memo = 2131230990;
			
			public const int fish_edit_text = 2131230991;
			
			public const int fish_memo_detail_point = 2131230992;
			
			public const int fish_memo_list_point = 2131230993;
			
			public const int fish_more_text = 2131230994;
			
			public const int fish_text_memo = 2131230995;
			
			public const int fish_tide_checkbox_style = 2131230996;
			
			public const int flag_afghanistan = 2131230997;
			
			public const int flag_algeria = 2131230998;
			
			public const int flag_american_samoa = 2131230999;
			
			public const int flag_angola = 2131231000;
			
			public const int flag_antigua_and_barbuda = 2131231001;
			
			public const int flag_argentina = 2131231002;
			
			public const int flag_armenia = 2131231003;
			
			public const int flag_australia = 2131231004;
			
			public const int flag_austria = 2131231005;
			
			public const int flag_azerbaijan = 2131231006;
			
			public const int flag_bahrain = 2131231007;
			
			public const int flag_bangladesh = 2131231008;
			
			public const int flag_barbados = 2131231009;
			
			public const int flag_belarus = 2131231010;
			
			public const int flag_belgium = 2131231011;
			
			public const int flag_belize = 2131231012;
			
			public const int flag_bolivia = 2131231013;
			
			public const int flag_botswana = 2131231014;
			
			public const int flag_brazil = 2131231015;
			
			public const int flag_bulgaria = 2131231016;
			
			public const int flag_burkina_faso = 2131231017;
			
			public const int flag_cambodia = 2131231018;
			
			public const int flag_cameroon = 2131231019;
			
			public const int flag_canada = 2131231020;
			
			public const int flag_cape_verde = 2131231021;
			
			public const int flag_central_african_republic = 2131231022;
			
			public const int flag_chad = 2131231023;
			
			public const int flag_chile = 2131231024;
			
			public const int flag_china = 2131231025;
			
			public const int flag_colombia = 2131231026;
			
			public const int flag_costa_rica = 2131231027;
			
			public const int flag_cote_d_ivoire = 2131231028;
			
			public const int flag_croatia = 2131231029;
			
			public const int flag_cuba = 2131231030;
			
			public const int flag_czech = 2131231031;
			
			public const int flag_d_r__congo = 2131231032;
			
			public const int flag_denmark = 2131231033;
			
			public const int flag_djibouti = 2131231034;
			
			public const int flag_dominican = 2131231035;
			
			public const int flag_ecuador = 2131231036;
			
			public const int flag_egypt = 2131231037;
			
			public const int flag_el_salvador = 2131231038;
			
			public const int flag_equaorial_guinea = 2131231039;
			
			public const int flag_eritrea = 2131231040;
			
			public const int flag_estonia = 2131231041;
			
			public const int flag_ethiopia = 2131231042;
			
			public const int flag_fiji = 2131231043;
			
			public const int flag_finland = 2131231044;
			
			public const int flag_france = 2131231045;
			
			public const int flag_french_guiana = 2131231046;
			
			public const int flag_french_polynesia = 2131231047;
			
			public const int flag_georgia = 2131231048;
			
			public const int flag_germany = 2131231049;
			
			public const int flag_ghana = 2131231050;
			
			public const int flag_greece = 2131231051;
			
			public const int flag_greenland = 2131231052;
			
			public const int flag_guadeloupe = 2131231053;
			
			public const int flag_guatemala = 2131231054;
			
			public const int flag_guinea = 2131231055;
			
			public const int flag_guinea_bissau = 2131231056;
			
			public const int flag_guyana = 2131231057;
			
			public const int flag_haiti = 2131231058;
			
			public const int flag_honduras = 2131231059;
			
			public const int flag_hong_kong = 2131231060;
			
			public const int flag_hungary = 2131231061;
			
			public const int flag_iceland = 2131231062;
			
			public const int flag_india = 2131231063;
			
			public const int flag_indonesia = 2131231064;
			
			public const int flag_iran = 2131231065;
			
			public const int flag_iraq = 2131231066;
			
			public const int flag_ireland = 2131231067;
			
			public const int flag_italy = 2131231068;
			
			public const int flag_jamaica = 2131231069;
			
			public const int flag_japan = 2131231070;
			
			public const int flag_jordan = 2131231071;
			
			public const int flag_kazakhstan = 2131231072;
			
			public const int flag_kenya = 2131231073;
			
			public const int flag_kiribati = 2131231074;
			
			public const int flag_kuwait = 2131231075;
			
			public const int flag_kyegyzstan = 2131231076;
			
			public const int flag_latvia = 2131231077;
			
			public const int flag_lebanon = 2131231078;
			
			public const int flag_liberia = 2131231079;
			
			public const int flag_libya = 2131231080;
			
			public const int flag_liechtenstein = 2131231081;
			
			public const int flag_lithuania = 2131231082;
			
			public const int flag_luxembourg = 2131231083;
			
			public const int flag_macedonia = 2131231084;
			
			public const int flag_madagascar = 2131231085;
			
			public const int flag_malaysia = 2131231086;
			
			public const int flag_maldives = 2131231087;
			
			public const int flag_mali = 2131231088;
			
			public const int flag_malta = 2131231089;
			
			public const int flag_martinique = 2131231090;
			
			public const int flag_mauritania = 2131231091;
			
			public const int flag_mauritius = 2131231092;
			
			public const int flag_mexico = 2131231093;
			
			public const int flag_moldova = 2131231094;
			
			public const int flag_monaco = 2131231095;
			
			public const int flag_mongolia = 2131231096;
			
			public const int flag_montenegro = 2131231097;
			
			public const int flag_morocco = 2131231098;
			
			public const int flag_mozambique = 2131231099;
			
			public const int flag_myanmar = 2131231100;
			
			public const int flag_nepal = 2131231101;
			
			public const int flag_netherlands = 2131231102;
			
			public const int flag_new_caledonia = 2131231103;
			
			public const int flag_new_zealand = 2131231104;
			
			public const int flag_nicaragua = 2131231105;
			
			public const int flag_niger = 2131231106;
			
			public const int flag_nigeria = 2131231107;
			
			public const int flag_north_korea = 2131231108;
			
			public const int flag_norway = 2131231109;
			
			public const int flag_oman = 2131231110;
			
			public const int flag_pakistan = 2131231111;
			
			public const int flag_panama = 2131231112;
			
			public const int flag_paraguay = 2131231113;
			
			public const int flag_peru = 2131231114;
			
			public const int flag_philippines = 2131231115;
			
			public const int flag_poland = 2131231116;
			
			public const int flag_portugal = 2131231117;
			
			public const int flag_puerto_rico = 2131231118;
			
			public const int flag_qatar = 2131231119;
			
			public const int flag_romania = 2131231120;
			
			public const int flag_russia = 2131231121;
			
			public const int flag_san_marino = 2131231122;
			
			public const int flag_saudi_arabia = 2131231123;
			
			public const int flag_scotland = 2131231124;
			
			public const int flag_senegal = 2131231125;
			
			public const int flag_serbia = 2131231126;
			
			public const int flag_seychelles = 2131231127;
			
			public const int flag_sierra_leone = 2131231128;
			
			public const int flag_singapore = 2131231129;
			
			public const int flag_slovakia = 2131231130;
			
			public const int flag_slovenia = 2131231131;
			
			public const int flag_somalia = 2131231132;
			
			public const int flag_south_africa = 2131231133;
			
			public const int flag_south_georgia = 2131231134;
			
			public const int flag_south_korea = 2131231135;
			
			public const int flag_spain = 2131231136;
			
			public const int flag_sri_lanka = 2131231137;
			
			public const int flag_sudan = 2131231138;
			
			public const int flag_suriname = 2131231139;
			
			public const int flag_sweden = 2131231140;
			
			public const int flag_switzerland = 2131231141;
			
			public const int flag_syria = 2131231142;
			
			public const int flag_taiwan = 2131231143;
			
			public const int flag_tajikistan = 2131231144;
			
			public const int flag_tanzania = 2131231145;
			
			public const int flag_thailand = 2131231146;
			
			public const int flag_tonga = 2131231147;
			
			public const int flag_tunisia = 2131231148;
			
			public const int flag_turkey = 2131231149;
			
			public const int flag_turkmenistan = 2131231150;
			
			public const int flag_uganda = 2131231151;
			
			public const int flag_uk = 2131231152;
			
			public const int flag_ukraine = 2131231153;
			
			public const int flag_united_arab_emirates = 2131231154;
			
			public const int flag_united_states = 2131231155;
			
			public const int flag_uruguay = 2131231156;
			
			public const int flag_us_virgin_islands = 2131231157;
			
			public const int flag_uzbekistan = 2131231158;
			
			public const int flag_venezuela = 2131231159;
			
			public const int flag_vietnam = 2131231160;
			
			public const int flag_wales = 2131231161;
			
			public const int flag_yemen = 2131231162;
			
			public const int flag_zambia = 2131231163;
			
			public const int flag_zimbabwe = 2131231164;
			
			public const int googleg_disabled_color_18 = 2131231165;
			
			public const int googleg_standard_color_18 = 2131231166;
			
			public const int GradationLine = 2131231167;
			
			public const int gradient_test = 2131231168;
			
			public const int group_frame = 2131231169;
			
			public const int gvw_on_off_background = 2131231170;
			
			public const int ic_audiotrack_dark = 2131231171;
			
			public const int ic_audiotrack_light = 2131231172;
			
			public const int ic_checked_checkbox = 2131231173;
			
			public const int ic_dialog_close_dark = 2131231174;
			
			public const int ic_dialog_close_light = 2131231175;
			
			public const int ic_group_collapse_00 = 2131231176;
			
			public const int ic_group_collapse_01 = 2131231177;
			
			public const int ic_group_collapse_02 = 2131231178;
			
			public const int ic_group_collapse_03 = 2131231179;
			
			public const int ic_group_collapse_04 = 2131231180;
			
			public const int ic_group_collapse_05 = 2131231181;
			
			public const int ic_group_collapse_06 = 2131231182;
			
			public const int ic_group_collapse_07 = 2131231183;
			
			public const int ic_group_collapse_08 = 2131231184;
			
			public const int ic_group_collapse_09 = 2131231185;
			
			public const int ic_group_collapse_10 = 2131231186;
			
			public const int ic_group_collapse_11 = 2131231187;
			
			public const int ic_group_collapse_12 = 2131231188;
			
			public const int ic_group_collapse_13 = 2131231189;
			
			public const int ic_group_collapse_14 = 2131231190;
			
			public const int ic_group_collapse_15 = 2131231191;
			
			public const int ic_group_expand_00 = 2131231192;
			
			public const int ic_group_expand_01 = 2131231193;
			
			public const int ic_group_expand_02 = 2131231194;
			
			public const int ic_group_expand_03 = 2131231195;
			
			public const int ic_group_expand_04 = 2131231196;
			
			public const int ic_group_expand_05 = 2131231197;
			
			public const int ic_group_expand_06 = 2131231198;
			
			public const int ic_group_expand_07 = 2131231199;
			
			public const int ic_group_expand_08 = 2131231200;
			
			public const int ic_group_expand_09 = 2131231201;
			
			public const int ic_group_expand_10 = 2131231202;
			
			public const int ic_group_expand_11 = 2131231203;
			
			public const int ic_group_expand_12 = 2131231204;
			
			public const int ic_group_expand_13 = 2131231205;
			
			public const int ic_group_expand_14 = 2131231206;
			
			public const int ic_group_expand_15 = 2131231207;
			
			public const int ic_media_pause_dark = 2131231208;
			
			public const int ic_media_pause_light = 2131231209;
			
			public const int ic_media_play_dark = 2131231210;
			
			public const int ic_media_play_light = 2131231211;
			
			public const int ic_media_stop_dark = 2131231212;
			
			public const int ic_media_stop_light = 2131231213;
			
			public const int ic_mr_button_connected_00_dark = 2131231214;
			
			public const int ic_mr_button_connected_00_light = 2131231215;
			
			public const int ic_mr_button_connected_01_dark = 2131231216;
			
			public const int ic_mr_button_connected_01_light = 2131231217;
			
			public const int ic_mr_button_connected_02_dark = 2131231218;
			
			public const int ic_mr_button_connected_02_light = 2131231219;
			
			public const int ic_mr_button_connected_03_dark = 2131231220;
			
			public const int ic_mr_button_connected_03_light = 2131231221;
			
			public const int ic_mr_button_connected_04_dark = 2131231222;
			
			public const int ic_mr_button_connected_04_light = 2131231223;
			
			public const int ic_mr_button_connected_05_dark = 2131231224;
			
			public const int ic_mr_button_connected_05_light = 2131231225;
			
			public const int ic_mr_button_connected_06_dark = 2131231226;
			
			public const int ic_mr_button_connected_06_light = 2131231227;
			
			public const int ic_mr_button_connected_07_dark = 2131231228;
			
			public const int ic_mr_button_connected_07_light = 2131231229;
			
			public const int ic_mr_button_connected_08_dark = 2131231230;
			
			public const int ic_mr_button_connected_08_light = 2131231231;
			
			public const int ic_mr_button_connected_09_dark = 2131231232;
			
			public const int ic_mr_button_connected_09_light = 2131231233;
			
			public const int ic_mr_button_connected_10_dark = 2131231234;
			
			public const int ic_mr_button_connected_10_light = 2131231235;
			
			public const int ic_mr_button_connected_11_dark = 2131231236;
			
			public const int ic_mr_button_connected_11_light = 2131231237;
			
			public const int ic_mr_button_connected_12_dark = 2131231238;
			
			public const int ic_mr_button_connected_12_light = 2131231239;
			
			public const int ic_mr_button_connected_13_dark = 2131231240;
			
			public const int ic_mr_button_connected_13_light = 2131231241;
			
			public const int ic_mr_button_connected_14_dark = 2131231242;
			
			public const int ic_mr_button_connected_14_light = 2131231243;
			
			public const int ic_mr_button_connected_15_dark = 2131231244;
			
			public const int ic_mr_button_connected_15_light = 2131231245;
			
			public const int ic_mr_button_connected_16_dark = 2131231246;
			
			public const int ic_mr_button_connected_16_light = 2131231247;
			
			public const int ic_mr_button_connected_17_dark = 2131231248;
			
			public const int ic_mr_button_connected_17_light = 2131231249;
			
			public const int ic_mr_button_connected_18_dark = 2131231250;
			
			public const int ic_mr_button_connected_18_light = 2131231251;
			
			public const int ic_mr_button_connected_19_dark = 2131231252;
			
			public const int ic_mr_button_connected_19_light = 2131231253;
			
			public const int ic_mr_button_connected_20_dark = 2131231254;
			
			public const int ic_mr_button_connected_20_light = 2131231255;
			
			public const int ic_mr_button_connected_21_dark = 2131231256;
			
			public const int ic_mr_button_connected_21_light = 2131231257;
			
			public const int ic_mr_button_connected_22_dark = 2131231258;
			
			public const int ic_mr_button_connected_22_light = 2131231259;
			
			public const int ic_mr_button_connected_23_dark = 2131231260;
			
			public const int ic_mr_button_connected_23_light = 2131231261;
			
			public const int ic_mr_button_connected_24_dark = 2131231262;
			
			public const int ic_mr_button_connected_24_light = 2131231263;
			
			public const int ic_mr_button_connected_25_dark = 2131231264;
			
			public const int ic_mr_button_connected_25_light = 2131231265;
			
			public const int ic_mr_button_connected_26_dark = 2131231266;
			
			public const int ic_mr_button_connected_26_light = 2131231267;
			
			public const int ic_mr_button_connected_27_dark = 2131231268;
			
			public const int ic_mr_button_connected_27_light = 2131231269;
			
			public const int ic_mr_button_connected_28_dark = 2131231270;
			
			public const int ic_mr_button_connected_28_light = 2131231271;
			
			public const int ic_mr_button_connected_29_dark = 2131231272;
			
			public const int ic_mr_button_connected_29_light = 2131231273;
			
			public const int ic_mr_button_connected_30_dark = 2131231274;
			
			public const int ic_mr_button_connected_30_light = 2131231275;
			
			public const int ic_mr_button_connecting_00_dark = 2131231276;
			
			public const int ic_mr_button_connecting_00_light = 2131231277;
			
			public const int ic_mr_button_connecting_01_dark = 2131231278;
			
			public const int ic_mr_button_connecting_01_light = 2131231279;
			
			public const int ic_mr_button_connecting_02_dark = 2131231280;
			
			public const int ic_mr_button_connecting_02_light = 2131231281;
			
			public const int ic_mr_button_connecting_03_dark = 2131231282;
			
			public const int ic_mr_button_connecting_03_light = 2131231283;
			
			public const int ic_mr_button_connecting_04_dark = 2131231284;
			
			public const int ic_mr_button_connecting_04_light = 2131231285;
			
			public const int ic_mr_button_connecting_05_dark = 2131231286;
			
			public const int ic_mr_button_connecting_05_light = 2131231287;
			
			public const int ic_mr_button_connecting_06_dark = 2131231288;
			
			public const int ic_mr_button_connecting_06_light = 2131231289;
			
			public const int ic_mr_button_connecting_07_dark = 2131231290;
			
			public const int ic_mr_button_connecting_07_light = 2131231291;
			
			public const int ic_mr_button_connecting_08_dark = 2131231292;
			
			public const int ic_mr_button_connecting_08_light = 2131231293;
			
			public const int ic_mr_button_connecting_09_dark = 2131231294;
			
			public const int ic_mr_button_connecting_09_light = 2131231295;
			
			public const int ic_mr_button_connecting_10_dark = 2131231296;
			
			public const int ic_mr_button_connecting_10_light = 2131231297;
			
			public const int ic_mr_button_connecting_11_dark = 2131231298;
			
			public const int ic_mr_button_connecting_11_light = 2131231299;
			
			public const int ic_mr_button_connecting_12_dark = 2131231300;
			
			public const int ic_mr_button_connecting_12_light = 2131231301;
			
			public const int ic_mr_button_connecting_13_dark = 2131231302;
			
			public const int ic_mr_button_connecting_13_light = 2131231303;
			
			public const int ic_mr_button_connecting_14_dark = 2131231304;
			
			public const int ic_mr_button_connecting_14_light = 2131231305;
			
			public const int ic_mr_button_connecting_15_dark = 2131231306;
			
			public const int ic_mr_button_connecting_15_light = 2131231307;
			
			public const int ic_mr_button_connecting_16_dark = 2131231308;
			
			public const int ic_mr_button_connecting_16_light = 2131231309;
			
			public const int ic_mr_button_connecting_17_dark = 2131231310;
			
			public const int ic_mr_button_connecting_17_light = 2131231311;
			
			public const int ic_mr_button_connecting_18_dark = 2131231312;
			
			public const int ic_mr_button_connecting_18_light = 2131231313;
			
			public const int ic_mr_button_connecting_19_dark = 2131231314;
			
			public const int ic_mr_button_connecting_19_light = 2131231315;
			
			public const int ic_mr_button_connecting_20_dark = 2131231316;
			
			public const int ic_mr_button_connecting_20_light = 2131231317;
			
			public const int ic_mr_button_connecting_21_dark = 2131231318;
			
			public const int ic_mr_button_connecting_21_light = 2131231319;
			
			public const int ic_mr_button_connecting_22_dark = 2131231320;
			
			public const int ic_mr_button_connecting_22_light = 2131231321;
			
			public const int ic_mr_button_connecting_23_dark = 2131231322;
			
			public const int ic_mr_button_connecting_23_light = 2131231323;
			
			public const int ic_mr_button_connecting_24_dark = 2131231324;
			
			public const int ic_mr_button_connecting_24_light = 2131231325;
			
			public const int ic_mr_button_connecting_25_dark = 2131231326;
			
			public const int ic_mr_button_connecting_25_light = 2131231327;
			
			public const int ic_mr_button_connecting_26_dark = 2131231328;
			
			public const int ic_mr_button_connecting_26_light = 2131231329;
			
			public const int ic_mr_button_connecting_27_dark = 2131231330;
			
			public const int ic_mr_button_connecting_27_light = 2131231331;
			
			public const int ic_mr_button_connecting_28_dark = 2131231332;
			
			public const int ic_mr_button_connecting_28_light = 2131231333;
			
			public const int ic_mr_button_connecting_29_dark = 2131231334;
			
			public const int ic_mr_button_connecting_29_light = 2131231335;
			
			public const int ic_mr_button_connecting_30_dark = 2131231336;
			
			public const int ic_mr_button_connecting_30_light = 2131231337;
			
			public const int ic_mr_button_disabled_dark = 2131231338;
			
			public const int ic_mr_button_disabled_light = 2131231339;
			
			public const int ic_mr_button_disconnected_dark = 2131231340;
			
			public const int ic_mr_button_disconnected_light = 2131231341;
			
			public const int ic_mr_button_grey = 2131231342;
			
			public const int ic_mtrl_chip_checked_black = 2131231343;
			
			public const int ic_mtrl_chip_checked_circle = 2131231344;
			
			public const int ic_mtrl_chip_close_circle = 2131231345;
			
			public const int ic_unchecked_checkbox = 2131231346;
			
			public const int ic_vol_mute = 2131231347;
			
			public const int ic_vol_type_speaker_dark = 2131231348;
			
			public const int ic_vol_type_speaker_group_dark = 2131231349;
			
			public const int ic_vol_type_speaker_group_light = 2131231350;
			
			public const int ic_vol_type_speaker_light = 2131231351;
			
			public const int ic_vol_type_tv_dark = 2131231352;
			
			public const int ic_vol_type_tv_light = 2131231353;
			
			public const int ic_vol_unmute = 2131231354;
			
			public const int launchericon = 2131231355;
			
			public const int lb_action_bg = 2131231356;
			
			public const int lb_action_bg_focused = 2131231357;
			
			public const int lb_background = 2131231358;
			
			public const int lb_card_foreground = 2131231359;
			
			public const int lb_card_shadow_focused = 2131231360;
			
			public const int lb_card_shadow_normal = 2131231361;
			
			public const int lb_control_button_primary = 2131231362;
			
			public const int lb_control_button_secondary = 2131231363;
			
			public const int lb_headers_right_fading = 2131231364;
			
			public const int lb_ic_actions_right_arrow = 2131231365;
			
			public const int lb_ic_cc = 2131231366;
			
			public const int lb_ic_fast_forward = 2131231367;
			
			public const int lb_ic_fast_rewind = 2131231368;
			
			public const int lb_ic_guidedactions_item_chevron = 2131231369;
			
			public const int lb_ic_hq = 2131231370;
			
			public const int lb_ic_in_app_search = 2131231371;
			
			public const int lb_ic_loop = 2131231372;
			
			public const int lb_ic_loop_one = 2131231373;
			
			public const int lb_ic_more = 2131231374;
			
			public const int lb_ic_nav_arrow = 2131231375;
			
			public const int lb_ic_pause = 2131231376;
			
			public const int lb_ic_pip = 2131231377;
			
			public const int lb_ic_play = 2131231378;
			
			public const int lb_ic_playback_loop = 2131231380;
			
			public const int lb_ic_play_fit = 2131231379;
			
			public const int lb_ic_replay = 2131231381;
			
			public const int lb_ic_sad_cloud = 2131231382;
			
			public const int lb_ic_search_mic = 2131231383;
			
			public const int lb_ic_search_mic_out = 2131231384;
			
			public const int lb_ic_shuffle = 2131231385;
			
			public const int lb_ic_skip_next = 2131231386;
			
			public const int lb_ic_skip_previous = 2131231387;
			
			public const int lb_ic_stop = 2131231388;
			
			public const int lb_ic_thumb_down = 2131231389;
			
			public const int lb_ic_thumb_down_outline = 2131231390;
			
			public const int lb_ic_thumb_up = 2131231391;
			
			public const int lb_ic_thumb_up_outline = 2131231392;
			
			public const int lb_in_app_search_bg = 2131231393;
			
			public const int lb_in_app_search_shadow_focused = 2131231394;
			
			public const int lb_in_app_search_shadow_normal = 2131231395;
			
			public const int lb_onboarding_start_button_background = 2131231396;
			
			public const int lb_playback_now_playing_bar = 2131231397;
			
			public const int lb_playback_progress_bar = 2131231398;
			
			public const int lb_search_orb = 2131231399;
			
			public const int lb_selectable_item_rounded_rect = 2131231400;
			
			public const int lb_speech_orb = 2131231401;
			
			public const int lb_text_dot_one = 2131231402;
			
			public const int lb_text_dot_one_small = 2131231403;
			
			public const int lb_text_dot_two = 2131231404;
			
			public const int lb_text_dot_two_small = 2131231405;
			
			public const int list_item_divider = 2131231406;
			
			public const int mdw_calendar_day_background_color = 2131231407;
			
			public const int mdw_calendar_day_text_color = 2131231408;
			
			public const int mdw_checkbox_style = 2131231409;
			
			public const int mdw_connect_guide_dialog_description_frame = 2131231410;
			
			public const int mdw_connect_guide_dialog_main_frame = 2131231411;
			
			public const int mdw_edit_text = 2131231412;
			
			public const int mdw_location_indicator_tutorial_frame = 2131231413;
			
			public const int mdw_on_off_background = 2131231414;
			
			public const int mdw_route_list_border = 2131231415;
			
			public const int mdw_send_watch_background = 2131231416;
			
			public const int mdw_setting_item_background = 2131231417;
			
			public const int mdw_setting_item_text_color = 2131231418;
			
			public const int mdw_vertical_row_five_page_bottom = 2131231419;
			
			public const int mdw_vertical_row_five_page_second_bottom = 2131231420;
			
			public const int mdw_vertical_row_five_page_second_top = 2131231421;
			
			public const int mdw_vertical_row_five_page_top = 2131231422;
			
			public const int mdw_walkthrough_indicator = 2131231423;
			
			public const int mr_button_connected_dark = 2131231424;
			
			public const int mr_button_connected_light = 2131231425;
			
			public const int mr_button_connecting_dark = 2131231426;
			
			public const int mr_button_connecting_light = 2131231427;
			
			public const int mr_button_dark = 2131231428;
			
			public const int mr_button_dark_static = 2131231429;
			
			public const int mr_button_light = 2131231430;
			
			public const int mr_button_light_static = 2131231431;
			
			public const int mr_cast_checkbox = 2131231432;
			
			public const int mr_cast_group_seekbar_track = 2131231433;
			
			public const int mr_cast_mute_button = 2131231434;
			
			public const int mr_cast_route_seekbar_track = 2131231435;
			
			public const int mr_cast_stop = 2131231436;
			
			public const int mr_cast_thumb = 2131231437;
			
			public const int mr_dialog_close_dark = 2131231438;
			
			public const int mr_dialog_close_light = 2131231439;
			
			public const int mr_dialog_material_background_dark = 2131231440;
			
			public const int mr_dialog_material_background_light = 2131231441;
			
			public const int mr_group_collapse = 2131231442;
			
			public const int mr_group_expand = 2131231443;
			
			public const int mr_media_pause_dark = 2131231444;
			
			public const int mr_media_pause_light = 2131231445;
			
			public const int mr_media_play_dark = 2131231446;
			
			public const int mr_media_play_light = 2131231447;
			
			public const int mr_media_stop_dark = 2131231448;
			
			public const int mr_media_stop_light = 2131231449;
			
			public const int mr_vol_type_audiotrack_dark = 2131231450;
			
			public const int mr_vol_type_audiotrack_light = 2131231451;
			
			public const int mtrl_snackbar_background = 2131231452;
			
			public const int mtrl_tabs_default_indicator = 2131231453;
			
			public const int my_cursor = 2131231454;
			
			public const int my_detail_point_bg = 2131231455;
			
			public const int my_edit_point_bg = 2131231456;
			
			public const int my_list_point_bg = 2131231457;
			
			public const int my_point_border = 2131231458;
			
			public const int navigation_empty_icon = 2131231459;
			
			public const int noimage_mapgrid = 2131231460;
			
			public const int notification_action_background = 2131231461;
			
			public const int notification_bg = 2131231462;
			
			public const int notification_bg_low = 2131231463;
			
			public const int notification_bg_low_normal = 2131231464;
			
			public const int notification_bg_low_pressed = 2131231465;
			
			public const int notification_bg_normal = 2131231466;
			
			public const int notification_bg_normal_pressed = 2131231467;
			
			public const int notification_icon_background = 2131231468;
			
			public const int notification_template_icon_bg = 2131231469;
			
			public const int notification_template_icon_low_bg = 2131231470;
			
			public const int notification_tile_bg = 2131231471;
			
			public const int notify_panel_notification_icon_bg = 2131231472;
			
			public const int qx_gx7_checkbutton = 2131231473;
			
			public const int qx_gx7_checkbutton_on = 2131231474;
			
			public const int qx_md1_diff_base = 2131231475;
			
			public const int qx_md1_diff_base_blue = 2131231476;
			
			public const int qx_md1_diff_base_green = 2131231477;
			
			public const int qx_md1_sw_btn_all = 2131231478;
			
			public const int qx_md1_sw_btn_zoom = 2131231479;
			
			public const int qx_md1_sw_icon_bluepoint = 2131231480;
			
			public const int qx_md1_sw_icon_graypoint = 2131231481;
			
			public const int qx_md1_sw_icon_greenpoint = 2131231482;
			
			public const int qx_md1_sw_icon_target = 2131231483;
			
			public const int qx_md1_sw_icon_yellowpoint = 2131231484;
			
			public const int qx_md1_sw_listicon_fastestlap = 2131231485;
			
			public const int qx_mz1_tide_delbtn = 2131231486;
			
			public const int qx_r500_switch_compat = 2131231487;
			
			public const int qx_sa8_icon_stopwatch_log_list = 2131231488;
			
			public const int qx_sa8_icon_stopwatch_log_select = 2131231489;
			
			public const int qx_sb1_ms_checkbutton = 2131231490;
			
			public const int qx_sb1_ms_checkbutton_on = 2131231491;
			
			public const int qx_sb1_ms_mapgrid = 2131231492;
			
			public const int qx_sb1_ms_search_icon = 2131231493;
			
			public const int qx_sb1_tab_bg = 2131231494;
			
			public const int qx_sb1_tab_bg_active = 2131231495;
			
			public const int qx_sb1_walk_point_off = 2131231496;
			
			public const int qx_sb1_walk_point_on = 2131231497;
			
			public const int qx_sd9_point_icon = 2131231498;
			
			public const int qx_vn8_album_tab = 2131231499;
			
			public const int qx_vn8_altitude_select01 = 2131231500;
			
			public const int qx_vn8_altitude_select02 = 2131231501;
			
			public const int qx_vn8_bg = 2131231502;
			
			public const int qx_vn8_black_arrow = 2131231503;
			
			public const int qx_vn8_btn_mapchange = 2131231504;
			
			public const int qx_vn8_cal_btn_next = 2131231505;
			
			public const int qx_vn8_cal_btn_prev = 2131231506;
			
			public const int qx_vn8_cal_icon_trekking = 2131231507;
			
			public const int qx_vn8_calender_kaldot = 2131231508;
			
			public const int qx_vn8_calender_kaldotline = 2131231509;
			
			public const int qx_vn8_checkbutton = 2131231510;
			
			public const int qx_vn8_checkbutton_on = 2131231511;
			
			public const int qx_vn8_close_icon = 2131231512;
			
			public const int qx_vn8_face_00 = 2131231513;
			
			public const int qx_vn8_face_00_green = 2131231514;
			
			public const int qx_vn8_face_01 = 2131231515;
			
			public const int qx_vn8_face_01_green = 2131231516;
			
			public const int qx_vn8_face_02 = 2131231517;
			
			public const int qx_vn8_face_02_green = 2131231518;
			
			public const int qx_vn8_face_03 = 2131231519;
			
			public const int qx_vn8_face_03_green = 2131231520;
			
			public const int qx_vn8_face_04 = 2131231521;
			
			public const int qx_vn8_face_04_green = 2131231522;
			
			public const int qx_vn8_face_05 = 2131231523;
			
			public const int qx_vn8_face_05_green = 2131231524;
			
			public const int qx_vn8_face_06 = 2131231525;
			
			public const int qx_vn8_face_06_green = 2131231526;
			
			public const int qx_vn8_face_07 = 2131231527;
			
			public const int qx_vn8_face_07_green = 2131231528;
			
			public const int qx_vn8_face_08 = 2131231529;
			
			public const int qx_vn8_face_08_green = 2131231530;
			
			public const int qx_vn8_face_09 = 2131231531;
			
			public const int qx_vn8_face_09_green = 2131231532;
			
			public const int qx_vn8_face_colon = 2131231533;
			
			public const int qx_vn8_face_colon_green = 2131231534;
			
			public const int qx_vn8_face_dot = 2131231535;
			
			public const int qx_vn8_face_dot_green = 2131231536;
			
			public const int qx_vn8_face_dst = 2131231537;
			
			public const int qx_vn8_face_dst_green = 2131231538;
			
			public const int qx_vn8_face_fr = 2131231539;
			
			public const int qx_vn8_face_fr_green = 2131231540;
			
			public const int qx_vn8_face_mo = 2131231541;
			
			public const int qx_vn8_face_mo_green = 2131231542;
			
			public const int qx_vn8_face_p = 2131231543;
			
			public const int qx_vn8_face_p_green = 2131231544;
			
			public const int qx_vn8_face_sa = 2131231545;
			
			public const int qx_vn8_face_sa_green = 2131231546;
			
			public const int qx_vn8_face_su = 2131231547;
			
			public const int qx_vn8_face_su_green = 2131231548;
			
			public const int qx_vn8_face_th = 2131231549;
			
			public const int qx_vn8_face_th_green = 2131231550;
			
			public const int qx_vn8_face_tu = 2131231551;
			
			public const int qx_vn8_face_tu_green = 2131231552;
			
			public const int qx_vn8_face_we = 2131231553;
			
			public const int qx_vn8_face_we_green = 2131231554;
			
			public const int qx_vn8_figure_gps = 2131231555;
			
			public const int qx_vn8_goal = 2131231556;
			
			public const int qx_vn8_graph_pin = 2131231557;
			
			public const int qx_vn8_graph_pin_goal = 2131231558;
			
			public const int qx_vn8_graph_pin_start = 2131231559;
			
			public const int qx_vn8_map_pin_cam = 2131231560;
			
			public const int qx_vn8_map_slides_arrow_left = 2131231561;
			
			public const int qx_vn8_map_slides_arrow_right = 2131231562;
			
			public const int qx_vn8_map_slides_bg = 2131231563;
			
			public const int qx_vn8_ms_map = 2131231564;
			
			public const int qx_vn8_noimage = 2131231565;
			
			public const int qx_vn8_pager_active = 2131231566;
			
			public const int qx_vn8_pager_next = 2131231567;
			
			public const int qx_vn8_pager_prev = 2131231568;
			
			public const int qx_vn8_pin_goal = 2131231569;
			
			public const int qx_vn8_pin_start = 2131231570;
			
			public const int qx_vn8_point = 2131231571;
			
			public const int qx_vn8_point_icon = 2131231572;
			
			public const int qx_vn8_results_activity_bg_img = 2131231573;
			
			public const int qx_vn8_sell_icon_slash = 2131231574;
			
			public const int qx_vn8_timeline_album_more_btn = 2131231575;
			
			public const int qx_vn8_timeline_label_highest = 2131231576;
			
			public const int qx_vn8_timeline_pin = 2131231577;
			
			public const int qx_vn8_timeline_pin_circle = 2131231578;
			
			public const int qx_vn8_timeline_pin_goal = 2131231579;
			
			public const int qx_vn8_timeline_pin_start = 2131231580;
			
			public const int qx_vn8_titleshape = 2131231581;
			
			public const int qx_vn8_titleshape_pic = 2131231582;
			
			public const int qx_vn8_watch_base = 2131231583;
			
			public const int qx_vn8_watch_base_lcd_green = 2131231584;
			
			public const int qx_vn8_watch_bg = 2131231585;
			
			public const int qx_vn8_watch_bg_wt = 2131231586;
			
			public const int qx_vn8_watch_c_green = 2131231587;
			
			public const int qx_vn8_watch_guide_btns1 = 2131231588;
			
			public const int qx_vn8_watch_guide_btns2 = 2131231589;
			
			public const int qx_vn8_watch_guide_btns3 = 2131231590;
			
			public const int qx_vn8_watch_guide_btns4 = 2131231591;
			
			public const int qx_vn8_watch_guide_btns5 = 2131231592;
			
			public const int qx_vn8_watch_guide_btnsr = 2131231593;
			
			public const int qx_vn8_watch_hand_main_h = 2131231594;
			
			public const int qx_vn8_watch_hand_main_h_white = 2131231595;
			
			public const int qx_vn8_watch_hand_main_m = 2131231596;
			
			public const int qx_vn8_watch_hand_main_m_white = 2131231597;
			
			public const int qx_vn8_watch_hand_main_s = 2131231598;
			
			public const int qx_vn8_watch_hand_main_s_white = 2131231599;
			
			public const int qx_vn8_watch_mojiban = 2131231600;
			
			public const int qx_vn8_watch_r_green = 2131231601;
			
			public const int qx_vn8_watch_tokiji = 2131231602;
			
			public const int qx_vn8_watch_tokiji_white = 2131231603;
			
			public const int qx_vn8_watch_tokiji_white2 = 2131231604;
			
			public const int qx_vn8_zure_line = 2131231605;
			
			public const int qx_vn9_face_00 = 2131231606;
			
			public const int qx_vn9_face_00_green = 2131231607;
			
			public const int qx_vn9_face_01 = 2131231608;
			
			public const int qx_vn9_face_01_green = 2131231609;
			
			public const int qx_vn9_face_02 = 2131231610;
			
			public const int qx_vn9_face_02_green = 2131231611;
			
			public const int qx_vn9_face_03 = 2131231612;
			
			public const int qx_vn9_face_03_green = 2131231613;
			
			public const int qx_vn9_face_04 = 2131231614;
			
			public const int qx_vn9_face_04_green = 2131231615;
			
			public const int qx_vn9_face_05 = 2131231616;
			
			public const int qx_vn9_face_05_green = 2131231617;
			
			public const int qx_vn9_face_06 = 2131231618;
			
			public const int qx_vn9_face_06_green = 2131231619;
			
			public const int qx_vn9_face_07 = 2131231620;
			
			public const int qx_vn9_face_07_green = 2131231621;
			
			public const int qx_vn9_face_08 = 2131231622;
			
			public const int qx_vn9_face_08_green = 2131231623;
			
			public const int qx_vn9_face_09 = 2131231624;
			
			public const int qx_vn9_face_09_green = 2131231625;
			
			public const int qx_vn9_face_colon = 2131231626;
			
			public const int qx_vn9_face_colon_green = 2131231627;
			
			public const int qx_vn9_face_dot = 2131231628;
			
			public const int qx_vn9_face_dot_green = 2131231629;
			
			public const int qx_vn9_face_dst = 2131231630;
			
			public const int qx_vn9_face_dst_green = 2131231631;
			
			public const int qx_vn9_face_fr = 2131231632;
			
			public const int qx_vn9_face_fr_green = 2131231633;
			
			public const int qx_vn9_face_mo = 2131231634;
			
			public const int qx_vn9_face_mo_green = 2131231635;
			
			public const int qx_vn9_face_p = 2131231636;
			
			public const int qx_vn9_face_p_green = 2131231637;
			
			public const int qx_vn9_face_sa = 2131231638;
			
			public const int qx_vn9_face_sa_green = 2131231639;
			
			public const int qx_vn9_face_su = 2131231640;
			
			public const int qx_vn9_face_su_green = 2131231641;
			
			public const int qx_vn9_face_th = 2131231642;
			
			public const int qx_vn9_face_th_green = 2131231643;
			
			public const int qx_vn9_face_tu = 2131231644;
			
			public const int qx_vn9_face_tu_green = 2131231645;
			
			public const int qx_vn9_face_we = 2131231646;
			
			public const int qx_vn9_face_we_green = 2131231647;
			
			public const int qx_vn9_figure_nodata = 2131231648;
			
			public const int qx_vn9_fishicon_0 = 2131231649;
			
			public const int qx_vn9_fishicon_1 = 2131231650;
			
			public const int qx_vn9_fishicon_2 = 2131231651;
			
			public const int qx_vn9_fishicon_3 = 2131231652;
			
			public const int qx_vn9_fishicon_4 = 2131231653;
			
			public const int qx_vn9_fishmemo_line = 2131231654;
			
			public const int qx_vn9_guide01_img01 = 2131231655;
			
			public const int qx_vn9_guide01_img02 = 2131231656;
			
			public const int qx_vn9_guide01_img03 = 2131231657;
			
			public const int qx_vn9_guide01_img04 = 2131231658;
			
			public const int qx_vn9_guide01_img05 = 2131231659;
			
			public const int qx_vn9_guide02_img01 = 2131231660;
			
			public const int qx_vn9_guide02_img02 = 2131231661;
			
			public const int qx_vn9_guide02_img03 = 2131231662;
			
			public const int qx_vn9_guide02_img04 = 2131231663;
			
			public const int qx_vn9_guide02_img05 = 2131231664;
			
			public const int qx_vn9_guide02_img06 = 2131231665;
			
			public const int qx_vn9_guide03_img01 = 2131231666;
			
			public const int qx_vn9_guide03_img02 = 2131231667;
			
			public const int qx_vn9_guide03_img03 = 2131231668;
			
			public const int qx_vn9_guide03_img04 = 2131231669;
			
			public const int qx_vn9_guide03_img05 = 2131231670;
			
			public const int qx_vn9_guide_alarm = 2131231671;
			
			public const int qx_vn9_guide_base = 2131231672;
			
			public const int qx_vn9_guide_bg01 = 2131231673;
			
			public const int qx_vn9_guide_bg02 = 2131231674;
			
			public const int qx_vn9_guide_bg03 = 2131231675;
			
			public const int qx_vn9_guide_connect = 2131231676;
			
			public const int qx_vn9_guide_connect1 = 2131231677;
			
			public const int qx_vn9_guide_connect2 = 2131231678;
			
			public const int qx_vn9_guide_connect3 = 2131231679;
			
			public const int qx_vn9_guide_fish1 = 2131231680;
			
			public const int qx_vn9_guide_fish2 = 2131231681;
			
			public const int qx_vn9_guide_fish3 = 2131231682;
			
			public const int qx_vn9_guide_fish4 = 2131231683;
			
			public const int qx_vn9_guide_fish_arrow = 2131231684;
			
			public const int qx_vn9_guide_houi = 2131231685;
			
			public const int qx_vn9_guide_image01 = 2131231686;
			
			public const int qx_vn9_guide_image02 = 2131231687;
			
			public const int qx_vn9_guide_image03 = 2131231688;
			
			public const int qx_vn9_guide_image04 = 2131231689;
			
			public const int qx_vn9_guide_jikoku = 2131231690;
			
			public const int qx_vn9_guide_kiatsu = 2131231691;
			
			public const int qx_vn9_guide_koudo = 2131231692;
			
			public const int qx_vn9_guide_ondo = 2131231693;
			
			public const int qx_vn9_guide_sw = 2131231694;
			
			public const int qx_vn9_guide_timer = 2131231695;
			
			public const int qx_vn9_guide_wt = 2131231696;
			
			public const int qx_vn9_icon_mypoint_mini = 2131231697;
			
			public const int qx_vn9_moon01 = 2131231698;
			
			public const int qx_vn9_moon02 = 2131231699;
			
			public const int qx_vn9_moon03 = 2131231700;
			
			public const int qx_vn9_moon04 = 2131231701;
			
			public const int qx_vn9_moon05 = 2131231702;
			
			public const int qx_vn9_moon06 = 2131231703;
			
			public const int qx_vn9_moon07 = 2131231704;
			
			public const int qx_vn9_moon08 = 2131231705;
			
			public const int qx_vn9_moon09 = 2131231706;
			
			public const int qx_vn9_moon10 = 2131231707;
			
			public const int qx_vn9_moon11 = 2131231708;
			
			public const int qx_vn9_moon12 = 2131231709;
			
			public const int qx_vn9_moon13 = 2131231710;
			
			public const int qx_vn9_moon14 = 2131231711;
			
			public const int qx_vn9_moon15 = 2131231712;
			
			public const int qx_vn9_moon16 = 2131231713;
			
			public const int qx_vn9_point = 2131231714;
			
			public const int qx_vn9_sunrise = 2131231715;
			
			public const int qx_vn9_sunset = 2131231716;
			
			public const int qx_vn9_tide_addbtn = 2131231717;
			
			public const int qx_vn9_tide_backhome = 2131231718;
			
			public const int qx_vn9_tide_delbtn = 2131231719;
			
			public const int qx_vn9_tide_minipointicon = 2131231720;
			
			public const int qx_vn9_tide_pointicon = 2131231721;
			
			public const int qx_vn9_tideicon_0 = 2131231722;
			
			public const int qx_vn9_tideicon_1 = 2131231723;
			
			public const int qx_vn9_tideicon_2 = 2131231724;
			
			public const int qx_vn9_tideicon_3 = 2131231725;
			
			public const int qx_vn9_tideicon_4 = 2131231726;
			
			public const int qx_vn9_tideicon_5 = 2131231727;
			
			public const int qx_vn9_tideicon_6 = 2131231728;
			
			public const int qx_vn9_watch_base = 2131231729;
			
			public const int qx_vn9_watch_bg = 2131231730;
			
			public const int qx_vn9_watch_bg_wt = 2131231731;
			
			public const int qx_vn9_watch_c_green = 2131231732;
			
			public const int qx_vn9_watch_guide_btns2 = 2131231733;
			
			public const int qx_vn9_watch_guide_btnsr = 2131231734;
			
			public const int qx_vn9_watch_hand_main_h = 2131231735;
			
			public const int qx_vn9_watch_hand_main_h_green = 2131231736;
			
			public const int qx_vn9_watch_hand_main_h_white = 2131231737;
			
			public const int qx_vn9_watch_hand_main_m = 2131231738;
			
			public const int qx_vn9_watch_hand_main_m_green = 2131231739;
			
			public const int qx_vn9_watch_hand_main_m_white = 2131231740;
			
			public const int qx_vn9_watch_hand_main_s = 2131231741;
			
			public const int qx_vn9_watch_hand_main_s_green = 2131231742;
			
			public const int qx_vn9_watch_hand_main_s_white = 2131231743;
			
			public const int qx_vn9_watch_lcd = 2131231744;
			
			public const int qx_vn9_watch_lcd_green = 2131231745;
			
			public const int qx_vn9_watch_mojiban = 2131231746;
			
			public const int qx_vn9_watch_r_green = 2131231747;
			
			public const int qx_vn9_watch_tokiji = 2131231748;
			
			public const int qx_vn9_watch_tokiji_white = 2131231749;
			
			public const int qx_vn9_watch_tokiji_white2 = 2131231750;
			
			public const int qx_vn9_zure_line = 2131231751;
			
			public const int rm_gradient_pager = 2131231752;
			
			public const int rm_rote_create_input_data_checkbox_style = 2131231753;
			
			public const int rm_route_create_set_point_frame = 2131231754;
			
			public const int rm_route_list_border = 2131231755;
			
			public const int rm_shape_rounded_corners = 2131231756;
			
			public const int rmw_shape_edittext_output = 2131231757;
			
			public const int route_create_input_data_text = 2131231758;
			
			public const int search_list_btn_cancel = 2131231759;
			
			public const int search_list_btn_ok = 2131231760;
			
			public const int search_tab_frame_backgroud = 2131231761;
			
			public const int search_tab_frame_backgroud_active = 2131231762;
			
			public const int search_tab_frame_backgroud_unselected = 2131231763;
			
			public const int selected_group_frame = 2131231764;
			
			public const int shape_edittext_input = 2131231765;
			
			public const int shape_group_combination_edit = 2131231766;
			
			public const int shape_my_spot_circle = 2131231767;
			
			public const int shape_search_bar = 2131231768;
			
			public const int shape_search_cursor = 2131231769;
			
			public const int shape_search_suggestions = 2131231770;
			
			public const int shape_search_suggestions_member = 2131231771;
			
			public const int shape_stamp_location_edit = 2131231772;
			
			public const int shape_walkthrough_indicator = 2131231773;
			
			public const int shape_walkthrough_indicator_active = 2131231774;
			
			public const int shape_walkthrough_pager = 2131231775;
			
			public const int splash_screen = 2131231776;
			
			public const int stw_button_share_background = 2131231777;
			
			public const int stw_button_share_fb = 2131231778;
			
			public const int stw_button_share_in = 2131231779;
			
			public const int stw_button_share_tw = 2131231780;
			
			public const int stw_calendar_day_background_color = 2131231781;
			
			public const int stw_calendar_day_text_color = 2131231782;
			
			public const int stw_dialog_background = 2131231783;
			
			public const int stw_edit_list_checkbox = 2131231784;
			
			public const int stw_interval_detail_item_text_color = 2131231785;
			
			public const int stw_interval_list_item_background = 2131231786;
			
			public const int stw_interval_time_selector_background_rest = 2131231787;
			
			public const int stw_interval_time_selector_background_rush = 2131231788;
			
			public const int stw_interval_time_selector_background_work_a = 2131231789;
			
			public const int stw_interval_time_selector_background_work_b = 2131231790;
			
			public const int stw_list_no_data_pop_background = 2131231791;
			
			public const int stw_select_time_bottom = 2131231792;
			
			public const int stw_select_time_top = 2131231793;
			
			public const int stw_send_watch_background = 2131231794;
			
			public const int stw_setting_item_text_color = 2131231795;
			
			public const int stw_sns_take_in_background = 2131231796;
			
			public const int stw_sns_take_in_text_color = 2131231797;
			
			public const int stw_stopwatch_detail_list_item_background = 2131231798;
			
			public const int stw_tab_share_button_backgraund = 2131231799;
			
			public const int stw_tab_skew_background = 2131231800;
			
			public const int stw_target_image_background = 2131231801;
			
			public const int stw_target_time_settings_label_total_text_color = 2131231802;
			
			public const int stw_target_time_settings_list_item_no_text_color = 2131231803;
			
			public const int stw_target_time_settings_list_item_split_text_color = 2131231804;
			
			public const int stw_vertical_row_five_page_bottom = 2131231805;
			
			public const int stw_vertical_row_five_page_second_bottom = 2131231806;
			
			public const int stw_vertical_row_five_page_second_top = 2131231807;
			
			public const int stw_vertical_row_five_page_top = 2131231808;
			
			public const int stw_view_activity_detail_map_cant_use = 2131231809;
			
			public const int stw_walkthrough_indicator = 2131231810;
			
			public const int tab_background = 2131231811;
			
			public const int tab_background_active = 2131231812;
			
			public const int tooltip_frame_dark = 2131231813;
			
			public const int tooltip_frame_light = 2131231814;
			
			public const int transparameter = 2131231815;
			
			public const int walkthrough_indicator = 2131231816;
			
			public const int WhiteThumb = 2131231817;
		}
	}
}
#pragma warning restore 1591
