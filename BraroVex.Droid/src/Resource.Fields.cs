/*
 * Declares the Resource classes' fields for view ids, plus a few drawable and style ids that get
 * fixed values. Warning 1591 (public members without XML comments) is turned off for the whole
 * span and restored after it. The Id fields have no initializer, so each holds 0 until code
 * assigns it; the Drawable and Style fields hold their values from type initialization. The
 * renderers look views up through these names, so a field's name must match its resource name
 * exactly, odd spellings included.
 */
#pragma warning disable 1591

// The piece of the Resource class that declares the Id fields: Resource.designer.cs assigns their values in Id's
// static constructor but no piece declared them. Drawable and Style hold the names the renderers use that no
// piece has (values in the app's resource-type ranges).
namespace BraroVex.Droid {

	public partial class Resource {

		public partial class Id {

			/// <summary>
			/// Each Id field is a mutable static int with no initializer. Until it is assigned it
			/// holds 0, so an id read too early is 0 rather than a real view id. Renaming a field
			/// breaks every FindViewById or other lookup that names it.
			/// </summary>
			public static int action0, actions, action_bar, action_bar_activity_content, action_bar_container, action_bar_root, action_bar_spinner, action_bar_subtitle;
			public static int action_bar_title, action_container, action_context_bar, action_divider, action_image, action_menu_divider, action_menu_presenter, action_mode_bar;
			/// <summary>
			/// The @ prefix lets a keyword be used as a field name; the field is still called add,
			/// and the same holds for async and fixed further down. ALT and the other upper-case
			/// names are separate from any lower-case names, because C# identifiers are
			/// case-sensitive.
			/// </summary>
			public static int action_mode_bar_stub, action_mode_close_button, action_text, activity_chooser_view_content, @add, alertTitle, all, ALT;
			/// <summary>
			/// bottom_separater is the id DordarioTextCellRenderer uses to find the row's separator
			/// view, so its spelling must stay as it is to match.
			/// </summary>
			public static int always, appIcon, @async, auto, beginning, blocking, bottom, bottom_separater;
			/// <summary>
			/// center_separater, like left_separater and right_separater further down, uses the
			/// same spelling as bottom_separater.
			/// </summary>
			public static int buttonPanel, cancel_action, center, center_horizontal, center_separater, center_vertical, checkbox, chronometer;
			public static int clip_horizontal, clip_vertical, collapseActionView, container, contentPanel, coordinator, CTRL, custom;
			public static int customPanel, data1, data2, data3, decor_content_parent, default_activity_button, description, design_bottom_sheet;
			/// <summary>
			/// detail is the id of the row's second text view, which DordarioTextCellRenderer fills
			/// with the cell's Detail text, colour and font size.
			/// </summary>
			public static int design_menu_item_action_area, design_menu_item_action_area_stub, design_menu_item_text, design_navigation_view, detail, disableHome, edit_query, end;
			public static int end_padder, enterAlways, enterAlwaysCollapsed, exitUntilCollapsed, expanded_menu, expand_activities_button, fill, fill_horizontal;
			/// <summary>
			/// The gvw_keyboard names that start here form groups by prefix: english_low,
			/// english_up, kana, number, symbol1, symbol2 and symbol_. Their suffixes are
			/// identifiers to be used as they stand.
			/// </summary>
			public static int fill_vertical, @fixed, forever, FUNCTION, ghost_view, graph_view, gvw_keyboard_english_low, gvw_keyboard_english_low_a;
			public static int gvw_keyboard_english_low_b, gvw_keyboard_english_low_c, gvw_keyboard_english_low_comp, gvw_keyboard_english_low_d, gvw_keyboard_english_low_delete, gvw_keyboard_english_low_e, gvw_keyboard_english_low_f, gvw_keyboard_english_low_g;
			public static int gvw_keyboard_english_low_h, gvw_keyboard_english_low_i, gvw_keyboard_english_low_j, gvw_keyboard_english_low_k, gvw_keyboard_english_low_kana, gvw_keyboard_english_low_l, gvw_keyboard_english_low_m, gvw_keyboard_english_low_n;
			public static int gvw_keyboard_english_low_num, gvw_keyboard_english_low_o, gvw_keyboard_english_low_p, gvw_keyboard_english_low_q, gvw_keyboard_english_low_r, gvw_keyboard_english_low_s, gvw_keyboard_english_low_space, gvw_keyboard_english_low_symbol;
			public static int gvw_keyboard_english_low_t, gvw_keyboard_english_low_u, gvw_keyboard_english_low_up, gvw_keyboard_english_low_v, gvw_keyboard_english_low_w, gvw_keyboard_english_low_x, gvw_keyboard_english_low_y, gvw_keyboard_english_low_z;
			public static int gvw_keyboard_english_up, gvw_keyboard_english_up_a, gvw_keyboard_english_up_b, gvw_keyboard_english_up_c, gvw_keyboard_english_up_comp, gvw_keyboard_english_up_d, gvw_keyboard_english_up_delete, gvw_keyboard_english_up_e;
			public static int gvw_keyboard_english_up_f, gvw_keyboard_english_up_g, gvw_keyboard_english_up_h, gvw_keyboard_english_up_i, gvw_keyboard_english_up_j, gvw_keyboard_english_up_k, gvw_keyboard_english_up_kana, gvw_keyboard_english_up_l;
			public static int gvw_keyboard_english_up_low, gvw_keyboard_english_up_m, gvw_keyboard_english_up_n, gvw_keyboard_english_up_num, gvw_keyboard_english_up_o, gvw_keyboard_english_up_p, gvw_keyboard_english_up_q, gvw_keyboard_english_up_r;
			public static int gvw_keyboard_english_up_s, gvw_keyboard_english_up_space, gvw_keyboard_english_up_symbol, gvw_keyboard_english_up_t, gvw_keyboard_english_up_u, gvw_keyboard_english_up_v, gvw_keyboard_english_up_w, gvw_keyboard_english_up_x;
			public static int gvw_keyboard_english_up_y, gvw_keyboard_english_up_z, gvw_keyboard_kana, gvw_keyboard_kana_123, gvw_keyboard_kana_a, gvw_keyboard_kana_abc, gvw_keyboard_kana_comp, gvw_keyboard_kana_delete;
			public static int gvw_keyboard_kana_h, gvw_keyboard_kana_k, gvw_keyboard_kana_komoji, gvw_keyboard_kana_m, gvw_keyboard_kana_n, gvw_keyboard_kana_next, gvw_keyboard_kana_r, gvw_keyboard_kana_s;
			public static int gvw_keyboard_kana_space, gvw_keyboard_kana_symbol, gvw_keyboard_kana_t, gvw_keyboard_kana_w, gvw_keyboard_kana_y, gvw_keyboard_number, gvw_keyboard_number_0, gvw_keyboard_number_1;
			public static int gvw_keyboard_number_2, gvw_keyboard_number_3, gvw_keyboard_number_4, gvw_keyboard_number_5, gvw_keyboard_number_6, gvw_keyboard_number_7, gvw_keyboard_number_8, gvw_keyboard_number_9;
			public static int gvw_keyboard_number_abc, gvw_keyboard_number_comp, gvw_keyboard_number_delete, gvw_keyboard_number_kana, gvw_keyboard_number_space, gvw_keyboard_number_symbol, gvw_keyboard_symbol1, gvw_keyboard_symbol1_alpha;
			public static int gvw_keyboard_symbol1_comp, gvw_keyboard_symbol1_delete, gvw_keyboard_symbol1_kana, gvw_keyboard_symbol1_num, gvw_keyboard_symbol1_space, gvw_keyboard_symbol1_symbol2, gvw_keyboard_symbol2, gvw_keyboard_symbol2_alpha;
			public static int gvw_keyboard_symbol2_comp, gvw_keyboard_symbol2_delete, gvw_keyboard_symbol2_kana, gvw_keyboard_symbol2_num, gvw_keyboard_symbol2_space, gvw_keyboard_symbol2_symbol1, gvw_keyboard_symbol_21, gvw_keyboard_symbol_22;
			public static int gvw_keyboard_symbol_23, gvw_keyboard_symbol_24, gvw_keyboard_symbol_25, gvw_keyboard_symbol_26, gvw_keyboard_symbol_27, gvw_keyboard_symbol_28, gvw_keyboard_symbol_29, gvw_keyboard_symbol_2a;
			public static int gvw_keyboard_symbol_2b, gvw_keyboard_symbol_2c, gvw_keyboard_symbol_2d, gvw_keyboard_symbol_2e, gvw_keyboard_symbol_2f, gvw_keyboard_symbol_3a, gvw_keyboard_symbol_3b, gvw_keyboard_symbol_3c;
			public static int gvw_keyboard_symbol_3d, gvw_keyboard_symbol_3e, gvw_keyboard_symbol_3f, gvw_keyboard_symbol_40, gvw_keyboard_symbol_5b, gvw_keyboard_symbol_5c, gvw_keyboard_symbol_5d, gvw_keyboard_symbol_5e;
			public static int gvw_keyboard_symbol_5f, gvw_keyboard_symbol_60, gvw_keyboard_symbol_7b, gvw_keyboard_symbol_7c, gvw_keyboard_symbol_7d, gvw_keyboard_symbol_7e, gvw_keyboard_symbol_80, gvw_keyboard_symbol_82;
			public static int gvw_keyboard_symbol_84, gvw_keyboard_symbol_87, gvw_keyboard_symbol_8af, gvw_keyboard_symbol_8b, gvw_keyboard_symbol_8c, gvw_keyboard_symbol_8d, gvw_keyboard_symbol_90, gvw_keyboard_symbol_91;
			public static int gvw_keyboard_symbol_92, gvw_keyboard_symbol_93, gvw_keyboard_symbol_a1, gvw_keyboard_symbol_a2, gvw_keyboard_symbol_a3, gvw_keyboard_symbol_a4, gvw_keyboard_symbol_a5, home;
			public static int homeAsUp, horizontal_scrollbar, icon, icon_group, ifRoom, image, image_fastest_icon, image_show_all;
			public static int info, italic, item_touch_helper_previous_elevation, largeLabel, layout_scale, left, left_separater, line1;
			public static int line3, listMode, list_item, list_stopwatch, masked, media_actions, message, META;
			public static int middle, mini, mr_art, mr_chooser_list, mr_chooser_route_desc, mr_chooser_route_icon, mr_chooser_route_name, mr_chooser_title;
			public static int mr_close, mr_control_divider, mr_control_playback_ctrl, mr_control_subtitle, mr_control_title, mr_control_title_container, mr_custom_control, mr_default_control;
			public static int mr_dialog_area, mr_expandable_area, mr_group_expand_collapse, mr_media_main_control, mr_name, mr_playback_control, mr_title_bar, mr_volume_control;
			public static int mr_volume_group_list, mr_volume_item_icon, mr_volume_slider, multiply, navigation_header_container, never, none, normal;
			public static int notificationLayout, notification_background, notification_main_column, notification_main_column_container, parallax, parentPanel, parent_matrix, pin;
			public static int progress_bar, progress_bar_frame, progress_circular, progress_horizontal, progress_text, radio, right, right_icon;
			public static int right_separater, right_side, save_image_matrix, save_non_transition_alpha, save_scale_type, screen, scroll, scrollable;
			public static int scrollIndicatorDown, scrollIndicatorUp, scrollView, search_badge, search_bar, search_button, search_close_btn, search_edit_frame;
			public static int search_go_btn, search_mag_icon, search_plate, search_src_text, search_voice_btn, section_cell, select_dialog_listview, SHIFT;
			public static int shortcut, showCustom, showHome, showTitle, smallLabel, snackbar_action, snackbar_text, snap;
			public static int spacer, space_under, split_action_bar, src_atop, src_in, src_over, start, status_bar_latest_event_content;
			public static int submenuarrow, submit_area, SYM, tabMode, tag_transition_group, text, text2, textinput_counter;
			public static int textinput_error, textSpacerNoButtons, textSpacerNoTitle, text_diff, text_input_password_toggle, text_lap_num, text_list_title_diff, text_list_title_time;
			public static int text_scale_1, text_scale_2, text_scale_3, text_scale_4, text_scale_5, text_scale_6, text_scale_7, text_time;
			/// <summary>
			/// title is the id of the row's first text view, which DordarioTextCellRenderer fills
			/// with the cell's Title text, colour and font size.
			/// </summary>
			public static int text_time_prefix_00, time, time_remaining, title, titleDividerNoCustom, title_template, top, topPanel;
			public static int touch_outside, transition_current_scene, transition_layout_save, transition_position, transition_scene_layoutid_cache, transition_transform, uniform, up;
			public static int useLogo, view_offset_helper, view_top_divider, visible, volume_item_container, withText, wrap_content;
		}

		public partial class Drawable {

			/// <summary>
			/// Unlike the Id fields, the Drawable and Style fields get their values when the class
			/// is initialized. They are still neither readonly nor const, so other code can
			/// overwrite them, and every later reader sees the changed value.
			/// </summary>
			public static int abc_switch_thumb_material = 2131165184;

			public static int abc_switch_track_mtrl_alpha = 2131165185;

			/// <summary>
			/// These values are fixed in source, so each must equal the id the app's packaged
			/// resources actually give that drawable.
			/// </summary>
			public static int GradationLine = 2131165186;
		}

		public partial class Style {

			/// <summary>
			/// TimePickerTheme sits in Style, not Drawable, so code reads it as
			/// Resource.Style.TimePickerTheme. Like the drawables' values, its value is fixed here
			/// rather than assigned at run time.
			/// </summary>
			public static int TimePickerTheme = 2131689472;
		}
	}
}
#pragma warning restore 1591
