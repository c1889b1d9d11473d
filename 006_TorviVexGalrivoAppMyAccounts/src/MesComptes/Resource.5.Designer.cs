#pragma warning disable 1591

namespace MesComptes {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.99.94")]
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230754;
			
			public const int abc_action_bar_item_background_material = 2131230755;
			
			public const int abc_btn_borderless_material = 2131230756;
			
			public const int abc_btn_check_material = 2131230757;
			
			public const int abc_btn_check_material_anim = 2131230758;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131230759;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131230760;
			
			public const int abc_btn_colored_material = 2131230761;
			
			public const int abc_btn_default_mtrl_shape = 2131230762;
			
			public const int abc_btn_radio_material = 2131230763;
			
			public const int abc_btn_radio_material_anim = 2131230764;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230765;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230766;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230767;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230768;
			
			public const int abc_cab_background_internal_bg = 2131230769;
			
			public const int abc_cab_background_top_material = 2131230770;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131230771;
			
			public const int abc_control_background_material = 2131230772;
			
			public const int abc_dialog_material_background = 2131230773;
			
			public const int abc_edit_text_material = 2131230774;
			
			public const int abc_ic_ab_back_material = 2131230775;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230776;
			
			public const int abc_ic_clear_material = 2131230777;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230778;
			
			public const int abc_ic_go_search_api_material = 2131230779;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230780;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230781;
			
			public const int abc_ic_menu_overflow_material = 2131230782;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230783;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230784;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131230785;
			
			public const int abc_ic_search_api_material = 2131230786;
			
			public const int abc_ic_voice_search_api_material = 2131230787;
			
			public const int abc_item_background_holo_dark = 2131230788;
			
			public const int abc_item_background_holo_light = 2131230789;
			
			public const int abc_list_divider_material = 2131230790;
			
			public const int abc_list_divider_mtrl_alpha = 2131230791;
			
			public const int abc_list_focused_holo = 2131230792;
			
			public const int abc_list_longpressed_holo = 2131230793;
			
			public const int abc_list_pressed_holo_dark = 2131230794;
			
			public const int abc_list_pressed_holo_light = 2131230795;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131230796;
			
			public const int abc_list_selector_background_transition_holo_light = 2131230797;
			
			public const int abc_list_selector_disabled_holo_dark = 2131230798;
			
			public const int abc_list_selector_disabled_holo_light = 2131230799;
			
			public const int abc_list_selector_holo_dark = 2131230800;
			
			public const int abc_list_selector_holo_light = 2131230801;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230802;
			
			public const int abc_popup_background_mtrl_mult = 2131230803;
			
			public const int abc_ratingbar_indicator_material = 2131230804;
			
			public const int abc_ratingbar_material = 2131230805;
			
			public const int abc_ratingbar_small_material = 2131230806;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230807;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230808;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230809;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131230810;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131230811;
			
			public const int abc_seekbar_thumb_material = 2131230812;
			
			public const int abc_seekbar_tick_mark_material = 2131230813;
			
			public const int abc_seekbar_track_material = 2131230814;
			
			public const int abc_spinner_mtrl_am_alpha = 2131230815;
			
			public const int abc_spinner_textfield_background_material = 2131230816;
			
			public const int abc_star_black_48dp = 2131230817;
			
			public const int abc_star_half_black_48dp = 2131230818;
			
			public const int abc_switch_thumb_material = 2131230819;
			
			public const int abc_switch_track_mtrl_alpha = 2131230820;
			
			public const int abc_tab_indicator_material = 2131230821;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131230822;
			
			public const int abc_text_cursor_material = 2131230823;
			
			public const int abc_text_select_handle_left_mtrl = 2131230824;
			
			public const int abc_text_select_handle_middle_mtrl = 2131230825;
			
			public const int abc_text_select_handle_right_mtrl = 2131230826;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131230827;
			
			public const int abc_textfield_default_mtrl_alpha = 2131230828;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230829;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131230830;
			
			public const int abc_textfield_search_material = 2131230831;
			
			public const int abc_vector_test = 2131230832;
			
			public const int avd_hide_password = 2131230833;
			
			public const int avd_show_password = 2131230834;
			
			public const int baseline_menu_white_24 = 2131230835;
			
			public const int btn_checkbox_checked_mtrl = 2131230836;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230837;
			
			public const int btn_checkbox_unchecked_mtrl = 2131230838;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230839;
			
			public const int btn_radio_off_mtrl = 2131230840;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131230841;
			
			public const int btn_radio_on_mtrl = 2131230842;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131230843;
			
			public const int common_full_open_on_phone = 2131230844;
			
			public const int common_google_signin_btn_icon_dark = 2131230845;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131230846;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131230847;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230848;
			
			public const int common_google_signin_btn_icon_disabled = 2131230849;
			
			public const int common_google_signin_btn_icon_light = 2131230850;
			
			public const int common_google_signin_btn_icon_light_focused = 2131230851;
			
			public const int common_google_signin_btn_icon_light_normal = 2131230852;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131230853;
			
			public const int common_google_signin_btn_text_dark = 2131230854;
			
			public const int common_google_signin_btn_text_dark_focused = 2131230855;
			
			public const int common_google_signin_btn_text_dark_normal = 2131230856;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131230857;
			
			public const int common_google_signin_btn_text_disabled = 2131230858;
			
			public const int common_google_signin_btn_text_light = 2131230859;
			
			public const int common_google_signin_btn_text_light_focused = 2131230860;
			
			public const int common_google_signin_btn_text_light_normal = 2131230861;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131230862;
			
			public const int custom_button = 2131230863;
			
			public const int custom_slider_track = 2131230864;
			
			public const int design_fab_background = 2131230865;
			
			public const int design_ic_visibility = 2131230866;
			
			public const int design_ic_visibility_off = 2131230867;
			
			public const int design_password_eye = 2131230868;
			
			public const int design_snackbar_background = 2131230869;
			
			public const int dotnet_bot = 2131230870;
			
			public const int fingerprint_dialog_error = 2131230871;
			
			public const int fingerprint_dialog_fp_icon = 2131230872;
			
			public const int gf_getfeedback_logo = 2131230873;
			
			public const int googleg_disabled_color_18 = 2131230874;
			
			public const int googleg_standard_color_18 = 2131230875;
			
			public const int gradient_arrow_down = 2131230876;
			
			public const int ic_clock_black_24dp = 2131230877;
			
			public const int ic_keyboard_black_24dp = 2131230878;
			
			public const int ic_m3_chip_check = 2131230879;
			
			public const int ic_m3_chip_checked_circle = 2131230880;
			
			public const int ic_m3_chip_close = 2131230881;
			
			public const int ic_mtrl_checked_circle = 2131230882;
			
			public const int ic_mtrl_chip_checked_black = 2131230883;
			
			public const int ic_mtrl_chip_checked_circle = 2131230884;
			
			public const int ic_mtrl_chip_close_circle = 2131230885;
			
			public const int icon = 2131230886;
			
			public const int image_background_blur_a = 2131230887;
			
			public const int image_background_blur_b = 2131230888;
			
			public const int image_background_blur_c = 2131230889;
			
			public const int image_background_phone_a = 2131230890;
			
			public const int image_background_phone_b = 2131230891;
			
			public const int image_background_phone_c = 2131230892;
			
			public const int image_background_phone_logged = 2131230893;
			
			public const int image_background_tracermanagement = 2131230894;
			
			public const int image_background_voucher = 2131230895;
			
			public const int image_deferreddebit_example = 2131230896;
			
			public const int image_deferreddebit_examplev2 = 2131230897;
			
			public const int logo = 2131230898;
			
			public const int logo_grn_faceid = 2131230899;
			
			public const int logo_lg = 2131230900;
			
			public const int logo_splash = 2131230901;
			
			public const int logo_store = 2131230902;
			
			public const int m3_appbar_background = 2131230903;
			
			public const int m3_popupmenu_background_overlay = 2131230904;
			
			public const int m3_radiobutton_ripple = 2131230905;
			
			public const int m3_selection_control_ripple = 2131230906;
			
			public const int m3_tabs_background = 2131230907;
			
			public const int m3_tabs_line_indicator = 2131230908;
			
			public const int m3_tabs_rounded_line_indicator = 2131230909;
			
			public const int m3_tabs_transparent_background = 2131230910;
			
			public const int material_cursor_drawable = 2131230911;
			
			public const int material_ic_calendar_black_24dp = 2131230912;
			
			public const int material_ic_clear_black_24dp = 2131230913;
			
			public const int material_ic_edit_black_24dp = 2131230914;
			
			public const int material_ic_keyboard_arrow_left_black_24dp = 2131230915;
			
			public const int material_ic_keyboard_arrow_next_black_24dp = 2131230916;
			
			public const int material_ic_keyboard_arrow_previous_black_24dp = 2131230917;
			
			public const int material_ic_keyboard_arrow_right_black_24dp = 2131230918;
			
			public const int material_ic_menu_arrow_down_black_24dp = 2131230919;
			
			public const int material_ic_menu_arrow_up_black_24dp = 2131230920;
			
			public const int maui_splash = 2131230921;
			
			public const int maui_splash_image = 2131230922;
			
			public const int mtrl_bottomsheet_drag_handle = 2131230923;
			
			public const int mtrl_checkbox_button = 2131230924;
			
			public const int mtrl_checkbox_button_checked_unchecked = 2131230925;
			
			public const int mtrl_checkbox_button_icon = 2131230926;
			
			public const int mtrl_checkbox_button_icon_checked_indeterminate = 2131230927;
			
			public const int mtrl_checkbox_button_icon_checked_unchecked = 2131230928;
			
			public const int mtrl_checkbox_button_icon_indeterminate_checked = 2131230929;
			
			public const int mtrl_checkbox_button_icon_indeterminate_unchecked = 2131230930;
			
			public const int mtrl_checkbox_button_icon_unchecked_checked = 2131230931;
			
			public const int mtrl_checkbox_button_icon_unchecked_indeterminate = 2131230932;
			
			public const int mtrl_checkbox_button_unchecked_checked = 2131230933;
			
			public const int mtrl_dialog_background = 2131230934;
			
			public const int mtrl_dropdown_arrow = 2131230935;
			
			public const int mtrl_ic_arrow_drop_down = 2131230936;
			
			public const int mtrl_ic_arrow_drop_up = 2131230937;
			
			public const int mtrl_ic_cancel = 2131230938;
			
			public const int mtrl_ic_check_mark = 2131230939;
			
			public const int mtrl_ic_checkbox_checked = 2131230940;
			
			public const int mtrl_ic_checkbox_unchecked = 2131230941;
			
			public const int mtrl_ic_error = 2131230942;
			
			public const int mtrl_ic_indeterminate = 2131230943;
			
			public const int mtrl_navigation_bar_item_background = 2131230944;
			
			public const int mtrl_popupmenu_background = 2131230945;
			
			public const int mtrl_popupmenu_background_overlay = 2131230946;
			
			public const int mtrl_switch_thumb = 2131230947;
			
			public const int mtrl_switch_thumb_checked = 2131230948;
			
			public const int mtrl_switch_thumb_checked_pressed = 2131230949;
			
			public const int mtrl_switch_thumb_checked_unchecked = 2131230950;
			
			public const int mtrl_switch_thumb_pressed = 2131230951;
			
			public const int mtrl_switch_thumb_pressed_checked = 2131230952;
			
			public const int mtrl_switch_thumb_pressed_unchecked = 2131230953;
			
			public const int mtrl_switch_thumb_unchecked = 2131230954;
			
			public const int mtrl_switch_thumb_unchecked_checked = 2131230955;
			
			public const int mtrl_switch_thumb_unchecked_pressed = 2131230956;
			
			public const int mtrl_switch_track = 2131230957;
			
			public const int mtrl_switch_track_decoration = 2131230958;
			
			public const int mtrl_tabs_default_indicator = 2131230959;
			
			public const int navigation_empty_icon = 2131230960;
			
			public const int notification_action_background = 2131230961;
			
			public const int notification_bg = 2131230962;
			
			public const int notification_bg_low = 2131230963;
			
			public const int notification_bg_low_normal = 2131230964;
			
			public const int notification_bg_low_pressed = 2131230965;
			
			public const int notification_bg_normal = 2131230966;
			
			public const int notification_bg_normal_pressed = 2131230967;
			
			public const int notification_icon_background = 2131230968;
			
			public const int notification_template_icon_bg = 2131230969;
			
			public const int notification_template_icon_low_bg = 2131230970;
			
			public const int notification_tile_bg = 2131230971;
			
			public const int notify_panel_notification_icon_bg = 2131230972;
			
			public const int picto_assistance_card_warning = 2131230973;
			
			public const int picto_assistance_documents = 2131230974;
			
			public const int picto_assistance_file_search = 2131230975;
			
			public const int picto_assistance_info_bubble = 2131230976;
			
			public const int picto_assistance_round_questionmark = 2131230977;
			
			public const int picto_assistance_speech_bubble = 2131230978;
			
			public const int picto_bar_chart = 2131230979;
			
			public const int picto_bl_basket = 2131230980;
			
			public const int picto_bl_billtag = 2131230981;
			
			public const int picto_bl_calendar_arrow = 2131230982;
			
			public const int picto_bl_clock = 2131230983;
			
			public const int picto_bl_creditcard = 2131230984;
			
			public const int picto_bl_info = 2131230985;
			
			public const int picto_bl_information = 2131230986;
			
			public const int picto_bl_pie_chart_quarter = 2131230987;
			
			public const int picto_bl_pl = 2131230988;
			
			public const int picto_blk_arrowdown = 2131230989;
			
			public const int picto_blk_burger = 2131230990;
			
			public const int picto_blk_chevron_right = 2131230991;
			
			public const int picto_blk_chevronleft = 2131230992;
			
			public const int picto_blk_close = 2131230993;
			
			public const int picto_blk_cog = 2131230994;
			
			public const int picto_blk_coin = 2131230995;
			
			public const int picto_blk_coins = 2131230996;
			
			public const int picto_blk_date = 2131230997;
			
			public const int picto_blk_dateplus14 = 2131230998;
			
			public const int picto_blk_dateplus30 = 2131230999;
			
			public const int picto_blk_euro_cut = 2131231000;
			
			public const int picto_blk_euro_recycle = 2131231001;
			
			public const int picto_blk_home = 2131231002;
			
			public const int picto_blk_info = 2131231003;
			
			public const int picto_blk_percent = 2131231004;
			
			public const int picto_blk_star = 2131231005;
			
			public const int picto_blk_user = 2131231006;
			
			public const int picto_blk_users = 2131231007;
			
			public const int picto_blue_circle_check = 2131231008;
			
			public const int picto_blue_fingerprint = 2131231009;
			
			public const int picto_btn_minuscircle = 2131231010;
			
			public const int picto_btn_pluscircle = 2131231011;
			
			public const int picto_business_shop = 2131231012;
			
			public const int picto_cash_advance_advantages = 2131231013;
			
			public const int picto_debit_mode_advantages = 2131231014;
			
			public const int picto_drkgry_x = 2131231015;
			
			public const int picto_euro_stack = 2131231016;
			
			public const int picto_girl_success = 2131231017;
			
			public const int picto_grn_addresscard = 2131231018;
			
			public const int picto_grn_arrowdown = 2131231019;
			
			public const int picto_grn_arrowright = 2131231020;
			
			public const int picto_grn_at = 2131231021;
			
			public const int picto_grn_atm = 2131231022;
			
			public const int picto_grn_bag = 2131231023;
			
			public const int picto_grn_bank = 2131231024;
			
			public const int picto_grn_bell = 2131231025;
			
			public const int picto_grn_bubble = 2131231026;
			
			public const int picto_grn_burger = 2131231027;
			
			public const int picto_grn_calendar = 2131231028;
			
			public const int picto_grn_calendar3x = 2131231029;
			
			public const int picto_grn_calendarcard = 2131231030;
			
			public const int picto_grn_card = 2131231031;
			
			public const int picto_grn_carddetail = 2131231032;
			
			public const int picto_grn_cart = 2131231033;
			
			public const int picto_grn_cashback = 2131231034;
			
			public const int picto_grn_check = 2131231035;
			
			public const int picto_grn_checkmark_lrg = 2131231036;
			
			public const int picto_grn_checkmark_tiny = 2131231037;
			
			public const int picto_grn_circlecheck = 2131231038;
			
			public const int picto_grn_clock_dashed = 2131231039;
			
			public const int picto_grn_coin = 2131231040;
			
			public const int picto_grn_coins = 2131231041;
			
			public const int picto_grn_configuration = 2131231042;
			
			public const int picto_grn_crayon = 2131231043;
			
			public const int picto_grn_date = 2131231044;
			
			public const int picto_grn_dateplus14 = 2131231045;
			
			public const int picto_grn_dateplus30 = 2131231046;
			
			public const int picto_grn_disableddocument = 2131231047;
			
			public const int picto_grn_document = 2131231048;
			
			public const int picto_grn_documentpen = 2131231049;
			
			public const int picto_grn_documents = 2131231050;
			
			public const int picto_grn_doublecoin_euro = 2131231051;
			
			public const int picto_grn_doubleeuro = 2131231052;
			
			public const int picto_grn_electronicmail = 2131231053;
			
			public const int picto_grn_eur_coins = 2131231054;
			
			public const int picto_grn_euro = 2131231055;
			
			public const int picto_grn_family = 2131231056;
			
			public const int picto_grn_family_hollow = 2131231057;
			
			public const int picto_grn_filledcart = 2131231058;
			
			public const int picto_grn_fingerprint = 2131231059;
			
			public const int picto_grn_foldercross = 2131231060;
			
			public const int picto_grn_fond = 2131231061;
			
			public const int picto_grn_friends = 2131231062;
			
			public const int picto_grn_gift = 2131231063;
			
			public const int picto_grn_gmp_user = 2131231064;
			
			public const int picto_grn_gmp_users = 2131231065;
			
			public const int picto_grn_graph = 2131231066;
			
			public const int picto_grn_home = 2131231067;
			
			public const int picto_grn_info = 2131231068;
			
			public const int picto_grn_info_hollow = 2131231069;
			
			public const int picto_grn_info_rect = 2131231070;
			
			public const int picto_grn_key = 2131231071;
			
			public const int picto_grn_laptop = 2131231072;
			
			public const int picto_grn_laptop_euro = 2131231073;
			
			public const int picto_grn_list = 2131231074;
			
			public const int picto_grn_lock = 2131231075;
			
			public const int picto_grn_lock_fingerprint = 2131231076;
			
			public const int picto_grn_mobile_clear = 2131231077;
			
			public const int picto_grn_mobilephone = 2131231078;
			
			public const int picto_grn_options = 2131231079;
			
			public const int picto_grn_pencil = 2131231080;
			
			public const int picto_grn_person = 2131231081;
			
			public const int picto_grn_phone = 2131231082;
			
			public const int picto_grn_phone_broken = 2131231083;
			
			public const int picto_grn_phone_euro = 2131231084;
			
			public const int picto_grn_phone_lock = 2131231085;
			
			public const int picto_grn_phone_secure = 2131231086;
			
			public const int picto_grn_phone_settings = 2131231087;
			
			public const int picto_grn_phone_success = 2131231088;
			
			public const int picto_grn_phoneringing = 2131231089;
			
			public const int picto_grn_pl = 2131231090;
			
			public const int picto_grn_plussign = 2131231091;
			
			public const int picto_grn_plussign_sml = 2131231092;
			
			public const int picto_grn_postal_sml = 2131231093;
			
			public const int picto_grn_postalmail = 2131231094;
			
			public const int picto_grn_prod_asssolution = 2131231095;
			
			public const int picto_grn_prod_cca = 2131231096;
			
			public const int picto_grn_prod_fin = 2131231097;
			
			public const int picto_grn_prod_fin_10 = 2131231098;
			
			public const int picto_grn_prod_fin_11 = 2131231099;
			
			public const int picto_grn_prod_fin_12 = 2131231100;
			
			public const int picto_grn_prod_fin_13 = 2131231101;
			
			public const int picto_grn_prod_fin_14 = 2131231102;
			
			public const int picto_grn_prod_fin_15 = 2131231103;
			
			public const int picto_grn_prod_fin_16 = 2131231104;
			
			public const int picto_grn_prod_fin_17 = 2131231105;
			
			public const int picto_grn_prod_fin_18 = 2131231106;
			
			public const int picto_grn_prod_fin_19 = 2131231107;
			
			public const int picto_grn_prod_fin_20 = 2131231108;
			
			public const int picto_grn_prod_fin_21 = 2131231109;
			
			public const int picto_grn_prod_fin_22 = 2131231110;
			
			public const int picto_grn_prod_fin_23 = 2131231111;
			
			public const int picto_grn_prod_fin_24 = 2131231112;
			
			public const int picto_grn_prod_fin_25 = 2131231113;
			
			public const int picto_grn_prod_fin_26 = 2131231114;
			
			public const int picto_grn_prod_fin_27 = 2131231115;
			
			public const int picto_grn_prod_fin_28 = 2131231116;
			
			public const int picto_grn_prod_fin_29 = 2131231117;
			
			public const int picto_grn_prod_fin_30 = 2131231118;
			
			public const int picto_grn_prod_fin_31 = 2131231119;
			
			public const int picto_grn_prod_fin_32 = 2131231120;
			
			public const int picto_grn_prod_fin_33 = 2131231121;
			
			public const int picto_grn_prod_fin_34 = 2131231122;
			
			public const int picto_grn_prod_fin_35 = 2131231123;
			
			public const int picto_grn_prod_fin_36 = 2131231124;
			
			public const int picto_grn_prod_fin_37 = 2131231125;
			
			public const int picto_grn_prod_fin_38 = 2131231126;
			
			public const int picto_grn_prod_fin_39 = 2131231127;
			
			public const int picto_grn_prod_fin_40 = 2131231128;
			
			public const int picto_grn_prod_fin_41 = 2131231129;
			
			public const int picto_grn_prod_fin_42 = 2131231130;
			
			public const int picto_grn_prod_fin_43 = 2131231131;
			
			public const int picto_grn_prod_fin_44 = 2131231132;
			
			public const int picto_grn_prod_fin_45 = 2131231133;
			
			public const int picto_grn_prod_fin_46 = 2131231134;
			
			public const int picto_grn_prod_fin_47 = 2131231135;
			
			public const int picto_grn_prod_fin_48 = 2131231136;
			
			public const int picto_grn_prod_fin_49 = 2131231137;
			
			public const int picto_grn_prod_fin_5 = 2131231138;
			
			public const int picto_grn_prod_fin_50 = 2131231139;
			
			public const int picto_grn_prod_fin_51 = 2131231140;
			
			public const int picto_grn_prod_fin_52 = 2131231141;
			
			public const int picto_grn_prod_fin_53 = 2131231142;
			
			public const int picto_grn_prod_fin_54 = 2131231143;
			
			public const int picto_grn_prod_fin_55 = 2131231144;
			
			public const int picto_grn_prod_fin_56 = 2131231145;
			
			public const int picto_grn_prod_fin_57 = 2131231146;
			
			public const int picto_grn_prod_fin_58 = 2131231147;
			
			public const int picto_grn_prod_fin_59 = 2131231148;
			
			public const int picto_grn_prod_fin_6 = 2131231149;
			
			public const int picto_grn_prod_fin_60 = 2131231150;
			
			public const int picto_grn_prod_fin_7 = 2131231151;
			
			public const int picto_grn_prod_fin_8 = 2131231152;
			
			public const int picto_grn_prod_fin_9 = 2131231153;
			
			public const int picto_grn_prod_fp_3 = 2131231154;
			
			public const int picto_grn_prod_fp_4 = 2131231155;
			
			public const int picto_grn_prod_gmp = 2131231156;
			
			public const int picto_grn_prod_pl = 2131231157;
			
			public const int picto_grn_prod_pp = 2131231158;
			
			public const int picto_grn_prod_rcd = 2131231159;
			
			public const int picto_grn_prod_rcp = 2131231160;
			
			public const int picto_grn_prod_sm_cca = 2131231161;
			
			public const int picto_grn_prod_sm_error_fp_3 = 2131231162;
			
			public const int picto_grn_prod_sm_error_fp_4 = 2131231163;
			
			public const int picto_grn_prod_sm_error_pp = 2131231164;
			
			public const int picto_grn_prod_sm_error_rcd = 2131231165;
			
			public const int picto_grn_prod_sm_error_rcp = 2131231166;
			
			public const int picto_grn_prod_sm_fin = 2131231167;
			
			public const int picto_grn_prod_sm_fp_3 = 2131231168;
			
			public const int picto_grn_prod_sm_fp_4 = 2131231169;
			
			public const int picto_grn_prod_sm_gmp = 2131231170;
			
			public const int picto_grn_prod_sm_pp = 2131231171;
			
			public const int picto_grn_prod_sm_rcd = 2131231172;
			
			public const int picto_grn_prod_sm_rcp = 2131231173;
			
			public const int picto_grn_rib = 2131231174;
			
			public const int picto_grn_rushed_watch = 2131231175;
			
			public const int picto_grn_search = 2131231176;
			
			public const int picto_grn_settings = 2131231177;
			
			public const int picto_grn_shield = 2131231178;
			
			public const int picto_grn_smile = 2131231179;
			
			public const int picto_grn_sms = 2131231180;
			
			public const int picto_grn_star = 2131231181;
			
			public const int picto_grn_stopwatch = 2131231182;
			
			public const int picto_grn_success = 2131231183;
			
			public const int picto_grn_success_filled = 2131231184;
			
			public const int picto_grn_supply = 2131231185;
			
			public const int picto_grn_telephone = 2131231186;
			
			public const int picto_grn_theft = 2131231187;
			
			public const int picto_grn_thumbsup = 2131231188;
			
			public const int picto_grn_timer = 2131231189;
			
			public const int picto_grn_triplecoineuro = 2131231190;
			
			public const int picto_grn_user = 2131231191;
			
			public const int picto_grn_users = 2131231192;
			
			public const int picto_gry_abandonn = 2131231193;
			
			public const int picto_gry_addresscard = 2131231194;
			
			public const int picto_gry_arrow = 2131231195;
			
			public const int picto_gry_arrowdown = 2131231196;
			
			public const int picto_gry_arrowright = 2131231197;
			
			public const int picto_gry_backspace = 2131231198;
			
			public const int picto_gry_bank = 2131231199;
			
			public const int picto_gry_bubble = 2131231200;
			
			public const int picto_gry_calendar = 2131231201;
			
			public const int picto_gry_card_alert = 2131231202;
			
			public const int picto_gry_card_internet = 2131231203;
			
			public const int picto_gry_card_keylock = 2131231204;
			
			public const int picto_gry_card_lockwithdots = 2131231205;
			
			public const int picto_gry_card_success = 2131231206;
			
			public const int picto_gry_carddetail = 2131231207;
			
			public const int picto_gry_chat = 2131231208;
			
			public const int picto_gry_chevron = 2131231209;
			
			public const int picto_gry_chevrondown = 2131231210;
			
			public const int picto_gry_chevronright = 2131231211;
			
			public const int picto_gry_chevronup = 2131231212;
			
			public const int picto_gry_close = 2131231213;
			
			public const int picto_gry_cog = 2131231214;
			
			public const int picto_gry_contactinfo = 2131231215;
			
			public const int picto_gry_contactless = 2131231216;
			
			public const int picto_gry_crossed_search = 2131231217;
			
			public const int picto_gry_document = 2131231218;
			
			public const int picto_gry_documents = 2131231219;
			
			public const int picto_gry_electronicmail = 2131231220;
			
			public const int picto_gry_euro = 2131231221;
			
			public const int picto_gry_eye = 2131231222;
			
			public const int picto_gry_feedback = 2131231223;
			
			public const int picto_gry_fingerprint = 2131231224;
			
			public const int picto_gry_gif_spinner = 2131231225;
			
			public const int picto_gry_grn_fingerprint_expired = 2131231226;
			
			public const int picto_gry_grn_record = 2131231227;
			
			public const int picto_gry_headerarrowdown = 2131231228;
			
			public const int picto_gry_home = 2131231229;
			
			public const int picto_gry_i = 2131231230;
			
			public const int picto_gry_info = 2131231231;
			
			public const int picto_gry_info_rect = 2131231232;
			
			public const int picto_gry_infobubble = 2131231233;
			
			public const int picto_gry_keyshield = 2131231234;
			
			public const int picto_gry_landline = 2131231235;
			
			public const int picto_gry_list = 2131231236;
			
			public const int picto_gry_lock = 2131231237;
			
			public const int picto_gry_logout = 2131231238;
			
			public const int picto_gry_mobile = 2131231239;
			
			public const int picto_gry_mobile24 = 2131231240;
			
			public const int picto_gry_mobilephone = 2131231241;
			
			public const int picto_gry_mobilephonewarning = 2131231242;
			
			public const int picto_gry_nextwithdrawalcircle = 2131231243;
			
			public const int picto_gry_nocard = 2131231244;
			
			public const int picto_gry_nodocuments = 2131231245;
			
			public const int picto_gry_noeye = 2131231246;
			
			public const int picto_gry_noinstallments = 2131231247;
			
			public const int picto_gry_nolist = 2131231248;
			
			public const int picto_gry_notif = 2131231249;
			
			public const int picto_gry_novoucher = 2131231250;
			
			public const int picto_gry_nowithdrawals = 2131231251;
			
			public const int picto_gry_operations = 2131231252;
			
			public const int picto_gry_options = 2131231253;
			
			public const int picto_gry_pencil = 2131231254;
			
			public const int picto_gry_phone24 = 2131231255;
			
			public const int picto_gry_postaladdress = 2131231256;
			
			public const int picto_gry_prod_cca = 2131231257;
			
			public const int picto_gry_prod_fin = 2131231258;
			
			public const int picto_gry_prod_fp_3 = 2131231259;
			
			public const int picto_gry_prod_fp_4 = 2131231260;
			
			public const int picto_gry_prod_gmp = 2131231261;
			
			public const int picto_gry_prod_pl = 2131231262;
			
			public const int picto_gry_prod_pp = 2131231263;
			
			public const int picto_gry_prod_rcd = 2131231264;
			
			public const int picto_gry_prod_rcp = 2131231265;
			
			public const int picto_gry_question = 2131231266;
			
			public const int picto_gry_record = 2131231267;
			
			public const int picto_gry_rush_clock = 2131231268;
			
			public const int picto_gry_search = 2131231269;
			
			public const int picto_gry_shieldlock = 2131231270;
			
			public const int picto_gry_sms = 2131231271;
			
			public const int picto_gry_speechbubbles = 2131231272;
			
			public const int picto_gry_spinner = 2131231273;
			
			public const int picto_gry_star = 2131231274;
			
			public const int picto_gry_supply = 2131231275;
			
			public const int picto_gry_time = 2131231276;
			
			public const int picto_gry_timelines = 2131231277;
			
			public const int picto_gry_trianglexclamation = 2131231278;
			
			public const int picto_gry_umbrella = 2131231279;
			
			public const int picto_gry_user = 2131231280;
			
			public const int picto_gry_x = 2131231281;
			
			public const int picto_info_round = 2131231282;
			
			public const int picto_lghtgry_novoucher = 2131231283;
			
			public const int picto_lgtbl_calendar = 2131231284;
			
			public const int picto_lgtbl_trolley = 2131231285;
			
			public const int picto_no_document = 2131231286;
			
			public const int picto_number_ineedmoney = 2131231287;
			
			public const int picto_org_attention = 2131231288;
			
			public const int picto_org_info_rect = 2131231289;
			
			public const int picto_orng_barnote = 2131231290;
			
			public const int picto_orng_piggybank = 2131231291;
			
			public const int picto_orng_trianglexclamation = 2131231292;
			
			public const int picto_payments_line = 2131231293;
			
			public const int picto_payments_line_large = 2131231294;
			
			public const int picto_payments_three_lines = 2131231295;
			
			public const int picto_phone_notif = 2131231296;
			
			public const int picto_piechart_decrease = 2131231297;
			
			public const int picto_piechart_increase = 2131231298;
			
			public const int picto_pnk_creditcard = 2131231299;
			
			public const int picto_pnk_euro = 2131231300;
			
			public const int picto_pnk_eurosign = 2131231301;
			
			public const int picto_price_tag = 2131231302;
			
			public const int picto_prp_info_rect = 2131231303;
			
			public const int picto_radiobutton_active = 2131231304;
			
			public const int picto_radiobutton_inactive = 2131231305;
			
			public const int picto_rect_skewed_yellow = 2131231306;
			
			public const int picto_red_alert = 2131231307;
			
			public const int picto_red_exclamation = 2131231308;
			
			public const int picto_red_exclamation_v2 = 2131231309;
			
			public const int picto_red_fingerprint = 2131231310;
			
			public const int picto_red_poubelle = 2131231311;
			
			public const int picto_red_trash = 2131231312;
			
			public const int picto_red_triangleexclamationcard = 2131231313;
			
			public const int picto_red_trianglexclamation = 2131231314;
			
			public const int picto_round_questionmark = 2131231315;
			
			public const int picto_slider_minus = 2131231316;
			
			public const int picto_slider_plus = 2131231317;
			
			public const int picto_slider_thumb = 2131231318;
			
			public const int picto_tcc_advantages_card = 2131231319;
			
			public const int picto_text_bubble = 2131231320;
			
			public const int picto_timer = 2131231321;
			
			public const int picto_topband = 2131231322;
			
			public const int picto_user = 2131231323;
			
			public const int picto_vplus_advantages = 2131231324;
			
			public const int picto_wht_bars = 2131231325;
			
			public const int picto_wht_chevronleft = 2131231326;
			
			public const int picto_wht_circlecheck = 2131231327;
			
			public const int picto_wht_close = 2131231328;
			
			public const int picto_wht_cross = 2131231329;
			
			public const int picto_wht_dots = 2131231330;
			
			public const int picto_wht_handwave = 2131231331;
			
			public const int picto_wht_keylock = 2131231332;
			
			public const int picto_wht_logo = 2131231333;
			
			public const int picto_wht_question = 2131231334;
			
			public const int picto_wht_search = 2131231335;
			
			public const int picto_wht_time = 2131231336;
			
			public const int picto_wht_title_logo = 2131231337;
			
			public const int picto_wht_trianglexclamation = 2131231338;
			
			public const int picto_wht_valid = 2131231339;
			
			public const int picto_wht_valid_small = 2131231340;
			
			public const int picto_wht_valid_sml = 2131231341;
			
			public const int rounded_edit_text = 2131231342;
			
			public const int safp_custom_rounded_dialog = 2131231343;
			
			public const int speech_bubble_point = 2131231344;
			
			public const int svgicon10x = 2131231345;
			
			public const int svgicon11x = 2131231346;
			
			public const int svgicon12x = 2131231347;
			
			public const int svgicon13x = 2131231348;
			
			public const int svgicon14x = 2131231349;
			
			public const int svgicon15x = 2131231350;
			
			public const int svgicon16x = 2131231351;
			
			public const int svgicon17x = 2131231352;
			
			public const int svgicon18x = 2131231353;
			
			public const int svgicon19x = 2131231354;
			
			public const int svgicon20x = 2131231355;
			
			public const int svgicon21x = 2131231356;
			
			public const int svgicon22x = 2131231357;
			
			public const int svgicon23x = 2131231358;
			
			public const int svgicon24x = 2131231359;
			
			public const int svgicon25x = 2131231360;
			
			public const int svgicon26x = 2131231361;
			
			public const int svgicon27x = 2131231362;
			
			public const int svgicon28x = 2131231363;
			
			public const int svgicon29x = 2131231364;
			
			public const int svgicon30x = 2131231365;
			
			public const int svgicon31x = 2131231366;
			
			public const int svgicon32x = 2131231367;
			
			public const int svgicon33x = 2131231368;
			
			public const int svgicon34x = 2131231369;
			
			public const int svgicon35x = 2131231370;
			
			public const int svgicon36x = 2131231371;
			
			public const int svgicon37x = 2131231372;
			
			public const int svgicon38x = 2131231373;
			
			public const int svgicon39x = 2131231374;
			
			public const int svgicon3x = 2131231375;
			
			public const int svgicon40x = 2131231376;
			
			public const int svgicon41x = 2131231377;
			
			public const int svgicon42x = 2131231378;
			
			public const int svgicon43x = 2131231379;
			
			public const int svgicon44x = 2131231380;
			
			public const int svgicon45x = 2131231381;
			
			public const int svgicon46x = 2131231382;
			
			public const int svgicon47x = 2131231383;
			
			public const int svgicon48x = 2131231384;
			
			public const int svgicon49x = 2131231385;
			
			public const int svgicon4x = 2131231386;
			
			public const int svgicon50x = 2131231387;
			
			public const int svgicon51x = 2131231388;
			
			public const int svgicon52x = 2131231389;
			
			public const int svgicon53x = 2131231390;
			
			public const int svgicon54x = 2131231391;
			
			public const int svgicon55x = 2131231392;
			
			public const int svgicon56x = 2131231393;
			
			public const int svgicon57x = 2131231394;
			
			public const int svgicon58x = 2131231395;
			
			public const int svgicon59x = 2131231396;
			
			public const int svgicon5x = 2131231397;
			
			public const int svgicon60x = 2131231398;
			
			public const int svgicon6x = 2131231399;
			
			public const int svgicon7x = 2131231400;
			
			public const int svgicon8x = 2131231401;
			
			public const int svgicon9x = 2131231402;
			
			public const int test_level_drawable = 2131231403;
			
			public const int tooltip_frame_dark = 2131231404;
			
			public const int tooltip_frame_light = 2131231405;
			
			public const int ub_arrow_drop_down = 2131231406;
			
			public const int ub_banner_shadow_bottom = 2131231407;
			
			public const int ub_banner_shadow_bottom_line = 2131231408;
			
			public const int ub_banner_shadow_top = 2131231409;
			
			public const int ub_banner_shadow_top_line = 2131231410;
			
			public const int ub_button_screenshot_add = 2131231411;
			
			public const int ub_checkbox_mark = 2131231412;
			
			public const int ub_checkbox_selected = 2131231413;
			
			public const int ub_checkbox_unselected = 2131231414;
			
			public const int ub_color_picker_item = 2131231415;
			
			public const int ub_ic_camera = 2131231416;
			
			public const int ub_ic_check_confirm = 2131231417;
			
			public const int ub_ic_close = 2131231418;
			
			public const int ub_ic_pencil = 2131231419;
			
			public const int ub_ic_photo_gallery = 2131231420;
			
			public const int ub_ic_trash = 2131231421;
			
			public const int ub_ic_trash_close = 2131231422;
			
			public const int ub_ic_trash_open = 2131231423;
			
			public const int ub_ic_undo = 2131231424;
			
			public const int ub_marker_color = 2131231425;
			
			public const int ub_marker_inactive = 2131231426;
			
			public const int ub_marker_outline = 2131231427;
			
			public const int ub_mood_1 = 2131231428;
			
			public const int ub_mood_2 = 2131231429;
			
			public const int ub_mood_3 = 2131231430;
			
			public const int ub_mood_4 = 2131231431;
			
			public const int ub_mood_5 = 2131231432;
			
			public const int ub_mood_bmp_1 = 2131231433;
			
			public const int ub_mood_bmp_2 = 2131231434;
			
			public const int ub_mood_bmp_3 = 2131231435;
			
			public const int ub_mood_bmp_4 = 2131231436;
			
			public const int ub_mood_bmp_5 = 2131231437;
			
			public const int ub_pencil_color = 2131231438;
			
			public const int ub_pencil_inactive = 2131231439;
			
			public const int ub_pencil_outline = 2131231440;
			
			public const int ub_shape_oval = 2131231441;
			
			public const int ub_slider_view_thumb = 2131231442;
			
			public const int ub_star_bar = 2131231443;
			
			public const int ub_star_blank = 2131231444;
			
			public const int ub_star_empty = 2131231445;
			
			public const int ub_star_full = 2131231446;
			
			public const int visuel_faceid = 2131231447;
			
			public const int visuel_fingerprint_l = 2131231448;
			
			public const int visuel_fingerprint_m = 2131231449;
			
			public const int visuel_girl_line = 2131231450;
			
			public const int visuel_girl_success = 2131231451;
			
			public const int visuel_phone_notification = 2131231452;
			
			public const int visuel_touchid_l = 2131231453;
			
			public const int visuel_touchid_m = 2131231454;
		}
	}
}
#pragma warning restore 1591
