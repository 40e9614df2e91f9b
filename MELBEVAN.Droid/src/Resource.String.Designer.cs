#pragma warning disable 1591

namespace MELBEVAN.Droid {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        
        public partial class String {
            
            // aapt resource value: 0x7f110004
            public const int abc_action_bar_home_description = 2131820548;
            
            // aapt resource value: 0x7f110005
            public const int abc_action_bar_up_description = 2131820549;
            
            // aapt resource value: 0x7f110006
            public const int abc_action_menu_overflow_description = 2131820550;
            
            // aapt resource value: 0x7f110007
            public const int abc_action_mode_done = 2131820551;
            
            // aapt resource value: 0x7f110009
            public const int abc_activitychooserview_choose_application = 2131820553;
            
            // aapt resource value: 0x7f110008
            public const int abc_activity_chooser_view_see_all = 2131820552;
            
            // aapt resource value: 0x7f11000a
            public const int abc_capital_off = 2131820554;
            
            // aapt resource value: 0x7f11000b
            public const int abc_capital_on = 2131820555;
            
            // aapt resource value: 0x7f11000c
            public const int abc_menu_alt_shortcut_label = 2131820556;
            
            // aapt resource value: 0x7f11000d
            public const int abc_menu_ctrl_shortcut_label = 2131820557;
            
            // aapt resource value: 0x7f11000e
            public const int abc_menu_delete_shortcut_label = 2131820558;
            
            // aapt resource value: 0x7f11000f
            public const int abc_menu_enter_shortcut_label = 2131820559;
            
            // aapt resource value: 0x7f110010
            public const int abc_menu_function_shortcut_label = 2131820560;
            
            // aapt resource value: 0x7f110011
            public const int abc_menu_meta_shortcut_label = 2131820561;
            
            // aapt resource value: 0x7f110012
            public const int abc_menu_shift_shortcut_label = 2131820562;
            
            // aapt resource value: 0x7f110013
            public const int abc_menu_space_shortcut_label = 2131820563;
            
            // aapt resource value: 0x7f110014
            public const int abc_menu_sym_shortcut_label = 2131820564;
            
            // aapt resource value: 0x7f110015
            public const int abc_prepend_shortcut_label = 2131820565;
            
            // aapt resource value: 0x7f110016
            public const int abc_search_hint = 2131820566;
            
            // aapt resource value: 0x7f110017
            public const int abc_searchview_description_clear = 2131820567;
            
            // aapt resource value: 0x7f110018
            public const int abc_searchview_description_query = 2131820568;
            
            // aapt resource value: 0x7f110019
            public const int abc_searchview_description_search = 2131820569;
            
            // aapt resource value: 0x7f11001a
            public const int abc_searchview_description_submit = 2131820570;
            
            // aapt resource value: 0x7f11001b
            public const int abc_searchview_description_voice = 2131820571;
            
            // aapt resource value: 0x7f11001c
            public const int abc_shareactionprovider_share_with = 2131820572;
            
            // aapt resource value: 0x7f11001d
            public const int abc_shareactionprovider_share_with_application = 2131820573;
            
            // aapt resource value: 0x7f11001e
            public const int abc_toolbar_collapse_description = 2131820574;
            
            // aapt resource value: 0x7f11001f
            public const int action_cancel = 2131820575;
            
            // aapt resource value: 0x7f110020
            public const int action_commit = 2131820576;
            
            // aapt resource value: 0x7f110021
            public const int action_delete = 2131820577;
            
            // aapt resource value: 0x7f110022
            public const int action_edit = 2131820578;
            
            // aapt resource value: 0x7f110023
            public const int action_ok = 2131820579;
            
            // aapt resource value: 0x7f110024
            public const int action_return = 2131820580;
            
            // aapt resource value: 0x7f110025
            public const int apk_public_key = 2131820581;
            
            // aapt resource value: 0x7f110027
            public const int appbar_scrolling_view_behavior = 2131820583;
            
            // aapt resource value: 0x7f110000
            public const int ApplicationName = 2131820544;
            
            // aapt resource value: 0x7f110026
            public const int app_name = 2131820582;
            
            // aapt resource value: 0x7f110028
            public const int arcgisruntime_client_cert_dialog_button_positive = 2131820584;
            
            // aapt resource value: 0x7f110029
            public const int arcgisruntime_client_cert_dialog_message = 2131820585;
            
            // aapt resource value: 0x7f11002a
            public const int arcgisruntime_client_cert_dialog_title = 2131820586;
            
            // aapt resource value: 0x7f11002b
            public const int arcgisruntime_created_by = 2131820587;
            
            // aapt resource value: 0x7f11002c
            public const int arcgisruntime_created_by_day = 2131820588;
            
            // aapt resource value: 0x7f11002d
            public const int arcgisruntime_created_by_full = 2131820589;
            
            // aapt resource value: 0x7f11002e
            public const int arcgisruntime_created_by_hour = 2131820590;
            
            // aapt resource value: 0x7f11002f
            public const int arcgisruntime_created_by_hours = 2131820591;
            
            // aapt resource value: 0x7f110030
            public const int arcgisruntime_created_by_minute = 2131820592;
            
            // aapt resource value: 0x7f110031
            public const int arcgisruntime_created_by_minutes = 2131820593;
            
            // aapt resource value: 0x7f110032
            public const int arcgisruntime_created_by_seconds = 2131820594;
            
            // aapt resource value: 0x7f110033
            public const int arcgisruntime_created_day = 2131820595;
            
            // aapt resource value: 0x7f110034
            public const int arcgisruntime_created_full = 2131820596;
            
            // aapt resource value: 0x7f110035
            public const int arcgisruntime_created_hour = 2131820597;
            
            // aapt resource value: 0x7f110036
            public const int arcgisruntime_created_hours = 2131820598;
            
            // aapt resource value: 0x7f110037
            public const int arcgisruntime_created_minute = 2131820599;
            
            // aapt resource value: 0x7f110038
            public const int arcgisruntime_created_minutes = 2131820600;
            
            // aapt resource value: 0x7f110039
            public const int arcgisruntime_created_seconds = 2131820601;
            
            // aapt resource value: 0x7f11003a
            public const int arcgisruntime_edited_by = 2131820602;
            
            // aapt resource value: 0x7f11003b
            public const int arcgisruntime_edited_by_day = 2131820603;
            
            // aapt resource value: 0x7f11003c
            public const int arcgisruntime_edited_by_full = 2131820604;
            
            // aapt resource value: 0x7f11003d
            public const int arcgisruntime_edited_by_hour = 2131820605;
            
            // aapt resource value: 0x7f11003e
            public const int arcgisruntime_edited_by_hours = 2131820606;
            
            // aapt resource value: 0x7f11003f
            public const int arcgisruntime_edited_by_minute = 2131820607;
            
            // aapt resource value: 0x7f110040
            public const int arcgisruntime_edited_by_minutes = 2131820608;
            
            // aapt resource value: 0x7f110041
            public const int arcgisruntime_edited_by_seconds = 2131820609;
            
            // aapt resource value: 0x7f110042
            public const int arcgisruntime_edited_day = 2131820610;
            
            // aapt resource value: 0x7f110043
            public const int arcgisruntime_edited_full = 2131820611;
            
            // aapt resource value: 0x7f110044
            public const int arcgisruntime_edited_hour = 2131820612;
            
            // aapt resource value: 0x7f110045
            public const int arcgisruntime_edited_hours = 2131820613;
            
            // aapt resource value: 0x7f110046
            public const int arcgisruntime_edited_minute = 2131820614;
            
            // aapt resource value: 0x7f110047
            public const int arcgisruntime_edited_minutes = 2131820615;
            
            // aapt resource value: 0x7f110048
            public const int arcgisruntime_edited_seconds = 2131820616;
            
            // aapt resource value: 0x7f110049
            public const int arcgisruntime_error_coded_value_domain_value_not_found = 2131820617;
            
            // aapt resource value: 0x7f11004a
            public const int arcgisruntime_error_field_must_be_numeric = 2131820618;
            
            // aapt resource value: 0x7f11004b
            public const int arcgisruntime_error_invalid_geoelement = 2131820619;
            
            // aapt resource value: 0x7f11004c
            public const int arcgisruntime_error_max_field_length = 2131820620;
            
            // aapt resource value: 0x7f11004d
            public const int arcgisruntime_error_null_value_not_allowed = 2131820621;
            
            // aapt resource value: 0x7f11004e
            public const int arcgisruntime_error_out_of_range = 2131820622;
            
            // aapt resource value: 0x7f11004f
            public const int arcgisruntime_http_auth_request_dialog_button_negative = 2131820623;
            
            // aapt resource value: 0x7f110050
            public const int arcgisruntime_http_auth_request_dialog_button_positive = 2131820624;
            
            // aapt resource value: 0x7f110051
            public const int arcgisruntime_http_auth_request_dialog_invalid_credential = 2131820625;
            
            // aapt resource value: 0x7f110052
            public const int arcgisruntime_http_auth_request_dialog_password_hint = 2131820626;
            
            // aapt resource value: 0x7f110053
            public const int arcgisruntime_http_auth_request_dialog_title = 2131820627;
            
            // aapt resource value: 0x7f110054
            public const int arcgisruntime_http_auth_request_dialog_username_hint = 2131820628;
            
            // aapt resource value: 0x7f110055
            public const int arcgisruntime_mapview_logo_string = 2131820629;
            
            // aapt resource value: 0x7f110056
            public const int arcgisruntime_na_CurrentLanguage = 2131820630;
            
            // aapt resource value: 0x7f110057
            public const int arcgisruntime_range_domain_string = 2131820631;
            
            // aapt resource value: 0x7f110058
            public const int arcgisruntime_self_signed_dialog_button_negative = 2131820632;
            
            // aapt resource value: 0x7f110059
            public const int arcgisruntime_self_signed_dialog_button_positive = 2131820633;
            
            // aapt resource value: 0x7f11005a
            public const int arcgisruntime_self_signed_dialog_mismatched_host = 2131820634;
            
            // aapt resource value: 0x7f11005b
            public const int arcgisruntime_self_signed_dialog_mismatched_title = 2131820635;
            
            // aapt resource value: 0x7f11005c
            public const int arcgisruntime_self_signed_dialog_remember = 2131820636;
            
            // aapt resource value: 0x7f11005d
            public const int arcgisruntime_self_signed_dialog_untrusted_host = 2131820637;
            
            // aapt resource value: 0x7f11005e
            public const int arcgisruntime_self_signed_dialog_untrusted_title = 2131820638;
            
            // aapt resource value: 0x7f11005f
            public const int arcgisruntime_sketcheditor_callout_clear = 2131820639;
            
            // aapt resource value: 0x7f110060
            public const int arcgisruntime_sketcheditor_callout_remove_vertex = 2131820640;
            
            // aapt resource value: 0x7f110061
            public const int bottom_sheet_behavior = 2131820641;
            
            // aapt resource value: 0x7f110062
            public const int character_counter_content_description = 2131820642;
            
            // aapt resource value: 0x7f110063
            public const int character_counter_pattern = 2131820643;
            
            // aapt resource value: 0x7f110064
            public const int combination_edit = 2131820644;
            
            // aapt resource value: 0x7f110065
            public const int common_google_play_services_enable_button = 2131820645;
            
            // aapt resource value: 0x7f110066
            public const int common_google_play_services_enable_text = 2131820646;
            
            // aapt resource value: 0x7f110067
            public const int common_google_play_services_enable_title = 2131820647;
            
            // aapt resource value: 0x7f110068
            public const int common_google_play_services_install_button = 2131820648;
            
            // aapt resource value: 0x7f110069
            public const int common_google_play_services_install_text = 2131820649;
            
            // aapt resource value: 0x7f11006a
            public const int common_google_play_services_install_title = 2131820650;
            
            // aapt resource value: 0x7f11006b
            public const int common_google_play_services_notification_channel_name = 2131820651;
            
            // aapt resource value: 0x7f11006c
            public const int common_google_play_services_notification_ticker = 2131820652;
            
            // aapt resource value: 0x7f11006d
            public const int common_google_play_services_unknown_issue = 2131820653;
            
            // aapt resource value: 0x7f11006e
            public const int common_google_play_services_unsupported_text = 2131820654;
            
            // aapt resource value: 0x7f11006f
            public const int common_google_play_services_update_button = 2131820655;
            
            // aapt resource value: 0x7f110070
            public const int common_google_play_services_update_text = 2131820656;
            
            // aapt resource value: 0x7f110071
            public const int common_google_play_services_update_title = 2131820657;
            
            // aapt resource value: 0x7f110072
            public const int common_google_play_services_updating_text = 2131820658;
            
            // aapt resource value: 0x7f110073
            public const int common_google_play_services_wear_update_text = 2131820659;
            
            // aapt resource value: 0x7f110074
            public const int common_open_on_phone = 2131820660;
            
            // aapt resource value: 0x7f110075
            public const int common_signin_button_text = 2131820661;
            
            // aapt resource value: 0x7f110076
            public const int common_signin_button_text_long = 2131820662;
            
            // aapt resource value: 0x7f110077
            public const int copy_toast_msg = 2131820663;
            
            // aapt resource value: 0x7f110078
            public const int date_english = 2131820664;
            
            // aapt resource value: 0x7f110079
            public const int date_format_gpx = 2131820665;
            
            // aapt resource value: 0x7f11007a
            public const int date_format_list = 2131820666;
            
            // aapt resource value: 0x7f11007b
            public const int date_format_mdw_default_string_date = 2131820667;
            
            // aapt resource value: 0x7f11007c
            public const int date_format_search_day = 2131820668;
            
            // aapt resource value: 0x7f11007d
            public const int date_format_search_day_output = 2131820669;
            
            // aapt resource value: 0x7f11007e
            public const int date_format_search_month = 2131820670;
            
            // aapt resource value: 0x7f11007f
            public const int date_format_search_month_output = 2131820671;
            
            // aapt resource value: 0x7f110080
            public const int date_format_search_year = 2131820672;
            
            // aapt resource value: 0x7f110081
            public const int date_format_single_detail_date = 2131820673;
            
            // aapt resource value: 0x7f110082
            public const int date_format_single_detail_date_input = 2131820674;
            
            // aapt resource value: 0x7f110083
            public const int date_format_single_detail_edit = 2131820675;
            
            // aapt resource value: 0x7f110084
            public const int date_format_single_detail_time = 2131820676;
            
            // aapt resource value: 0x7f110085
            public const int date_format_threed = 2131820677;
            
            // aapt resource value: 0x7f110086
            public const int day = 2131820678;
            
            // aapt resource value: 0x7f110087
            public const int delete_dialog_action_ok = 2131820679;
            
            // aapt resource value: 0x7f110088
            public const int detail_date = 2131820680;
            
            // aapt resource value: 0x7f110089
            public const int detail_latitude = 2131820681;
            
            // aapt resource value: 0x7f11008a
            public const int detail_longitude = 2131820682;
            
            // aapt resource value: 0x7f11008b
            public const int detail_memo = 2131820683;
            
            // aapt resource value: 0x7f11008c
            public const int detail_time = 2131820684;
            
            // aapt resource value: 0x7f11008d
            public const int detail_title = 2131820685;
            
            // aapt resource value: 0x7f11008e
            public const int digital_attention_test_file_name = 2131820686;
            
            // aapt resource value: 0x7f110090
            public const int end_date = 2131820688;
            
            // aapt resource value: 0x7f11008f
            public const int en_dash = 2131820687;
            
            // aapt resource value: 0x7f110091
            public const int error_100_001 = 2131820689;
            
            // aapt resource value: 0x7f110092
            public const int error_100_002 = 2131820690;
            
            // aapt resource value: 0x7f110093
            public const int error_100_003 = 2131820691;
            
            // aapt resource value: 0x7f110094
            public const int error_100_004 = 2131820692;
            
            // aapt resource value: 0x7f110095
            public const int error_100_005 = 2131820693;
            
            // aapt resource value: 0x7f110096
            public const int error_100_006 = 2131820694;
            
            // aapt resource value: 0x7f110097
            public const int error_100_007 = 2131820695;
            
            // aapt resource value: 0x7f110098
            public const int error_100_008 = 2131820696;
            
            // aapt resource value: 0x7f110099
            public const int error_100_009 = 2131820697;
            
            // aapt resource value: 0x7f11009a
            public const int error_200_001 = 2131820698;
            
            // aapt resource value: 0x7f11009b
            public const int error_400_001_1 = 2131820699;
            
            // aapt resource value: 0x7f11009c
            public const int error_400_001_2 = 2131820700;
            
            // aapt resource value: 0x7f11009d
            public const int error_400_002 = 2131820701;
            
            // aapt resource value: 0x7f11009e
            public const int error_400_003 = 2131820702;
            
            // aapt resource value: 0x7f11009f
            public const int error_400_004 = 2131820703;
            
            // aapt resource value: 0x7f1100a0
            public const int error_400_005 = 2131820704;
            
            // aapt resource value: 0x7f1100a1
            public const int error_400_006 = 2131820705;
            
            // aapt resource value: 0x7f1100a2
            public const int error_400_007 = 2131820706;
            
            // aapt resource value: 0x7f1100a3
            public const int error_400_008 = 2131820707;
            
            // aapt resource value: 0x7f1100a4
            public const int error_500_001 = 2131820708;
            
            // aapt resource value: 0x7f1100a5
            public const int error_600_001 = 2131820709;
            
            // aapt resource value: 0x7f1100a6
            public const int error_600_002 = 2131820710;
            
            // aapt resource value: 0x7f1100a7
            public const int error_600_003 = 2131820711;
            
            // aapt resource value: 0x7f1100a8
            public const int error_999_996 = 2131820712;
            
            // aapt resource value: 0x7f1100a9
            public const int error_999_997 = 2131820713;
            
            // aapt resource value: 0x7f1100aa
            public const int error_999_998 = 2131820714;
            
            // aapt resource value: 0x7f1100ab
            public const int error_999_999 = 2131820715;
            
            // aapt resource value: 0x7f1100ac
            public const int fab_transformation_scrim_behavior = 2131820716;
            
            // aapt resource value: 0x7f1100ad
            public const int fab_transformation_sheet_behavior = 2131820717;
            
            // aapt resource value: 0x7f1100ae
            public const int facebook_app_id = 2131820718;
            
            // aapt resource value: 0x7f1100af
            public const int fallback_menu_item_copy_link = 2131820719;
            
            // aapt resource value: 0x7f1100b0
            public const int fallback_menu_item_open_in_browser = 2131820720;
            
            // aapt resource value: 0x7f1100b1
            public const int fallback_menu_item_share_link = 2131820721;
            
            // aapt resource value: 0x7f1100b2
            public const int fileprovider_name = 2131820722;
            
            // aapt resource value: 0x7f1100b3
            public const int firebase_api_key = 2131820723;
            
            // aapt resource value: 0x7f1100b4
            public const int firebase_application_id = 2131820724;
            
            // aapt resource value: 0x7f1100b5
            public const int firebase_database_url = 2131820725;
            
            // aapt resource value: 0x7f1100b6
            public const int fish_activitylog_nopoints_text = 2131820726;
            
            // aapt resource value: 0x7f1100b7
            public const int fish_detail_atmospheric_pressure_text = 2131820727;
            
            // aapt resource value: 0x7f1100b8
            public const int fish_detail_fish_in_time_text = 2131820728;
            
            // aapt resource value: 0x7f1100b9
            public const int fish_detail_month_age_text = 2131820729;
            
            // aapt resource value: 0x7f1100ba
            public const int fish_detail_sun_rise_text = 2131820730;
            
            // aapt resource value: 0x7f1100bb
            public const int fish_detail_sun_set_text = 2131820731;
            
            // aapt resource value: 0x7f1100bc
            public const int fish_detail_tide_text = 2131820732;
            
            // aapt resource value: 0x7f1100bd
            public const int fish_fragment_walk_through_title_expand_your_watch = 2131820733;
            
            // aapt resource value: 0x7f1100be
            public const int fish_fragment_walk_through_title_fish_memo = 2131820734;
            
            // aapt resource value: 0x7f1100bf
            public const int fish_fragment_walk_through_title_fish_mode = 2131820735;
            
            // aapt resource value: 0x7f1100c0
            public const int fish_fragment_walk_through_title_location_indicator = 2131820736;
            
            // aapt resource value: 0x7f1100c1
            public const int fish_mark_title = 2131820737;
            
            // aapt resource value: 0x7f1100c2
            public const int fish_time_tutorial_description = 2131820738;
            
            // aapt resource value: 0x7f1100c3
            public const int fish_time_tutorial_title = 2131820739;
            
            // aapt resource value: 0x7f1100c4
            public const int fish_walk_through_action_cancel = 2131820740;
            
            // aapt resource value: 0x7f1100c5
            public const int fish_walk_through_confirm_message = 2131820741;
            
            // aapt resource value: 0x7f1100c6
            public const int fish_walk_through_message_expand_your_watch = 2131820742;
            
            // aapt resource value: 0x7f1100c7
            public const int fish_walk_through_message_fish_mode_01 = 2131820743;
            
            // aapt resource value: 0x7f1100c8
            public const int fish_walk_through_message_fish_mode_02 = 2131820744;
            
            // aapt resource value: 0x7f1100c9
            public const int fish_walk_through_message_location_indicator = 2131820745;
            
            // aapt resource value: 0x7f1100ca
            public const int flight_log_group_count = 2131820746;
            
            // aapt resource value: 0x7f1100cb
            public const int flight_log_group_nodata = 2131820747;
            
            // aapt resource value: 0x7f1100cc
            public const int flight_log_group_tab = 2131820748;
            
            // aapt resource value: 0x7f1100cd
            public const int flight_log_list_single_delete_title = 2131820749;
            
            // aapt resource value: 0x7f1100ce
            public const int flight_log_single_count = 2131820750;
            
            // aapt resource value: 0x7f1100cf
            public const int flight_log_single_nodata = 2131820751;
            
            // aapt resource value: 0x7f1100d0
            public const int flight_log_single_tab = 2131820752;
            
            // aapt resource value: 0x7f1100d1
            public const int flight_log_single_title = 2131820753;
            
            // aapt resource value: 0x7f1100d2
            public const int flight_log_single_title_cn = 2131820754;
            
            // aapt resource value: 0x7f1100d3
            public const int flight_log_usage = 2131820755;
            
            // aapt resource value: 0x7f1100d4
            public const int gaode_key = 2131820756;
            
            // aapt resource value: 0x7f1100d5
            public const int gmw_gpw_2000 = 2131820757;
            
            // aapt resource value: 0x7f1100d6
            public const int gmw_gr_b100 = 2131820758;
            
            // aapt resource value: 0x7f1100d7
            public const int gmw_gwr_b1000 = 2131820759;
            
            // aapt resource value: 0x7f1100d8
            public const int google_app_id = 2131820760;
            
            // aapt resource value: 0x7f110001
            public const int GPX_GROUP_FILENAME = 2131820545;
            
            // aapt resource value: 0x7f110002
            public const int GPX_SINGLE_FILENAME = 2131820546;
            
            // aapt resource value: 0x7f1100d9
            public const int gravitymaster_arcgis_license_key = 2131820761;
            
            // aapt resource value: 0x7f1100da
            public const int gravitymaster_arcgis_onlineServiceURL_Geocode = 2131820762;
            
            // aapt resource value: 0x7f1100db
            public const int gravitymaster_arcgis_onlineServiceURL_Imagery = 2131820763;
            
            // aapt resource value: 0x7f1100dc
            public const int gravitymaster_arcgis_onlineServiceURL_Street = 2131820764;
            
            // aapt resource value: 0x7f1100dd
            public const int gravitymaster_arcgis_onlineServiceURL_Topo = 2131820765;
            
            // aapt resource value: 0x7f1100de
            public const int gravitymaster_arcgis_tileServiceURL_Topo = 2131820766;
            
            // aapt resource value: 0x7f1100df
            public const int gravitymaster_arcgis_trackingId = 2131820767;
            
            // aapt resource value: 0x7f1100e0
            public const int gravitymaster_arcgis_user_name = 2131820768;
            
            // aapt resource value: 0x7f1100e1
            public const int gravitymaster_arcgis_user_password = 2131820769;
            
            // aapt resource value: 0x7f1100e2
            public const int gravitymaster_db_name = 2131820770;
            
            // aapt resource value: 0x7f1100e3
            public const int gravitymaster_freegeoipURL = 2131820771;
            
            // aapt resource value: 0x7f1100e4
            public const int gravitymaster_geoPluginURL = 2131820772;
            
            // aapt resource value: 0x7f1100e5
            public const int gravitymaster_googleMapURL = 2131820773;
            
            // aapt resource value: 0x7f1100e6
            public const int group_create_title = 2131820774;
            
            // aapt resource value: 0x7f1100e7
            public const int group_detail_title = 2131820775;
            
            // aapt resource value: 0x7f1100e8
            public const int group_edit = 2131820776;
            
            // aapt resource value: 0x7f1100e9
            public const int group_release = 2131820777;
            
            // aapt resource value: 0x7f1100ea
            public const int group_release_all = 2131820778;
            
            // aapt resource value: 0x7f1100eb
            public const int group_title_hint = 2131820779;
            
            // aapt resource value: 0x7f1100ec
            public const int gvw_custom_keyboard_space = 2131820780;
            
            // aapt resource value: 0x7f110003
            public const int Hello = 2131820547;
            
            // aapt resource value: 0x7f1100ed
            public const int hello = 2131820781;
            
            // aapt resource value: 0x7f1100ee
            public const int hello_blank_fragment = 2131820782;
            
            // aapt resource value: 0x7f1100ef
            public const int hide_bottom_view_on_scroll_behavior = 2131820783;
            
            // aapt resource value: 0x7f1100f0
            public const int kilobytes_per_second = 2131820784;
            
            // aapt resource value: 0x7f1100f1
            public const int lb_control_display_fast_forward_multiplier = 2131820785;
            
            // aapt resource value: 0x7f1100f2
            public const int lb_control_display_rewind_multiplier = 2131820786;
            
            // aapt resource value: 0x7f1100f3
            public const int lb_guidedaction_continue_title = 2131820787;
            
            // aapt resource value: 0x7f1100f4
            public const int lb_guidedaction_finish_title = 2131820788;
            
            // aapt resource value: 0x7f1100f5
            public const int lb_media_player_error = 2131820789;
            
            // aapt resource value: 0x7f1100f6
            public const int lb_navigation_menu_contentDescription = 2131820790;
            
            // aapt resource value: 0x7f1100f7
            public const int lb_onboarding_accessibility_next = 2131820791;
            
            // aapt resource value: 0x7f1100f8
            public const int lb_onboarding_get_started = 2131820792;
            
            // aapt resource value: 0x7f1100f9
            public const int lb_playback_controls_closed_captioning_disable = 2131820793;
            
            // aapt resource value: 0x7f1100fa
            public const int lb_playback_controls_closed_captioning_enable = 2131820794;
            
            // aapt resource value: 0x7f1100fb
            public const int lb_playback_controls_fast_forward = 2131820795;
            
            // aapt resource value: 0x7f1100fc
            public const int lb_playback_controls_fast_forward_multiplier = 2131820796;
            
            // aapt resource value: 0x7f1100fd
            public const int lb_playback_controls_hidden = 2131820797;
            
            // aapt resource value: 0x7f1100fe
            public const int lb_playback_controls_high_quality_disable = 2131820798;
            
            // aapt resource value: 0x7f1100ff
            public const int lb_playback_controls_high_quality_enable = 2131820799;
            
            // aapt resource value: 0x7f110100
            public const int lb_playback_controls_more_actions = 2131820800;
            
            // aapt resource value: 0x7f110101
            public const int lb_playback_controls_pause = 2131820801;
            
            // aapt resource value: 0x7f110102
            public const int lb_playback_controls_picture_in_picture = 2131820802;
            
            // aapt resource value: 0x7f110103
            public const int lb_playback_controls_play = 2131820803;
            
            // aapt resource value: 0x7f110104
            public const int lb_playback_controls_repeat_all = 2131820804;
            
            // aapt resource value: 0x7f110105
            public const int lb_playback_controls_repeat_none = 2131820805;
            
            // aapt resource value: 0x7f110106
            public const int lb_playback_controls_repeat_one = 2131820806;
            
            // aapt resource value: 0x7f110107
            public const int lb_playback_controls_rewind = 2131820807;
            
            // aapt resource value: 0x7f110108
            public const int lb_playback_controls_rewind_multiplier = 2131820808;
            
            // aapt resource value: 0x7f110109
            public const int lb_playback_controls_shown = 2131820809;
            
            // aapt resource value: 0x7f11010a
            public const int lb_playback_controls_shuffle_disable = 2131820810;
            
            // aapt resource value: 0x7f11010b
            public const int lb_playback_controls_shuffle_enable = 2131820811;
            
            // aapt resource value: 0x7f11010c
            public const int lb_playback_controls_skip_next = 2131820812;
            
            // aapt resource value: 0x7f11010d
            public const int lb_playback_controls_skip_previous = 2131820813;
            
            // aapt resource value: 0x7f11010e
            public const int lb_playback_controls_thumb_down = 2131820814;
            
            // aapt resource value: 0x7f11010f
            public const int lb_playback_controls_thumb_down_outline = 2131820815;
            
            // aapt resource value: 0x7f110110
            public const int lb_playback_controls_thumb_up = 2131820816;
            
            // aapt resource value: 0x7f110111
            public const int lb_playback_controls_thumb_up_outline = 2131820817;
            
            // aapt resource value: 0x7f110112
            public const int lb_playback_time_separator = 2131820818;
            
            // aapt resource value: 0x7f110113
            public const int lb_search_bar_hint = 2131820819;
            
            // aapt resource value: 0x7f110114
            public const int lb_search_bar_hint_speech = 2131820820;
            
            // aapt resource value: 0x7f110115
            public const int lb_search_bar_hint_with_title = 2131820821;
            
            // aapt resource value: 0x7f110116
            public const int lb_search_bar_hint_with_title_speech = 2131820822;
            
            // aapt resource value: 0x7f110117
            public const int left_bracket = 2131820823;
            
            // aapt resource value: 0x7f110118
            public const int lib_a_new_watch_software_update = 2131820824;
            
            // aapt resource value: 0x7f110119
            public const int lib_connected = 2131820825;
            
            // aapt resource value: 0x7f11011a
            public const int lib_connecting = 2131820826;
            
            // aapt resource value: 0x7f11011b
            public const int lib_currently_the_watch_may_not_be_properly_connected = 2131820827;
            
            // aapt resource value: 0x7f11011c
            public const int lib_notification_channel_notification = 2131820828;
            
            // aapt resource value: 0x7f11011d
            public const int lib_notification_channel_run_background = 2131820829;
            
            // aapt resource value: 0x7f11011e
            public const int lib_please_activate_bluetooth = 2131820830;
            
            // aapt resource value: 0x7f11011f
            public const int lib_please_activate_location = 2131820831;
            
            // aapt resource value: 0x7f110120
            public const int lib_please_connect_the_watch = 2131820832;
            
            // aapt resource value: 0x7f110121
            public const int lib_please_connect_the_wtch_in_suitable_battery_temperature_condition = 2131820833;
            
            // aapt resource value: 0x7f110122
            public const int lib_please_connect_the_wtch_in_suitable_temperature_condition = 2131820834;
            
            // aapt resource value: 0x7f110123
            public const int lib_please_reconnect_the_watch_to_update = 2131820835;
            
            // aapt resource value: 0x7f110124
            public const int lib_the_time_zone_data_was = 2131820836;
            
            // aapt resource value: 0x7f110125
            public const int lib_the_watch_s_time_zone = 2131820837;
            
            // aapt resource value: 0x7f110126
            public const int lib_version_name = 2131820838;
            
            // aapt resource value: 0x7f110127
            public const int lib_waiting_for_connection = 2131820839;
            
            // aapt resource value: 0x7f110128
            public const int location_edit = 2131820840;
            
            // aapt resource value: 0x7f110129
            public const int location_string_format = 2131820841;
            
            // aapt resource value: 0x7f110140
            public const int mdw_activitylog_gpx_file_name = 2131820864;
            
            // aapt resource value: 0x7f110141
            public const int mdw_activitylog_list_delete_btn_text = 2131820865;
            
            // aapt resource value: 0x7f110144
            public const int mdw_activitylog_nopoints_text = 2131820868;
            
            // aapt resource value: 0x7f110142
            public const int mdw_activitylog_no_activity_data_text = 2131820866;
            
            // aapt resource value: 0x7f110143
            public const int mdw_activitylog_no_point_data_text = 2131820867;
            
            // aapt resource value: 0x7f11012a
            public const int mdw_activity_detail_activity_distance = 2131820842;
            
            // aapt resource value: 0x7f11012b
            public const int mdw_activity_detail_activity_time = 2131820843;
            
            // aapt resource value: 0x7f11012c
            public const int mdw_activity_detail_activity_time_data_results = 2131820844;
            
            // aapt resource value: 0x7f11012d
            public const int mdw_activity_detail_calorie_consumed_column_title_total = 2131820845;
            
            // aapt resource value: 0x7f11012e
            public const int mdw_activity_detail_cumulative_elevation_difference = 2131820846;
            
            // aapt resource value: 0x7f11012f
            public const int mdw_activity_detail_date_format = 2131820847;
            
            // aapt resource value: 0x7f110130
            public const int mdw_activity_detail_gps_message = 2131820848;
            
            // aapt resource value: 0x7f110131
            public const int mdw_activity_detail_gps_title = 2131820849;
            
            // aapt resource value: 0x7f110132
            public const int mdw_activity_detail_no_data = 2131820850;
            
            // aapt resource value: 0x7f110133
            public const int mdw_activity_detail_select_data_delete = 2131820851;
            
            // aapt resource value: 0x7f110134
            public const int mdw_activity_detail_select_photo_to_delete = 2131820852;
            
            // aapt resource value: 0x7f110135
            public const int mdw_activity_detail_step_count_column_title_total = 2131820853;
            
            // aapt resource value: 0x7f110136
            public const int mdw_activity_detail_sub_title_calorie_consumed = 2131820854;
            
            // aapt resource value: 0x7f110137
            public const int mdw_activity_detail_sub_title_step_count = 2131820855;
            
            // aapt resource value: 0x7f110138
            public const int mdw_activity_detail_title = 2131820856;
            
            // aapt resource value: 0x7f110139
            public const int mdw_activity_detail_title_date = 2131820857;
            
            // aapt resource value: 0x7f11013a
            public const int mdw_activity_detail_total_distance = 2131820858;
            
            // aapt resource value: 0x7f11013b
            public const int mdw_activity_detail_total_time = 2131820859;
            
            // aapt resource value: 0x7f11013c
            public const int mdw_activity_list_tab_activity = 2131820860;
            
            // aapt resource value: 0x7f11013d
            public const int mdw_activity_list_tab_memory = 2131820861;
            
            // aapt resource value: 0x7f11013e
            public const int mdw_activity_list_tab_title = 2131820862;
            
            // aapt resource value: 0x7f11013f
            public const int mdw_activity_measuring = 2131820863;
            
            // aapt resource value: 0x7f110145
            public const int mdw_alt_error_ft = 2131820869;
            
            // aapt resource value: 0x7f110146
            public const int mdw_alt_error_m = 2131820870;
            
            // aapt resource value: 0x7f110147
            public const int mdw_arcgis_user_name = 2131820871;
            
            // aapt resource value: 0x7f110148
            public const int mdw_arcgis_user_password = 2131820872;
            
            // aapt resource value: 0x7f110149
            public const int mdw_be_sending_watch = 2131820873;
            
            // aapt resource value: 0x7f11014a
            public const int mdw_bottom_button_send_watch = 2131820874;
            
            // aapt resource value: 0x7f11014b
            public const int mdw_calendar_detail_button = 2131820875;
            
            // aapt resource value: 0x7f11014c
            public const int mdw_calendar_detail_calorie_consumed_title = 2131820876;
            
            // aapt resource value: 0x7f11014d
            public const int mdw_calendar_detail_step_count_title = 2131820877;
            
            // aapt resource value: 0x7f11014e
            public const int mdw_calendar_title = 2131820878;
            
            // aapt resource value: 0x7f11014f
            public const int mdw_calendar_week_fri = 2131820879;
            
            // aapt resource value: 0x7f110150
            public const int mdw_calendar_week_mon = 2131820880;
            
            // aapt resource value: 0x7f110151
            public const int mdw_calendar_week_sat = 2131820881;
            
            // aapt resource value: 0x7f110152
            public const int mdw_calendar_week_sun = 2131820882;
            
            // aapt resource value: 0x7f110153
            public const int mdw_calendar_week_thu = 2131820883;
            
            // aapt resource value: 0x7f110154
            public const int mdw_calendar_week_tue = 2131820884;
            
            // aapt resource value: 0x7f110155
            public const int mdw_calendar_week_wed = 2131820885;
            
            // aapt resource value: 0x7f110156
            public const int mdw_calorie_consumed = 2131820886;
            
            // aapt resource value: 0x7f110157
            public const int mdw_char_over = 2131820887;
            
            // aapt resource value: 0x7f110158
            public const int mdw_confirm = 2131820888;
            
            // aapt resource value: 0x7f110159
            public const int mdw_connect_guide_dialog_description = 2131820889;
            
            // aapt resource value: 0x7f11015a
            public const int mdw_connect_guide_dialog_hold = 2131820890;
            
            // aapt resource value: 0x7f11015b
            public const int mdw_data_delete_confirm = 2131820891;
            
            // aapt resource value: 0x7f11015c
            public const int mdw_date_title = 2131820892;
            
            // aapt resource value: 0x7f11015d
            public const int mdw_delete_data = 2131820893;
            
            // aapt resource value: 0x7f11015e
            public const int mdw_delete_photo = 2131820894;
            
            // aapt resource value: 0x7f11015f
            public const int mdw_empty_title_error = 2131820895;
            
            // aapt resource value: 0x7f110160
            public const int mdw_error_output_gpx = 2131820896;
            
            // aapt resource value: 0x7f110161
            public const int mdw_faild_sending_watch = 2131820897;
            
            // aapt resource value: 0x7f110162
            public const int mdw_failed_data_transfer = 2131820898;
            
            // aapt resource value: 0x7f110163
            public const int mdw_failed_update = 2131820899;
            
            // aapt resource value: 0x7f110164
            public const int mdw_fragment_walk_through_title_location_indicator = 2131820900;
            
            // aapt resource value: 0x7f110165
            public const int mdw_fragment_walk_through_title_mission_log = 2131820901;
            
            // aapt resource value: 0x7f110166
            public const int mdw_fragment_walk_through_title_step_tracker = 2131820902;
            
            // aapt resource value: 0x7f110167
            public const int mdw_gpx_output_error = 2131820903;
            
            // aapt resource value: 0x7f110168
            public const int mdw_lat_title = 2131820904;
            
            // aapt resource value: 0x7f110169
            public const int mdw_location_indicator_description = 2131820905;
            
            // aapt resource value: 0x7f11016a
            public const int mdw_location_indicator_guide = 2131820906;
            
            // aapt resource value: 0x7f11016b
            public const int mdw_location_indicator_title = 2131820907;
            
            // aapt resource value: 0x7f11016c
            public const int mdw_location_map_expand_return = 2131820908;
            
            // aapt resource value: 0x7f11016d
            public const int mdw_location_point_clear = 2131820909;
            
            // aapt resource value: 0x7f11016e
            public const int mdw_location_point_date_display_format = 2131820910;
            
            // aapt resource value: 0x7f11016f
            public const int mdw_location_point_time_display_format = 2131820911;
            
            // aapt resource value: 0x7f110170
            public const int mdw_location_point_title = 2131820912;
            
            // aapt resource value: 0x7f110171
            public const int mdw_location_string_format = 2131820913;
            
            // aapt resource value: 0x7f110172
            public const int mdw_lon_title = 2131820914;
            
            // aapt resource value: 0x7f110173
            public const int mdw_map_change_world_imagery = 2131820915;
            
            // aapt resource value: 0x7f110174
            public const int mdw_map_change_world_topo_map = 2131820916;
            
            // aapt resource value: 0x7f110175
            public const int mdw_no_activity_data_title = 2131820917;
            
            // aapt resource value: 0x7f110176
            public const int mdw_no_data = 2131820918;
            
            // aapt resource value: 0x7f110177
            public const int mdw_no_title_error = 2131820919;
            
            // aapt resource value: 0x7f110178
            public const int mdw_point_detail_altitude_title = 2131820920;
            
            // aapt resource value: 0x7f110179
            public const int mdw_point_list_delete_btn_text = 2131820921;
            
            // aapt resource value: 0x7f11017a
            public const int mdw_point_memory_altitude_unit_ft = 2131820922;
            
            // aapt resource value: 0x7f11017b
            public const int mdw_point_memory_altitude_unit_m = 2131820923;
            
            // aapt resource value: 0x7f11017c
            public const int mdw_point_memory_detail_empty = 2131820924;
            
            // aapt resource value: 0x7f11017d
            public const int mdw_profile_settings_connect_guide_dialog_message = 2131820925;
            
            // aapt resource value: 0x7f11017e
            public const int mdw_profile_settings_description = 2131820926;
            
            // aapt resource value: 0x7f11017f
            public const int mdw_profile_settings_description_target_steps = 2131820927;
            
            // aapt resource value: 0x7f110180
            public const int mdw_profile_settings_item_gender_female = 2131820928;
            
            // aapt resource value: 0x7f110181
            public const int mdw_profile_settings_item_gender_male = 2131820929;
            
            // aapt resource value: 0x7f110182
            public const int mdw_profile_settings_subtitle_date_of_birth = 2131820930;
            
            // aapt resource value: 0x7f110183
            public const int mdw_profile_settings_subtitle_gender = 2131820931;
            
            // aapt resource value: 0x7f110184
            public const int mdw_profile_settings_subtitle_location = 2131820932;
            
            // aapt resource value: 0x7f110185
            public const int mdw_profile_settings_subtitle_location_description = 2131820933;
            
            // aapt resource value: 0x7f110186
            public const int mdw_profile_settings_subtitle_location_description1 = 2131820934;
            
            // aapt resource value: 0x7f110187
            public const int mdw_profile_settings_subtitle_location_description2 = 2131820935;
            
            // aapt resource value: 0x7f110188
            public const int mdw_profile_settings_subtitle_target_steps = 2131820936;
            
            // aapt resource value: 0x7f110189
            public const int mdw_profile_settings_title = 2131820937;
            
            // aapt resource value: 0x7f11018a
            public const int mdw_setting_completed = 2131820938;
            
            // aapt resource value: 0x7f11018b
            public const int mdw_step_count = 2131820939;
            
            // aapt resource value: 0x7f11018c
            public const int mdw_step_count_percent = 2131820940;
            
            // aapt resource value: 0x7f11018d
            public const int mdw_time_title = 2131820941;
            
            // aapt resource value: 0x7f11018e
            public const int mdw_unavailable_char = 2131820942;
            
            // aapt resource value: 0x7f11018f
            public const int mdw_unit_celsius = 2131820943;
            
            // aapt resource value: 0x7f110190
            public const int mdw_unit_fahrenheit = 2131820944;
            
            // aapt resource value: 0x7f110191
            public const int mdw_unit_height = 2131820945;
            
            // aapt resource value: 0x7f110192
            public const int mdw_unit_hpa = 2131820946;
            
            // aapt resource value: 0x7f110193
            public const int mdw_unit_inhg = 2131820947;
            
            // aapt resource value: 0x7f110194
            public const int mdw_unit_km = 2131820948;
            
            // aapt resource value: 0x7f110195
            public const int mdw_unit_mi = 2131820949;
            
            // aapt resource value: 0x7f110196
            public const int mdw_unit_settings_connect_guide_dialog_message = 2131820950;
            
            // aapt resource value: 0x7f110197
            public const int mdw_unit_settings_description = 2131820951;
            
            // aapt resource value: 0x7f110198
            public const int mdw_unit_settings_item_height_cm = 2131820952;
            
            // aapt resource value: 0x7f110199
            public const int mdw_unit_settings_item_height_feet_and_inch = 2131820953;
            
            // aapt resource value: 0x7f11019a
            public const int mdw_unit_settings_item_weight_kg = 2131820954;
            
            // aapt resource value: 0x7f11019b
            public const int mdw_unit_settings_item_weight_lb = 2131820955;
            
            // aapt resource value: 0x7f11019c
            public const int mdw_unit_settings_item_weight_st = 2131820956;
            
            // aapt resource value: 0x7f11019d
            public const int mdw_unit_settings_subtitle_measure = 2131820957;
            
            // aapt resource value: 0x7f11019e
            public const int mdw_unit_settings_subtitle_pressure = 2131820958;
            
            // aapt resource value: 0x7f11019f
            public const int mdw_unit_settings_subtitle_temperature = 2131820959;
            
            // aapt resource value: 0x7f1101a0
            public const int mdw_unit_settings_title = 2131820960;
            
            // aapt resource value: 0x7f1101a1
            public const int mdw_unit_step = 2131820961;
            
            // aapt resource value: 0x7f1101a2
            public const int mdw_unit_steps = 2131820962;
            
            // aapt resource value: 0x7f1101a3
            public const int mdw_unit_weight = 2131820963;
            
            // aapt resource value: 0x7f1101a4
            public const int mdw_validation_255_characters_over = 2131820964;
            
            // aapt resource value: 0x7f1101a5
            public const int mdw_validation_50_characters_over = 2131820965;
            
            // aapt resource value: 0x7f1101a6
            public const int mdw_validation_altitude_over_ft = 2131820966;
            
            // aapt resource value: 0x7f1101a7
            public const int mdw_validation_altitude_over_m = 2131820967;
            
            // aapt resource value: 0x7f1101a8
            public const int mdw_validation_blank_only_title = 2131820968;
            
            // aapt resource value: 0x7f1101a9
            public const int mdw_validation_data_delete_failed = 2131820969;
            
            // aapt resource value: 0x7f1101aa
            public const int mdw_validation_empty_title = 2131820970;
            
            // aapt resource value: 0x7f1101ab
            public const int mdw_validation_illegal_processing = 2131820971;
            
            // aapt resource value: 0x7f1101ac
            public const int mdw_validation_update_failed = 2131820972;
            
            // aapt resource value: 0x7f1101ad
            public const int mdw_validation_use_emoji = 2131820973;
            
            // aapt resource value: 0x7f1101ae
            public const int mdw_walk_through_message_location_indicator = 2131820974;
            
            // aapt resource value: 0x7f1101af
            public const int mdw_walk_through_message_location_indicator_china = 2131820975;
            
            // aapt resource value: 0x7f1101b0
            public const int mdw_walk_through_message_mission_log = 2131820976;
            
            // aapt resource value: 0x7f1101b1
            public const int mdw_walk_through_message_mission_log_china = 2131820977;
            
            // aapt resource value: 0x7f1101b2
            public const int mdw_walk_through_message_step_tracker = 2131820978;
            
            // aapt resource value: 0x7f1101b3
            public const int mdw_walk_through_skip = 2131820979;
            
            // aapt resource value: 0x7f1101b4
            public const int mdw_walk_through_start = 2131820980;
            
            // aapt resource value: 0x7f1101b5
            public const int mdw_write_data_error = 2131820981;
            
            // aapt resource value: 0x7f1101b6
            public const int month = 2131820982;
            
            // aapt resource value: 0x7f1101b7
            public const int mr_button_content_description = 2131820983;
            
            // aapt resource value: 0x7f1101b8
            public const int mr_cast_button_connected = 2131820984;
            
            // aapt resource value: 0x7f1101b9
            public const int mr_cast_button_connecting = 2131820985;
            
            // aapt resource value: 0x7f1101ba
            public const int mr_cast_button_disconnected = 2131820986;
            
            // aapt resource value: 0x7f1101bb
            public const int mr_cast_dialog_title_view_placeholder = 2131820987;
            
            // aapt resource value: 0x7f1101bc
            public const int mr_chooser_searching = 2131820988;
            
            // aapt resource value: 0x7f1101bd
            public const int mr_chooser_title = 2131820989;
            
            // aapt resource value: 0x7f1101be
            public const int mr_controller_album_art = 2131820990;
            
            // aapt resource value: 0x7f1101bf
            public const int mr_controller_casting_screen = 2131820991;
            
            // aapt resource value: 0x7f1101c0
            public const int mr_controller_close_description = 2131820992;
            
            // aapt resource value: 0x7f1101c1
            public const int mr_controller_collapse_group = 2131820993;
            
            // aapt resource value: 0x7f1101c2
            public const int mr_controller_disconnect = 2131820994;
            
            // aapt resource value: 0x7f1101c3
            public const int mr_controller_expand_group = 2131820995;
            
            // aapt resource value: 0x7f1101c4
            public const int mr_controller_no_info_available = 2131820996;
            
            // aapt resource value: 0x7f1101c5
            public const int mr_controller_no_media_selected = 2131820997;
            
            // aapt resource value: 0x7f1101c6
            public const int mr_controller_pause = 2131820998;
            
            // aapt resource value: 0x7f1101c7
            public const int mr_controller_play = 2131820999;
            
            // aapt resource value: 0x7f1101c8
            public const int mr_controller_stop = 2131821000;
            
            // aapt resource value: 0x7f1101c9
            public const int mr_controller_stop_casting = 2131821001;
            
            // aapt resource value: 0x7f1101ca
            public const int mr_controller_volume_slider = 2131821002;
            
            // aapt resource value: 0x7f1101cb
            public const int mr_dialog_groupable_header = 2131821003;
            
            // aapt resource value: 0x7f1101cc
            public const int mr_dialog_transferable_header = 2131821004;
            
            // aapt resource value: 0x7f1101cd
            public const int mr_system_route_name = 2131821005;
            
            // aapt resource value: 0x7f1101ce
            public const int mr_user_route_category_name = 2131821006;
            
            // aapt resource value: 0x7f1101cf
            public const int msg_200_001 = 2131821007;
            
            // aapt resource value: 0x7f1101d0
            public const int msg_200_002 = 2131821008;
            
            // aapt resource value: 0x7f1101d1
            public const int mtrl_chip_close_icon_content_description = 2131821009;
            
            // aapt resource value: 0x7f1101d3
            public const int notification_download_complete = 2131821011;
            
            // aapt resource value: 0x7f1101d4
            public const int notification_download_failed = 2131821012;
            
            // aapt resource value: 0x7f1101d2
            public const int no_data = 2131821010;
            
            // aapt resource value: 0x7f1101d5
            public const int orb_search_action = 2131821013;
            
            // aapt resource value: 0x7f1101d6
            public const int page1_text1 = 2131821014;
            
            // aapt resource value: 0x7f1101d7
            public const int page1_text2 = 2131821015;
            
            // aapt resource value: 0x7f1101d8
            public const int page1_text3 = 2131821016;
            
            // aapt resource value: 0x7f1101d9
            public const int page1_title = 2131821017;
            
            // aapt resource value: 0x7f1101da
            public const int page2_text1 = 2131821018;
            
            // aapt resource value: 0x7f1101db
            public const int page2_text1_china = 2131821019;
            
            // aapt resource value: 0x7f1101dc
            public const int page2_text2 = 2131821020;
            
            // aapt resource value: 0x7f1101dd
            public const int page2_text_gr_b100 = 2131821021;
            
            // aapt resource value: 0x7f1101de
            public const int page2_text_gr_b100_china = 2131821022;
            
            // aapt resource value: 0x7f1101df
            public const int page2_title = 2131821023;
            
            // aapt resource value: 0x7f1101e0
            public const int page3_text1 = 2131821024;
            
            // aapt resource value: 0x7f1101e1
            public const int password_toggle_content_description = 2131821025;
            
            // aapt resource value: 0x7f1101e2
            public const int path_password_eye = 2131821026;
            
            // aapt resource value: 0x7f1101e3
            public const int path_password_eye_mask_strike_through = 2131821027;
            
            // aapt resource value: 0x7f1101e4
            public const int path_password_eye_mask_visible = 2131821028;
            
            // aapt resource value: 0x7f1101e5
            public const int path_password_strike_through = 2131821029;
            
            // aapt resource value: 0x7f1101e6
            public const int post_sns_buttom = 2131821030;
            
            // aapt resource value: 0x7f1101e7
            public const int post_sns_fb_insert_tag = 2131821031;
            
            // aapt resource value: 0x7f1101e8
            public const int post_sns_fb_insert_tag_left = 2131821032;
            
            // aapt resource value: 0x7f1101e9
            public const int post_sns_fb_insert_tag_right = 2131821033;
            
            // aapt resource value: 0x7f1101ea
            public const int post_sns_fb_title = 2131821034;
            
            // aapt resource value: 0x7f1101eb
            public const int post_sns_login = 2131821035;
            
            // aapt resource value: 0x7f1101ec
            public const int post_sns_logout = 2131821036;
            
            // aapt resource value: 0x7f1101ed
            public const int post_sns_tw_title = 2131821037;
            
            // aapt resource value: 0x7f1101f1
            public const int rm_detail_string_format_time = 2131821041;
            
            // aapt resource value: 0x7f1101f2
            public const int rm_route_data_count = 2131821042;
            
            // aapt resource value: 0x7f1101ef
            public const int release_group_dialog_action_ok = 2131821039;
            
            // aapt resource value: 0x7f1101ee
            public const int re_connect_error = 2131821038;
            
            // aapt resource value: 0x7f1101f0
            public const int right_bracket = 2131821040;
            
            // aapt resource value: 0x7f1101f3
            public const int rmw_activity_detail_cancel = 2131821043;
            
            // aapt resource value: 0x7f1101f4
            public const int rmw_activity_detail_close = 2131821044;
            
            // aapt resource value: 0x7f1101f5
            public const int rmw_activity_detail_edit = 2131821045;
            
            // aapt resource value: 0x7f1101f6
            public const int rmw_activity_detail_info_time = 2131821046;
            
            // aapt resource value: 0x7f1101f7
            public const int rmw_activity_detail_select_delete_photos = 2131821047;
            
            // aapt resource value: 0x7f1101f8
            public const int rmw_activity_detail_select_thumnail = 2131821048;
            
            // aapt resource value: 0x7f1101f9
            public const int rmw_activity_detail_title = 2131821049;
            
            // aapt resource value: 0x7f1101fa
            public const int rmw_activity_detail_total_distance = 2131821050;
            
            // aapt resource value: 0x7f1101fb
            public const int rmw_activity_detail_total_time = 2131821051;
            
            // aapt resource value: 0x7f1101fc
            public const int rmw_activity_list_msg01 = 2131821052;
            
            // aapt resource value: 0x7f1101fd
            public const int rmw_activity_list_title = 2131821053;
            
            // aapt resource value: 0x7f1101fe
            public const int rmw_activity_list_transfer_msg01 = 2131821054;
            
            // aapt resource value: 0x7f1101ff
            public const int rmw_activity_list_transfer_msg02 = 2131821055;
            
            // aapt resource value: 0x7f110200
            public const int rmw_activity_route_create_set_point_tutorial_msg01 = 2131821056;
            
            // aapt resource value: 0x7f110201
            public const int rmw_activity_route_create_set_point_tutorial_msg02 = 2131821057;
            
            // aapt resource value: 0x7f110202
            public const int rmw_activity_route_create_set_point_tutorial_msg03 = 2131821058;
            
            // aapt resource value: 0x7f110203
            public const int rmw_activity_route_create_set_point_tutorial_msg04 = 2131821059;
            
            // aapt resource value: 0x7f110204
            public const int rmw_activity_route_create_set_point_tutorial_msg05 = 2131821060;
            
            // aapt resource value: 0x7f110205
            public const int rmw_activity_route_list_msg01 = 2131821061;
            
            // aapt resource value: 0x7f110206
            public const int rmw_activity_route_list_msg02 = 2131821062;
            
            // aapt resource value: 0x7f110207
            public const int rmw_activity_tab = 2131821063;
            
            // aapt resource value: 0x7f110208
            public const int rmw_arcgis_tileServiceURL_Imagery = 2131821064;
            
            // aapt resource value: 0x7f110209
            public const int rmw_arcgis_tileServiceURL_Topo = 2131821065;
            
            // aapt resource value: 0x7f11020a
            public const int rmw_cancel = 2131821066;
            
            // aapt resource value: 0x7f11020b
            public const int rmw_completed = 2131821067;
            
            // aapt resource value: 0x7f11020c
            public const int rmw_date = 2131821068;
            
            // aapt resource value: 0x7f11020d
            public const int rmw_delete = 2131821069;
            
            // aapt resource value: 0x7f11020e
            public const int rmw_delete_selected_data = 2131821070;
            
            // aapt resource value: 0x7f11020f
            public const int rmw_detail_info_distance = 2131821071;
            
            // aapt resource value: 0x7f110210
            public const int rmw_detail_info_height = 2131821072;
            
            // aapt resource value: 0x7f110211
            public const int rmw_detail_info_time = 2131821073;
            
            // aapt resource value: 0x7f110212
            public const int rmw_error_100_001 = 2131821074;
            
            // aapt resource value: 0x7f110213
            public const int rmw_error_100_002 = 2131821075;
            
            // aapt resource value: 0x7f110214
            public const int rmw_error_100_003 = 2131821076;
            
            // aapt resource value: 0x7f110215
            public const int rmw_error_100_004 = 2131821077;
            
            // aapt resource value: 0x7f110216
            public const int rmw_error_100_005 = 2131821078;
            
            // aapt resource value: 0x7f110217
            public const int rmw_error_100_006 = 2131821079;
            
            // aapt resource value: 0x7f110218
            public const int rmw_error_100_007 = 2131821080;
            
            // aapt resource value: 0x7f110219
            public const int rmw_error_100_008 = 2131821081;
            
            // aapt resource value: 0x7f11021a
            public const int rmw_error_100_009 = 2131821082;
            
            // aapt resource value: 0x7f11021b
            public const int rmw_error_100_010 = 2131821083;
            
            // aapt resource value: 0x7f11021c
            public const int rmw_error_100_011 = 2131821084;
            
            // aapt resource value: 0x7f11021d
            public const int rmw_error_200_001 = 2131821085;
            
            // aapt resource value: 0x7f11021e
            public const int rmw_error_200_002 = 2131821086;
            
            // aapt resource value: 0x7f11021f
            public const int rmw_error_300_001_1 = 2131821087;
            
            // aapt resource value: 0x7f110220
            public const int rmw_error_300_001_2 = 2131821088;
            
            // aapt resource value: 0x7f110221
            public const int rmw_error_300_002 = 2131821089;
            
            // aapt resource value: 0x7f110222
            public const int rmw_error_300_003 = 2131821090;
            
            // aapt resource value: 0x7f110223
            public const int rmw_error_300_004 = 2131821091;
            
            // aapt resource value: 0x7f110224
            public const int rmw_error_300_005 = 2131821092;
            
            // aapt resource value: 0x7f110225
            public const int rmw_error_300_006 = 2131821093;
            
            // aapt resource value: 0x7f110226
            public const int rmw_error_400_001 = 2131821094;
            
            // aapt resource value: 0x7f110227
            public const int rmw_error_500_003 = 2131821095;
            
            // aapt resource value: 0x7f110228
            public const int rmw_error_999_999 = 2131821096;
            
            // aapt resource value: 0x7f110229
            public const int rmw_gpr_b1000 = 2131821097;
            
            // aapt resource value: 0x7f11022a
            public const int rmw_latitude = 2131821098;
            
            // aapt resource value: 0x7f11022b
            public const int rmw_longitude = 2131821099;
            
            // aapt resource value: 0x7f11022c
            public const int rmw_msg_100_001 = 2131821100;
            
            // aapt resource value: 0x7f11022d
            public const int rmw_msg_100_002 = 2131821101;
            
            // aapt resource value: 0x7f11022e
            public const int rmw_msg_100_003 = 2131821102;
            
            // aapt resource value: 0x7f11022f
            public const int rmw_msg_100_004 = 2131821103;
            
            // aapt resource value: 0x7f110230
            public const int rmw_msg_100_005 = 2131821104;
            
            // aapt resource value: 0x7f110231
            public const int rmw_msg_100_006 = 2131821105;
            
            // aapt resource value: 0x7f110232
            public const int rmw_msg_100_007 = 2131821106;
            
            // aapt resource value: 0x7f110233
            public const int rmw_msg_100_008 = 2131821107;
            
            // aapt resource value: 0x7f110234
            public const int rmw_msg_100_009 = 2131821108;
            
            // aapt resource value: 0x7f110235
            public const int rmw_msg_100_010 = 2131821109;
            
            // aapt resource value: 0x7f110236
            public const int rmw_msg_100_011 = 2131821110;
            
            // aapt resource value: 0x7f110237
            public const int rmw_no_activity_data_msg01 = 2131821111;
            
            // aapt resource value: 0x7f110238
            public const int rmw_no_activity_data_msg02 = 2131821112;
            
            // aapt resource value: 0x7f110239
            public const int rmw_no_data = 2131821113;
            
            // aapt resource value: 0x7f11023a
            public const int rmw_no_spot_data_msg01 = 2131821114;
            
            // aapt resource value: 0x7f11023b
            public const int rmw_ok = 2131821115;
            
            // aapt resource value: 0x7f11023c
            public const int rmw_point_detail_memo = 2131821116;
            
            // aapt resource value: 0x7f11023d
            public const int rmw_point_detail_title = 2131821117;
            
            // aapt resource value: 0x7f11023e
            public const int rmw_point_list_msg01 = 2131821118;
            
            // aapt resource value: 0x7f11023f
            public const int rmw_point_tab = 2131821119;
            
            // aapt resource value: 0x7f110240
            public const int rmw_popup_menu_imagery = 2131821120;
            
            // aapt resource value: 0x7f110241
            public const int rmw_popup_menu_open_street_map = 2131821121;
            
            // aapt resource value: 0x7f110242
            public const int rmw_popup_menu_topo = 2131821122;
            
            // aapt resource value: 0x7f110243
            public const int rmw_re_connect_error = 2131821123;
            
            // aapt resource value: 0x7f110244
            public const int rmw_route_create_completed = 2131821124;
            
            // aapt resource value: 0x7f110245
            public const int rmw_route_create_confirm = 2131821125;
            
            // aapt resource value: 0x7f110246
            public const int rmw_route_create_create_route = 2131821126;
            
            // aapt resource value: 0x7f110247
            public const int rmw_route_create_data_step_1 = 2131821127;
            
            // aapt resource value: 0x7f110248
            public const int rmw_route_create_data_step_2 = 2131821128;
            
            // aapt resource value: 0x7f110249
            public const int rmw_route_create_data_step_3 = 2131821129;
            
            // aapt resource value: 0x7f11024a
            public const int rmw_route_create_data_step_4 = 2131821130;
            
            // aapt resource value: 0x7f11024b
            public const int rmw_route_create_finish = 2131821131;
            
            // aapt resource value: 0x7f11024c
            public const int rmw_route_create_from_input_data_title = 2131821132;
            
            // aapt resource value: 0x7f11024d
            public const int rmw_route_create_from_my_activity_title = 2131821133;
            
            // aapt resource value: 0x7f11024e
            public const int rmw_route_create_menu_detail_001 = 2131821134;
            
            // aapt resource value: 0x7f11024f
            public const int rmw_route_create_menu_detail_002 = 2131821135;
            
            // aapt resource value: 0x7f110250
            public const int rmw_route_create_menu_detail_003 = 2131821136;
            
            // aapt resource value: 0x7f110251
            public const int rmw_route_create_menu_title_001 = 2131821137;
            
            // aapt resource value: 0x7f110252
            public const int rmw_route_create_menu_title_002 = 2131821138;
            
            // aapt resource value: 0x7f110253
            public const int rmw_route_create_menu_title_003 = 2131821139;
            
            // aapt resource value: 0x7f110254
            public const int rmw_route_create_new_route_from_data_msg01 = 2131821140;
            
            // aapt resource value: 0x7f110255
            public const int rmw_route_create_new_step_1 = 2131821141;
            
            // aapt resource value: 0x7f110256
            public const int rmw_route_create_new_step_2 = 2131821142;
            
            // aapt resource value: 0x7f110257
            public const int rmw_route_create_new_step_3 = 2131821143;
            
            // aapt resource value: 0x7f110258
            public const int rmw_route_create_new_step_4 = 2131821144;
            
            // aapt resource value: 0x7f110259
            public const int rmw_route_create_new_step_5 = 2131821145;
            
            // aapt resource value: 0x7f11025a
            public const int rmw_route_create_next = 2131821146;
            
            // aapt resource value: 0x7f11025b
            public const int rmw_route_create_pass_point_count = 2131821147;
            
            // aapt resource value: 0x7f11025c
            public const int rmw_route_create_point_title = 2131821148;
            
            // aapt resource value: 0x7f11025d
            public const int rmw_route_create_return = 2131821149;
            
            // aapt resource value: 0x7f11025e
            public const int rmw_route_create_return_route = 2131821150;
            
            // aapt resource value: 0x7f11025f
            public const int rmw_route_create_search_keyword = 2131821151;
            
            // aapt resource value: 0x7f110260
            public const int rmw_route_create_search_mypoint = 2131821152;
            
            // aapt resource value: 0x7f110261
            public const int rmw_route_create_select_data = 2131821153;
            
            // aapt resource value: 0x7f110262
            public const int rmw_route_create_select_my_activity = 2131821154;
            
            // aapt resource value: 0x7f110263
            public const int rmw_route_create_select_spot = 2131821155;
            
            // aapt resource value: 0x7f110264
            public const int rmw_route_create_select_spot_hint = 2131821156;
            
            // aapt resource value: 0x7f110265
            public const int rmw_route_create_select_transit = 2131821157;
            
            // aapt resource value: 0x7f110266
            public const int rmw_route_create_title = 2131821158;
            
            // aapt resource value: 0x7f110267
            public const int rmw_route_create_transfer = 2131821159;
            
            // aapt resource value: 0x7f110268
            public const int rmw_route_create_transfer_button = 2131821160;
            
            // aapt resource value: 0x7f110269
            public const int rmw_route_create_tutorial_msg_001 = 2131821161;
            
            // aapt resource value: 0x7f11026a
            public const int rmw_route_create_tutorial_msg_002 = 2131821162;
            
            // aapt resource value: 0x7f11026b
            public const int rmw_route_create_wizard_title_1 = 2131821163;
            
            // aapt resource value: 0x7f11026c
            public const int rmw_route_create_wizard_title_1_id = 2131821164;
            
            // aapt resource value: 0x7f11026d
            public const int rmw_route_create_wizard_title_1_ma = 2131821165;
            
            // aapt resource value: 0x7f11026e
            public const int rmw_route_create_wizard_title_2 = 2131821166;
            
            // aapt resource value: 0x7f11026f
            public const int rmw_route_create_wizard_title_3 = 2131821167;
            
            // aapt resource value: 0x7f110270
            public const int rmw_route_create_wizard_title_4 = 2131821168;
            
            // aapt resource value: 0x7f110271
            public const int rmw_route_detail_clear_route = 2131821169;
            
            // aapt resource value: 0x7f110272
            public const int rmw_route_detail_now_setting = 2131821170;
            
            // aapt resource value: 0x7f110273
            public const int rmw_route_detail_offline_map = 2131821171;
            
            // aapt resource value: 0x7f110274
            public const int rmw_route_detail_offline_map_download = 2131821172;
            
            // aapt resource value: 0x7f110275
            public const int rmw_route_detail_offline_map_download_retry = 2131821173;
            
            // aapt resource value: 0x7f110276
            public const int rmw_route_detail_title = 2131821174;
            
            // aapt resource value: 0x7f110277
            public const int rmw_route_detail_transfer_retry = 2131821175;
            
            // aapt resource value: 0x7f110278
            public const int rmw_route_list_delete_title = 2131821176;
            
            // aapt resource value: 0x7f110279
            public const int rmw_route_list_msg01 = 2131821177;
            
            // aapt resource value: 0x7f11027a
            public const int rmw_route_list_msg02 = 2131821178;
            
            // aapt resource value: 0x7f11027b
            public const int rmw_route_list_nodata_msg_001 = 2131821179;
            
            // aapt resource value: 0x7f11027c
            public const int rmw_route_list_title = 2131821180;
            
            // aapt resource value: 0x7f11027d
            public const int rmw_route_list_tutorial_ballon_001 = 2131821181;
            
            // aapt resource value: 0x7f11027e
            public const int rmw_route_list_tutorial_ballon_002 = 2131821182;
            
            // aapt resource value: 0x7f11027f
            public const int rmw_select_all_route = 2131821183;
            
            // aapt resource value: 0x7f110280
            public const int rmw_tide_graph_msg_01 = 2131821184;
            
            // aapt resource value: 0x7f110281
            public const int rmw_tide_graph_msg_02 = 2131821185;
            
            // aapt resource value: 0x7f110282
            public const int rmw_tide_graph_tide_high_time = 2131821186;
            
            // aapt resource value: 0x7f110283
            public const int rmw_tide_graph_tide_summer_time = 2131821187;
            
            // aapt resource value: 0x7f110284
            public const int rmw_time = 2131821188;
            
            // aapt resource value: 0x7f110285
            public const int rmw_timeline_altitude = 2131821189;
            
            // aapt resource value: 0x7f110286
            public const int rmw_timeline_distance = 2131821190;
            
            // aapt resource value: 0x7f110287
            public const int rmw_timeline_pressure = 2131821191;
            
            // aapt resource value: 0x7f110288
            public const int rmw_title = 2131821192;
            
            // aapt resource value: 0x7f110289
            public const int rmw_walk_through_a_msg_01 = 2131821193;
            
            // aapt resource value: 0x7f11028a
            public const int rmw_walk_through_b_msg_01 = 2131821194;
            
            // aapt resource value: 0x7f11028b
            public const int rmw_walk_through_b_msg_02 = 2131821195;
            
            // aapt resource value: 0x7f11028c
            public const int rmw_walk_through_b_msg_03 = 2131821196;
            
            // aapt resource value: 0x7f11028d
            public const int rmw_walk_through_c_msg_01 = 2131821197;
            
            // aapt resource value: 0x7f11028e
            public const int rmw_walk_through_c_msg_02 = 2131821198;
            
            // aapt resource value: 0x7f11028f
            public const int rmw_walk_through_c_msg_03 = 2131821199;
            
            // aapt resource value: 0x7f110290
            public const int rmw_walk_through_d_msg_01 = 2131821200;
            
            // aapt resource value: 0x7f110291
            public const int rmw_walk_through_d_msg_02 = 2131821201;
            
            // aapt resource value: 0x7f110292
            public const int rmw_walk_through_d_msg_03 = 2131821202;
            
            // aapt resource value: 0x7f110293
            public const int rmw_walk_through_e_msg_01 = 2131821203;
            
            // aapt resource value: 0x7f110294
            public const int rmw_walk_through_e_msg_02 = 2131821204;
            
            // aapt resource value: 0x7f110295
            public const int rmw_walk_through_e_msg_cn = 2131821205;
            
            // aapt resource value: 0x7f110296
            public const int rmw_watch_connection_msg01 = 2131821206;
            
            // aapt resource value: 0x7f110297
            public const int rmw_watch_connection_msg02 = 2131821207;
            
            // aapt resource value: 0x7f110298
            public const int rmw_watch_connection_msg03 = 2131821208;
            
            // aapt resource value: 0x7f110299
            public const int rmw_watch_connection_msg04 = 2131821209;
            
            // aapt resource value: 0x7f11029a
            public const int rmw_watch_connection_title = 2131821210;
            
            // aapt resource value: 0x7f11029b
            public const int route_transfer_msg01 = 2131821211;
            
            // aapt resource value: 0x7f11029c
            public const int route_transfer_msg02 = 2131821212;
            
            // aapt resource value: 0x7f11029d
            public const int route_transfer_msg03 = 2131821213;
            
            // aapt resource value: 0x7f11029e
            public const int search_hint = 2131821214;
            
            // aapt resource value: 0x7f11029f
            public const int search_input_date = 2131821215;
            
            // aapt resource value: 0x7f1102a0
            public const int search_list_result_format_day = 2131821216;
            
            // aapt resource value: 0x7f1102a1
            public const int search_list_result_format_words = 2131821217;
            
            // aapt resource value: 0x7f1102a2
            public const int search_list_result_format_year = 2131821218;
            
            // aapt resource value: 0x7f1102a3
            public const int search_list_unspecified = 2131821219;
            
            // aapt resource value: 0x7f1102a4
            public const int search_list_words_hint = 2131821220;
            
            // aapt resource value: 0x7f1102a5
            public const int search_list_words_title = 2131821221;
            
            // aapt resource value: 0x7f1102a6
            public const int search_menu_title = 2131821222;
            
            // aapt resource value: 0x7f1102a7
            public const int select_all_data = 2131821223;
            
            // aapt resource value: 0x7f1102a8
            public const int self_check_test_file_name = 2131821224;
            
            // aapt resource value: 0x7f1102a9
            public const int single_detail_editmode_title = 2131821225;
            
            // aapt resource value: 0x7f1102aa
            public const int single_detail_title = 2131821226;
            
            // aapt resource value: 0x7f1102ab
            public const int stamp_date = 2131821227;
            
            // aapt resource value: 0x7f1102ac
            public const int stamp_time = 2131821228;
            
            // aapt resource value: 0x7f1102ad
            public const int start_date = 2131821229;
            
            // aapt resource value: 0x7f1102ae
            public const int state_completed = 2131821230;
            
            // aapt resource value: 0x7f1102af
            public const int state_connecting = 2131821231;
            
            // aapt resource value: 0x7f1102b0
            public const int state_downloading = 2131821232;
            
            // aapt resource value: 0x7f1102b1
            public const int state_failed = 2131821233;
            
            // aapt resource value: 0x7f1102b2
            public const int state_failed_cancelled = 2131821234;
            
            // aapt resource value: 0x7f1102b3
            public const int state_failed_fetching_url = 2131821235;
            
            // aapt resource value: 0x7f1102b4
            public const int state_failed_sdcard_full = 2131821236;
            
            // aapt resource value: 0x7f1102b5
            public const int state_failed_unlicensed = 2131821237;
            
            // aapt resource value: 0x7f1102b6
            public const int state_fetching_url = 2131821238;
            
            // aapt resource value: 0x7f1102b7
            public const int state_idle = 2131821239;
            
            // aapt resource value: 0x7f1102b8
            public const int state_paused_by_request = 2131821240;
            
            // aapt resource value: 0x7f1102b9
            public const int state_paused_network_setup_failure = 2131821241;
            
            // aapt resource value: 0x7f1102ba
            public const int state_paused_network_unavailable = 2131821242;
            
            // aapt resource value: 0x7f1102bb
            public const int state_paused_roaming = 2131821243;
            
            // aapt resource value: 0x7f1102bc
            public const int state_paused_sdcard_unavailable = 2131821244;
            
            // aapt resource value: 0x7f1102bd
            public const int state_paused_wifi_disabled = 2131821245;
            
            // aapt resource value: 0x7f1102be
            public const int state_paused_wifi_unavailable = 2131821246;
            
            // aapt resource value: 0x7f1102bf
            public const int state_unknown = 2131821247;
            
            // aapt resource value: 0x7f1102c0
            public const int status_bar_notification_info_overflow = 2131821248;
            
            // aapt resource value: 0x7f1102c1
            public const int stw_activity_calendar_title_date = 2131821249;
            
            // aapt resource value: 0x7f1102c2
            public const int stw_activity_detail_calorie_consumed_column_title_average = 2131821250;
            
            // aapt resource value: 0x7f1102c3
            public const int stw_activity_detail_calorie_consumed_column_title_total = 2131821251;
            
            // aapt resource value: 0x7f1102c4
            public const int stw_activity_detail_interval_column = 2131821252;
            
            // aapt resource value: 0x7f1102c5
            public const int stw_activity_detail_map_cant_use = 2131821253;
            
            // aapt resource value: 0x7f1102c6
            public const int stw_activity_detail_map_unit_calorie = 2131821254;
            
            // aapt resource value: 0x7f1102c7
            public const int stw_activity_detail_no_data = 2131821255;
            
            // aapt resource value: 0x7f1102c8
            public const int stw_activity_detail_step_count_column_title_achievement = 2131821256;
            
            // aapt resource value: 0x7f1102c9
            public const int stw_activity_detail_step_count_column_title_average = 2131821257;
            
            // aapt resource value: 0x7f1102ca
            public const int stw_activity_detail_step_count_column_title_max = 2131821258;
            
            // aapt resource value: 0x7f1102cb
            public const int stw_activity_detail_step_count_column_title_total = 2131821259;
            
            // aapt resource value: 0x7f1102cc
            public const int stw_activity_detail_stopwatch_column = 2131821260;
            
            // aapt resource value: 0x7f1102cd
            public const int stw_activity_detail_stopwatch_start_time_format = 2131821261;
            
            // aapt resource value: 0x7f1102ce
            public const int stw_activity_detail_sub_title_calorie_consumed = 2131821262;
            
            // aapt resource value: 0x7f1102cf
            public const int stw_activity_detail_sub_title_step_count = 2131821263;
            
            // aapt resource value: 0x7f1102d0
            public const int stw_activity_detail_sub_title_stop_watch = 2131821264;
            
            // aapt resource value: 0x7f1102d1
            public const int stw_activity_detail_sub_title_timer = 2131821265;
            
            // aapt resource value: 0x7f1102d2
            public const int stw_activity_detail_tab_day = 2131821266;
            
            // aapt resource value: 0x7f1102d3
            public const int stw_activity_detail_tab_month = 2131821267;
            
            // aapt resource value: 0x7f1102d4
            public const int stw_activity_detail_tab_week = 2131821268;
            
            // aapt resource value: 0x7f1102d5
            public const int stw_activity_detail_timer_column_title_interval = 2131821269;
            
            // aapt resource value: 0x7f1102d6
            public const int stw_activity_detail_timer_column_title_interval_count = 2131821270;
            
            // aapt resource value: 0x7f1102d7
            public const int stw_activity_detail_timer_column_title_stop_watch = 2131821271;
            
            // aapt resource value: 0x7f1102d8
            public const int stw_activity_detail_timer_column_title_stop_watch_count = 2131821272;
            
            // aapt resource value: 0x7f1102d9
            public const int stw_activity_detail_title_date = 2131821273;
            
            // aapt resource value: 0x7f1102da
            public const int stw_activity_detail_title_date_to_date = 2131821274;
            
            // aapt resource value: 0x7f1102db
            public const int stw_be_sending_watch = 2131821275;
            
            // aapt resource value: 0x7f1102dc
            public const int stw_bottom_button_send_watch = 2131821276;
            
            // aapt resource value: 0x7f1102dd
            public const int stw_button_set_target_time = 2131821277;
            
            // aapt resource value: 0x7f1102de
            public const int stw_calendar_detail_button = 2131821278;
            
            // aapt resource value: 0x7f1102df
            public const int stw_calendar_detail_calorie_consumed_title = 2131821279;
            
            // aapt resource value: 0x7f1102e0
            public const int stw_calendar_detail_step_count_title = 2131821280;
            
            // aapt resource value: 0x7f1102e1
            public const int stw_calendar_title = 2131821281;
            
            // aapt resource value: 0x7f1102e2
            public const int stw_calendar_week_fri = 2131821282;
            
            // aapt resource value: 0x7f1102e3
            public const int stw_calendar_week_mon = 2131821283;
            
            // aapt resource value: 0x7f1102e4
            public const int stw_calendar_week_sat = 2131821284;
            
            // aapt resource value: 0x7f1102e5
            public const int stw_calendar_week_sun = 2131821285;
            
            // aapt resource value: 0x7f1102e6
            public const int stw_calendar_week_thu = 2131821286;
            
            // aapt resource value: 0x7f1102e7
            public const int stw_calendar_week_tue = 2131821287;
            
            // aapt resource value: 0x7f1102e8
            public const int stw_calendar_week_wed = 2131821288;
            
            // aapt resource value: 0x7f1102e9
            public const int stw_calorie_consumed = 2131821289;
            
            // aapt resource value: 0x7f1102ea
            public const int stw_comp_regist_message = 2131821290;
            
            // aapt resource value: 0x7f1102eb
            public const int stw_comp_save_message = 2131821291;
            
            // aapt resource value: 0x7f1102ec
            public const int stw_comp_set_message = 2131821292;
            
            // aapt resource value: 0x7f1102ed
            public const int stw_edit_interval_detail_item_label_delete = 2131821293;
            
            // aapt resource value: 0x7f1102ee
            public const int stw_edit_interval_detail_item_label_set_count = 2131821294;
            
            // aapt resource value: 0x7f1102ef
            public const int stw_edit_interval_detail_new_title = 2131821295;
            
            // aapt resource value: 0x7f1102f0
            public const int stw_edit_interval_detail_title_name_hint = 2131821296;
            
            // aapt resource value: 0x7f1102f1
            public const int stw_edit_stopwatch_detail_list_title = 2131821297;
            
            // aapt resource value: 0x7f1102f2
            public const int stw_faild_sending_watch = 2131821298;
            
            // aapt resource value: 0x7f1102f3
            public const int stw_failed_send_watch_data_message = 2131821299;
            
            // aapt resource value: 0x7f1102f4
            public const int stw_first_guide_dialog_message = 2131821300;
            
            // aapt resource value: 0x7f1102f5
            public const int stw_gba_800 = 2131821301;
            
            // aapt resource value: 0x7f1102f6
            public const int stw_gbd_800 = 2131821302;
            
            // aapt resource value: 0x7f1102f7
            public const int stw_gmd_b800 = 2131821303;
            
            // aapt resource value: 0x7f1102f8
            public const int stw_guide_dialog_button_next_no_display = 2131821304;
            
            // aapt resource value: 0x7f1102f9
            public const int stw_guide_dialog_label_long_press = 2131821305;
            
            // aapt resource value: 0x7f1102fa
            public const int stw_guide_dialog_message = 2131821306;
            
            // aapt resource value: 0x7f1102fb
            public const int stw_interval_connect_guide_dialog_message = 2131821307;
            
            // aapt resource value: 0x7f1102fc
            public const int stw_interval_detail_label_countdown = 2131821308;
            
            // aapt resource value: 0x7f1102fd
            public const int stw_interval_detail_label_watch = 2131821309;
            
            // aapt resource value: 0x7f1102fe
            public const int stw_interval_list_no_data = 2131821310;
            
            // aapt resource value: 0x7f1102ff
            public const int stw_interval_list_no_data_pop_description = 2131821311;
            
            // aapt resource value: 0x7f110300
            public const int stw_interval_list_no_data_pop_title = 2131821312;
            
            // aapt resource value: 0x7f110301
            public const int stw_interval_list_title = 2131821313;
            
            // aapt resource value: 0x7f110302
            public const int stw_interval_take_in_guide_dialog_button = 2131821314;
            
            // aapt resource value: 0x7f110303
            public const int stw_interval_take_in_guide_dialog_message = 2131821315;
            
            // aapt resource value: 0x7f110304
            public const int stw_label_complete = 2131821316;
            
            // aapt resource value: 0x7f110305
            public const int stw_label_delete = 2131821317;
            
            // aapt resource value: 0x7f110306
            public const int stw_label_edit = 2131821318;
            
            // aapt resource value: 0x7f110307
            public const int stw_label_interval = 2131821319;
            
            // aapt resource value: 0x7f110308
            public const int stw_label_lap = 2131821320;
            
            // aapt resource value: 0x7f110309
            public const int stw_label_no = 2131821321;
            
            // aapt resource value: 0x7f11030a
            public const int stw_label_ok = 2131821322;
            
            // aapt resource value: 0x7f11030b
            public const int stw_label_save = 2131821323;
            
            // aapt resource value: 0x7f11030c
            public const int stw_label_set = 2131821324;
            
            // aapt resource value: 0x7f11030d
            public const int stw_label_share = 2131821325;
            
            // aapt resource value: 0x7f11030e
            public const int stw_label_skip = 2131821326;
            
            // aapt resource value: 0x7f11030f
            public const int stw_label_split = 2131821327;
            
            // aapt resource value: 0x7f110310
            public const int stw_label_start = 2131821328;
            
            // aapt resource value: 0x7f110311
            public const int stw_label_total = 2131821329;
            
            // aapt resource value: 0x7f110312
            public const int stw_label_unit_setting = 2131821330;
            
            // aapt resource value: 0x7f110313
            public const int stw_post_sns_fb_insert_tag = 2131821331;
            
            // aapt resource value: 0x7f110314
            public const int stw_profile_settings_connect_guide_dialog_message = 2131821332;
            
            // aapt resource value: 0x7f110315
            public const int stw_profile_settings_description = 2131821333;
            
            // aapt resource value: 0x7f110316
            public const int stw_profile_settings_description_target_steps = 2131821334;
            
            // aapt resource value: 0x7f110317
            public const int stw_profile_settings_item_gender_female = 2131821335;
            
            // aapt resource value: 0x7f110318
            public const int stw_profile_settings_item_gender_male = 2131821336;
            
            // aapt resource value: 0x7f110319
            public const int stw_profile_settings_subtitle_date_of_birth = 2131821337;
            
            // aapt resource value: 0x7f11031a
            public const int stw_profile_settings_subtitle_gender = 2131821338;
            
            // aapt resource value: 0x7f11031b
            public const int stw_profile_settings_subtitle_location = 2131821339;
            
            // aapt resource value: 0x7f11031c
            public const int stw_profile_settings_subtitle_location_description = 2131821340;
            
            // aapt resource value: 0x7f11031d
            public const int stw_profile_settings_subtitle_target_steps = 2131821341;
            
            // aapt resource value: 0x7f11031e
            public const int stw_profile_settings_title = 2131821342;
            
            // aapt resource value: 0x7f11031f
            public const int stw_saved_shared_interval_detail_take_in = 2131821343;
            
            // aapt resource value: 0x7f110320
            public const int stw_saved_shared_interval_dialog_message = 2131821344;
            
            // aapt resource value: 0x7f110321
            public const int stw_select_interval_id_rest = 2131821345;
            
            // aapt resource value: 0x7f110322
            public const int stw_select_interval_id_rush = 2131821346;
            
            // aapt resource value: 0x7f110323
            public const int stw_select_interval_id_work_a = 2131821347;
            
            // aapt resource value: 0x7f110324
            public const int stw_select_interval_id_work_b = 2131821348;
            
            // aapt resource value: 0x7f110325
            public const int stw_select_target_time_error_dialog_message = 2131821349;
            
            // aapt resource value: 0x7f110326
            public const int stw_select_target_time_h = 2131821350;
            
            // aapt resource value: 0x7f110327
            public const int stw_select_target_time_hour = 2131821351;
            
            // aapt resource value: 0x7f110328
            public const int stw_select_target_time_m = 2131821352;
            
            // aapt resource value: 0x7f110329
            public const int stw_select_target_time_s = 2131821353;
            
            // aapt resource value: 0x7f11032b
            public const int stw_settings_item_separator = 2131821355;
            
            // aapt resource value: 0x7f11032a
            public const int stw_setting_completed = 2131821354;
            
            // aapt resource value: 0x7f110339
            public const int stw_shared_network_error_dialog_message = 2131821369;
            
            // aapt resource value: 0x7f11033a
            public const int stw_shared_network_error_dialog_message_code_none = 2131821370;
            
            // aapt resource value: 0x7f11032c
            public const int stw_share_create_image_title = 2131821356;
            
            // aapt resource value: 0x7f11032d
            public const int stw_share_guide_dialog_annotation = 2131821357;
            
            // aapt resource value: 0x7f11032e
            public const int stw_share_guide_dialog_message_interval = 2131821358;
            
            // aapt resource value: 0x7f11032f
            public const int stw_share_guide_dialog_message_step_tracker = 2131821359;
            
            // aapt resource value: 0x7f110330
            public const int stw_share_log_nothing_data_interval = 2131821360;
            
            // aapt resource value: 0x7f110331
            public const int stw_share_log_nothing_data_step_tracker = 2131821361;
            
            // aapt resource value: 0x7f110332
            public const int stw_share_log_tab_step_tracker = 2131821362;
            
            // aapt resource value: 0x7f110333
            public const int stw_share_log_title = 2131821363;
            
            // aapt resource value: 0x7f110334
            public const int stw_share_menu_cancel = 2131821364;
            
            // aapt resource value: 0x7f110335
            public const int stw_share_menu_next = 2131821365;
            
            // aapt resource value: 0x7f110336
            public const int stw_share_tab_background = 2131821366;
            
            // aapt resource value: 0x7f110337
            public const int stw_share_tab_camera_roll = 2131821367;
            
            // aapt resource value: 0x7f110338
            public const int stw_share_tap_more = 2131821368;
            
            // aapt resource value: 0x7f11033b
            public const int stw_step_count = 2131821371;
            
            // aapt resource value: 0x7f11033c
            public const int stw_step_count_percent = 2131821372;
            
            // aapt resource value: 0x7f11033d
            public const int stw_stopwatch_connect_guide_dialog_message = 2131821373;
            
            // aapt resource value: 0x7f11033e
            public const int stw_stopwatch_detail_list_title_difference = 2131821374;
            
            // aapt resource value: 0x7f11033f
            public const int stw_stopwatch_detail_param_item_title_distance = 2131821375;
            
            // aapt resource value: 0x7f110340
            public const int stw_stopwatch_detail_param_item_title_goal_time = 2131821376;
            
            // aapt resource value: 0x7f110341
            public const int stw_stopwatch_list_item_detail_start_time_format = 2131821377;
            
            // aapt resource value: 0x7f110342
            public const int stw_stopwatch_list_item_label_distance = 2131821378;
            
            // aapt resource value: 0x7f110343
            public const int stw_stopwatch_list_item_label_goal_time = 2131821379;
            
            // aapt resource value: 0x7f110344
            public const int stw_stopwatch_list_item_label_lap = 2131821380;
            
            // aapt resource value: 0x7f110345
            public const int stw_stopwatch_list_item_label_start_time = 2131821381;
            
            // aapt resource value: 0x7f110346
            public const int stw_stopwatch_list_item_start_time_format = 2131821382;
            
            // aapt resource value: 0x7f110347
            public const int stw_stopwatch_list_item_unit_km = 2131821383;
            
            // aapt resource value: 0x7f110348
            public const int stw_stopwatch_list_item_unit_mi = 2131821384;
            
            // aapt resource value: 0x7f110349
            public const int stw_stopwatch_list_no_data = 2131821385;
            
            // aapt resource value: 0x7f11034a
            public const int stw_stopwatch_list_title = 2131821386;
            
            // aapt resource value: 0x7f11034b
            public const int stw_stopwatch_no_data = 2131821387;
            
            // aapt resource value: 0x7f11034c
            public const int stw_target_time_off_message = 2131821388;
            
            // aapt resource value: 0x7f11034d
            public const int stw_target_time_settings_label_countdown = 2131821389;
            
            // aapt resource value: 0x7f11034e
            public const int stw_target_time_settings_label_total = 2131821390;
            
            // aapt resource value: 0x7f11034f
            public const int stw_target_time_settings_title = 2131821391;
            
            // aapt resource value: 0x7f110350
            public const int stw_target_time_take_in_guide_dialog_annotation = 2131821392;
            
            // aapt resource value: 0x7f110351
            public const int stw_target_time_take_in_guide_dialog_message = 2131821393;
            
            // aapt resource value: 0x7f110352
            public const int stw_unit_height = 2131821394;
            
            // aapt resource value: 0x7f110353
            public const int stw_unit_km = 2131821395;
            
            // aapt resource value: 0x7f110354
            public const int stw_unit_mi = 2131821396;
            
            // aapt resource value: 0x7f110355
            public const int stw_unit_minute = 2131821397;
            
            // aapt resource value: 0x7f110356
            public const int stw_unit_second = 2131821398;
            
            // aapt resource value: 0x7f110357
            public const int stw_unit_settings_description = 2131821399;
            
            // aapt resource value: 0x7f110358
            public const int stw_unit_settings_description_cn = 2131821400;
            
            // aapt resource value: 0x7f110359
            public const int stw_unit_settings_item_height_cm = 2131821401;
            
            // aapt resource value: 0x7f11035a
            public const int stw_unit_settings_item_height_feet_and_inch = 2131821402;
            
            // aapt resource value: 0x7f11035b
            public const int stw_unit_settings_item_weight_kg = 2131821403;
            
            // aapt resource value: 0x7f11035c
            public const int stw_unit_settings_item_weight_lb = 2131821404;
            
            // aapt resource value: 0x7f11035d
            public const int stw_unit_settings_item_weight_st = 2131821405;
            
            // aapt resource value: 0x7f11035e
            public const int stw_unit_settings_subtitle_measure = 2131821406;
            
            // aapt resource value: 0x7f11035f
            public const int stw_unit_step = 2131821407;
            
            // aapt resource value: 0x7f110360
            public const int stw_unit_steps = 2131821408;
            
            // aapt resource value: 0x7f110361
            public const int stw_unit_weight = 2131821409;
            
            // aapt resource value: 0x7f110362
            public const int stw_unused_network = 2131821410;
            
            // aapt resource value: 0x7f110363
            public const int stw_walk_through_message_3d_map = 2131821411;
            
            // aapt resource value: 0x7f110364
            public const int stw_walk_through_message_activity = 2131821412;
            
            // aapt resource value: 0x7f110365
            public const int stw_walk_through_message_activity_cn = 2131821413;
            
            // aapt resource value: 0x7f110366
            public const int stw_walk_through_message_share = 2131821414;
            
            // aapt resource value: 0x7f110367
            public const int stw_walk_through_message_stopwatch = 2131821415;
            
            // aapt resource value: 0x7f110368
            public const int stw_walk_through_message_timer = 2131821416;
            
            // aapt resource value: 0x7f110369
            public const int stw_walk_through_skip = 2131821417;
            
            // aapt resource value: 0x7f11036a
            public const int sun_rise_text = 2131821418;
            
            // aapt resource value: 0x7f11036b
            public const int sun_set_text = 2131821419;
            
            // aapt resource value: 0x7f11036c
            public const int sw_graph_flag_fastest = 2131821420;
            
            // aapt resource value: 0x7f11036d
            public const int sw_graph_flag_kph = 2131821421;
            
            // aapt resource value: 0x7f11036e
            public const int sw_graph_font_medium = 2131821422;
            
            // aapt resource value: 0x7f11036f
            public const int sw_graph_font_normal = 2131821423;
            
            // aapt resource value: 0x7f110370
            public const int sw_graph_list_item_text_gray = 2131821424;
            
            // aapt resource value: 0x7f110371
            public const int sw_graph_list_title_diff_previous = 2131821425;
            
            // aapt resource value: 0x7f110372
            public const int sw_graph_list_title_diff_target = 2131821426;
            
            // aapt resource value: 0x7f110373
            public const int sw_graph_list_title_lap_time = 2131821427;
            
            // aapt resource value: 0x7f110374
            public const int sw_graph_list_title_split_time = 2131821428;
            
            // aapt resource value: 0x7f110375
            public const int tide_area = 2131821429;
            
            // aapt resource value: 0x7f110376
            public const int tide_country = 2131821430;
            
            // aapt resource value: 0x7f110377
            public const int tide_country_title = 2131821431;
            
            // aapt resource value: 0x7f110378
            public const int tide_date = 2131821432;
            
            // aapt resource value: 0x7f110379
            public const int tide_graph_msg_01 = 2131821433;
            
            // aapt resource value: 0x7f11037a
            public const int tide_graph_msg_03 = 2131821434;
            
            // aapt resource value: 0x7f11037b
            public const int tide_graph_original_point_guide_message = 2131821435;
            
            // aapt resource value: 0x7f11037c
            public const int tide_graph_original_point_guide_title = 2131821436;
            
            // aapt resource value: 0x7f11037d
            public const int tide_graph_point_delete_button = 2131821437;
            
            // aapt resource value: 0x7f11037e
            public const int tide_graph_point_delete_message = 2131821438;
            
            // aapt resource value: 0x7f11037f
            public const int tide_graph_point_setting_highTime_errorMessage = 2131821439;
            
            // aapt resource value: 0x7f110380
            public const int tide_graph_point_setting_list_country = 2131821440;
            
            // aapt resource value: 0x7f110381
            public const int tide_graph_point_setting_list_date = 2131821441;
            
            // aapt resource value: 0x7f110382
            public const int tide_graph_point_setting_list_dst = 2131821442;
            
            // aapt resource value: 0x7f110383
            public const int tide_graph_point_setting_list_lat = 2131821443;
            
            // aapt resource value: 0x7f110384
            public const int tide_graph_point_setting_list_lon = 2131821444;
            
            // aapt resource value: 0x7f110385
            public const int tide_graph_point_setting_list_tideTime = 2131821445;
            
            // aapt resource value: 0x7f110386
            public const int tide_graph_point_setting_list_timezone = 2131821446;
            
            // aapt resource value: 0x7f110387
            public const int tide_graph_point_setting_list_title = 2131821447;
            
            // aapt resource value: 0x7f110388
            public const int tide_graph_point_setting_pleaseConnect = 2131821448;
            
            // aapt resource value: 0x7f110389
            public const int tide_graph_point_setting_title_errorMessage = 2131821449;
            
            // aapt resource value: 0x7f11038a
            public const int tide_graph_point_setting_transferToWatch = 2131821450;
            
            // aapt resource value: 0x7f11038b
            public const int tide_graph_tide_high_time = 2131821451;
            
            // aapt resource value: 0x7f11038c
            public const int tide_graph_tide_summer_time = 2131821452;
            
            // aapt resource value: 0x7f11038d
            public const int tide_graph_top_search_text = 2131821453;
            
            // aapt resource value: 0x7f11038e
            public const int tide_new_point = 2131821454;
            
            // aapt resource value: 0x7f11038f
            public const int tide_point = 2131821455;
            
            // aapt resource value: 0x7f110390
            public const int time_english = 2131821456;
            
            // aapt resource value: 0x7f110391
            public const int time_remaining = 2131821457;
            
            // aapt resource value: 0x7f110392
            public const int time_remaining_notification = 2131821458;
            
            // aapt resource value: 0x7f110393
            public const int unit_km = 2131821459;
            
            // aapt resource value: 0x7f110394
            public const int unit_mi = 2131821460;
            
            // aapt resource value: 0x7f110395
            public const int unit_setting_3D_map_unit = 2131821461;
            
            // aapt resource value: 0x7f110396
            public const int unit_setting_title = 2131821462;
            
            // aapt resource value: 0x7f110397
            public const int watch_status_test_file_name = 2131821463;
            
            // aapt resource value: 0x7f110398
            public const int world_time_no_map = 2131821464;
            
            // aapt resource value: 0x7f110399
            public const int year = 2131821465;
        }
    }
}
#pragma warning restore 1591
