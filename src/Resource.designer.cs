#pragma warning disable 1591

namespace s_plus_1_3
{
	public partial class Resource
	{
		public class Drawable
		{
			public const int _CameraX = 2130837504;
			
			public const int _IconXX = 2130837505;
			
			public const int _Left = 2130837506;
			
			public const int _Off = 2130837507;
			
			public const int _On = 2130837508;
			
			public const int _Right = 2130837509;
			
			public const int abc_ab_share_pack_mtrl_alpha = 2130837510;
			
			public const int abc_btn_borderless_material = 2130837511;
			
			public const int abc_btn_check_material = 2130837512;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2130837513;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2130837514;
			
			public const int abc_btn_default_mtrl_shape = 2130837515;
			
			public const int abc_btn_radio_material = 2130837516;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837517;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837518;
			
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837519;
			
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837520;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837521;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837522;
			
			public const int abc_cab_background_internal_bg = 2130837523;
			
			public const int abc_cab_background_top_material = 2130837524;
			
			public const int abc_cab_background_top_mtrl_alpha = 2130837525;
			
			public const int abc_dialog_material_background_dark = 2130837526;
			
			public const int abc_dialog_material_background_light = 2130837527;
			
			public const int abc_edit_text_material = 2130837528;
			
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837529;
			
			public const int abc_ic_clear_mtrl_alpha = 2130837530;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837531;
			
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837532;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837533;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837534;
			
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837535;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837536;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837537;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2130837538;
			
			public const int abc_ic_search_api_mtrl_alpha = 2130837539;
			
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837540;
			
			public const int abc_item_background_holo_dark = 2130837541;
			
			public const int abc_item_background_holo_light = 2130837542;
			
			public const int abc_list_divider_mtrl_alpha = 2130837543;
			
			public const int abc_list_focused_holo = 2130837544;
			
			public const int abc_list_longpressed_holo = 2130837545;
			
			public const int abc_list_pressed_holo_dark = 2130837546;
			
			public const int abc_list_pressed_holo_light = 2130837547;
			
			public const int abc_list_selector_background_transition_holo_dark = 2130837548;
			
			public const int abc_list_selector_background_transition_holo_light = 2130837549;
			
			public const int abc_list_selector_disabled_holo_dark = 2130837550;
			
			public const int abc_list_selector_disabled_holo_light = 2130837551;
			
			public const int abc_list_selector_holo_dark = 2130837552;
			
			public const int abc_list_selector_holo_light = 2130837553;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837554;
			
			public const int abc_popup_background_mtrl_mult = 2130837555;
			
			public const int abc_ratingbar_full_material = 2130837556;
			
			public const int abc_spinner_mtrl_am_alpha = 2130837557;
			
			public const int abc_spinner_textfield_background_material = 2130837558;
			
			public const int abc_switch_thumb_material = 2130837559;
			
			public const int abc_switch_track_mtrl_alpha = 2130837560;
			
			public const int abc_tab_indicator_material = 2130837561;
			
			public const int abc_tab_indicator_mtrl_alpha = 2130837562;
			
			public const int abc_text_cursor_mtrl_alpha = 2130837563;
			
			public const int abc_textfield_activated_mtrl_alpha = 2130837564;
			
			public const int abc_textfield_default_mtrl_alpha = 2130837565;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837566;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2130837567;
			
			public const int abc_textfield_search_material = 2130837568;
			
			public const int cast_ic_notification_0 = 2130837569;
			
			public const int cast_ic_notification_1 = 2130837570;
			
			public const int cast_ic_notification_2 = 2130837571;
			
			public const int cast_ic_notification_connecting = 2130837572;
			
			public const int cast_ic_notification_on = 2130837573;
			
			public const int common_full_open_on_phone = 2130837574;
			
			public const int common_ic_googleplayservices = 2130837575;
			
			public const int common_signin_btn_icon_dark = 2130837576;
			
			public const int common_signin_btn_icon_disabled_dark = 2130837577;
			
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837578;
			
			public const int common_signin_btn_icon_disabled_focus_light = 2130837579;
			
			public const int common_signin_btn_icon_disabled_light = 2130837580;
			
			public const int common_signin_btn_icon_focus_dark = 2130837581;
			
			public const int common_signin_btn_icon_focus_light = 2130837582;
			
			public const int common_signin_btn_icon_light = 2130837583;
			
			public const int common_signin_btn_icon_normal_dark = 2130837584;
			
			public const int common_signin_btn_icon_normal_light = 2130837585;
			
			public const int common_signin_btn_icon_pressed_dark = 2130837586;
			
			public const int common_signin_btn_icon_pressed_light = 2130837587;
			
			public const int common_signin_btn_text_dark = 2130837588;
			
			public const int common_signin_btn_text_disabled_dark = 2130837589;
			
			public const int common_signin_btn_text_disabled_focus_dark = 2130837590;
			
			public const int common_signin_btn_text_disabled_focus_light = 2130837591;
			
			public const int common_signin_btn_text_disabled_light = 2130837592;
			
			public const int common_signin_btn_text_focus_dark = 2130837593;
			
			public const int common_signin_btn_text_focus_light = 2130837594;
			
			public const int common_signin_btn_text_light = 2130837595;
			
			public const int common_signin_btn_text_normal_dark = 2130837596;
			
			public const int common_signin_btn_text_normal_light = 2130837597;
			
			public const int common_signin_btn_text_pressed_dark = 2130837598;
			
			public const int common_signin_btn_text_pressed_light = 2130837599;
			
			public const int ic_cast_dark = 2130837600;
			
			public const int ic_cast_disabled_light = 2130837601;
			
			public const int ic_cast_light = 2130837602;
			
			public const int ic_cast_off_light = 2130837603;
			
			public const int ic_cast_on_0_light = 2130837604;
			
			public const int ic_cast_on_1_light = 2130837605;
			
			public const int ic_cast_on_2_light = 2130837606;
			
			public const int ic_cast_on_light = 2130837607;
			
			public const int ic_media_pause = 2130837608;
			
			public const int ic_media_play = 2130837609;
			
			public const int ic_media_route_disabled_mono_dark = 2130837610;
			
			public const int ic_media_route_off_mono_dark = 2130837611;
			
			public const int ic_media_route_on_0_mono_dark = 2130837612;
			
			public const int ic_media_route_on_1_mono_dark = 2130837613;
			
			public const int ic_media_route_on_2_mono_dark = 2130837614;
			
			public const int ic_media_route_on_mono_dark = 2130837615;
			
			public const int ic_pause_dark = 2130837616;
			
			public const int ic_pause_light = 2130837617;
			
			public const int ic_play_dark = 2130837618;
			
			public const int ic_play_light = 2130837619;
			
			public const int ic_plusone_medium_off_client = 2130837620;
			
			public const int ic_plusone_small_off_client = 2130837621;
			
			public const int ic_plusone_standard_off_client = 2130837622;
			
			public const int ic_plusone_tall_off_client = 2130837623;
			
			public const int ic_setting_dark = 2130837624;
			
			public const int ic_setting_light = 2130837625;
			
			public const int Icon = 2130837626;
			
			public const int mr_ic_audio_vol = 2130837627;
			
			public const int mr_ic_media_route_connecting_mono_dark = 2130837628;
			
			public const int mr_ic_media_route_connecting_mono_light = 2130837629;
			
			public const int mr_ic_media_route_mono_dark = 2130837630;
			
			public const int mr_ic_media_route_mono_light = 2130837631;
			
			public const int mr_ic_pause_dark = 2130837632;
			
			public const int mr_ic_pause_light = 2130837633;
			
			public const int mr_ic_play_dark = 2130837634;
			
			public const int mr_ic_play_light = 2130837635;
			
			public const int mr_ic_settings_dark = 2130837636;
			
			public const int mr_ic_settings_light = 2130837637;
			
			public const int powered_by_google_dark = 2130837638;
			
			public const int powered_by_google_light = 2130837639;
			
			public const int notification_template_icon_bg = 2130837640;
			
			static Drawable()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			public const int RelativeLayoutMain = 2131296358;
			
			public const int action0 = 2131296384;
			
			public const int action_bar = 2131296343;
			
			public const int action_bar_activity_content = 2131296257;
			
			public const int action_bar_container = 2131296342;
			
			public const int action_bar_root = 2131296338;
			
			public const int action_bar_spinner = 2131296258;
			
			public const int action_bar_subtitle = 2131296315;
			
			public const int action_bar_title = 2131296314;
			
			public const int action_context_bar = 2131296344;
			
			public const int action_divider = 2131296388;
			
			public const int action_menu_divider = 2131296259;
			
			public const int action_menu_presenter = 2131296260;
			
			public const int action_mode_bar = 2131296340;
			
			public const int action_mode_bar_stub = 2131296339;
			
			public const int action_mode_close_button = 2131296316;
			
			public const int activity_chooser_view_content = 2131296317;
			
			public const int adView = 2131296368;
			
			public const int adjust_height = 2131296289;
			
			public const int adjust_width = 2131296290;
			
			public const int alertTitle = 2131296327;
			
			public const int always = 2131296302;
			
			public const int art = 2131296375;
			
			public const int beginning = 2131296299;
			
			public const int book_now = 2131296276;
			
			public const int buttonPanel = 2131296333;
			
			public const int buttons = 2131296381;
			
			public const int buyButton = 2131296272;
			
			public const int buy_now = 2131296277;
			
			public const int buy_with_google = 2131296278;
			
			public const int cancel_action = 2131296385;
			
			public const int cast_notification_id = 2131296256;
			
			public const int checkbox = 2131296335;
			
			public const int chronometer = 2131296391;
			
			public const int classic = 2131296280;
			
			public const int collapseActionView = 2131296303;
			
			public const int contentPanel = 2131296328;
			
			public const int custom = 2131296332;
			
			public const int customPanel = 2131296331;
			
			public const int decor_content_parent = 2131296341;
			
			public const int default_activity_button = 2131296320;
			
			public const int default_control_frame = 2131296374;
			
			public const int dialog = 2131296307;
			
			public const int disableHome = 2131296293;
			
			public const int disconnect = 2131296382;
			
			public const int donate_with_google = 2131296279;
			
			public const int dropdown = 2131296308;
			
			public const int edit_query = 2131296345;
			
			public const int end = 2131296300;
			
			public const int end_padder = 2131296396;
			
			public const int expand_activities_button = 2131296318;
			
			public const int expanded_menu = 2131296334;
			
			public const int grayscale = 2131296281;
			
			public const int holo_dark = 2131296266;
			
			public const int holo_light = 2131296267;
			
			public const int home = 2131296261;
			
			public const int homeAsUp = 2131296294;
			
			public const int hybrid = 2131296285;
			
			public const int icon = 2131296322;
			
			public const int ifRoom = 2131296304;
			
			public const int image = 2131296319;
			
			public const int imageViewFlashButton = 2131296362;
			
			public const int imageViewLeft = 2131296363;
			
			public const int imageViewRight = 2131296364;
			
			public const int imageViewtakePhotoButton = 2131296365;
			
			public const int imageViewtakePhotoButtonLeft = 2131296366;
			
			public const int info = 2131296395;
			
			public const int line1 = 2131296389;
			
			public const int line3 = 2131296393;
			
			public const int listMode = 2131296291;
			
			public const int list_item = 2131296321;
			
			public const int match_parent = 2131296274;
			
			public const int media_actions = 2131296387;
			
			public const int media_route_control_frame = 2131296373;
			
			public const int media_route_list = 2131296369;
			
			public const int media_route_volume_layout = 2131296379;
			
			public const int media_route_volume_slider = 2131296380;
			
			public const int middle = 2131296301;
			
			public const int monochrome = 2131296282;
			
			public const int multiply = 2131296309;
			
			public const int never = 2131296305;
			
			public const int none = 2131296283;
			
			public const int normal = 2131296286;
			
			public const int parentPanel = 2131296324;
			
			public const int play_pause = 2131296376;
			
			public const int production = 2131296268;
			
			public const int progress_circular = 2131296262;
			
			public const int progress_horizontal = 2131296263;
			
			public const int radio = 2131296337;
			
			public const int route_name = 2131296371;
			
			public const int sandbox = 2131296269;
			
			public const int satellite = 2131296287;
			
			public const int screen = 2131296310;
			
			public const int scrollView = 2131296329;
			
			public const int search_badge = 2131296347;
			
			public const int search_bar = 2131296346;
			
			public const int search_button = 2131296348;
			
			public const int search_close_btn = 2131296353;
			
			public const int search_edit_frame = 2131296349;
			
			public const int search_go_btn = 2131296355;
			
			public const int search_mag_icon = 2131296350;
			
			public const int search_plate = 2131296351;
			
			public const int search_src_text = 2131296352;
			
			public const int search_voice_btn = 2131296356;
			
			public const int seekBarLeft = 2131296361;
			
			public const int seekBarRight = 2131296360;
			
			public const int select_dialog_listview = 2131296357;
			
			public const int selectionDetails = 2131296273;
			
			public const int settings = 2131296372;
			
			public const int shortcut = 2131296336;
			
			public const int showCustom = 2131296295;
			
			public const int showHome = 2131296296;
			
			public const int showTitle = 2131296297;
			
			public const int slide = 2131296284;
			
			public const int split_action_bar = 2131296264;
			
			public const int src_atop = 2131296311;
			
			public const int src_in = 2131296312;
			
			public const int src_over = 2131296313;
			
			public const int status_bar_latest_event_content = 2131296386;
			
			public const int stop = 2131296383;
			
			public const int strict_sandbox = 2131296270;
			
			public const int submit_area = 2131296354;
			
			public const int subtitle = 2131296378;
			
			public const int tabMode = 2131296292;
			
			public const int terrain = 2131296288;
			
			public const int test = 2131296271;
			
			public const int text = 2131296394;
			
			public const int text2 = 2131296392;
			
			public const int textSpacerNoButtons = 2131296330;
			
			public const int textViewSaved = 2131296367;
			
			public const int text_wrapper = 2131296377;
			
			public const int textureViewCameraView = 2131296359;
			
			public const int time = 2131296390;
			
			public const int title = 2131296323;
			
			public const int title_bar = 2131296370;
			
			public const int title_template = 2131296326;
			
			public const int topPanel = 2131296325;
			
			public const int up = 2131296265;
			
			public const int useLogo = 2131296298;
			
			public const int withText = 2131296306;
			
			public const int wrap_content = 2131296275;
			
			static Id()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			public const int abc_config_activityDefaultDur = 2131361794;
			
			public const int abc_config_activityShortDur = 2131361795;
			
			public const int abc_max_action_buttons = 2131361793;
			
			public const int cancel_button_image_alpha = 2131361796;
			
			public const int google_play_services_version = 2131361792;
			
			public const int status_bar_notification_info_maxnum = 2131361797;
			
			static Integer()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			public const int abc_action_bar_title_item = 2130903040;
			
			public const int abc_action_bar_up_container = 2130903041;
			
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			public const int abc_action_menu_item_layout = 2130903043;
			
			public const int abc_action_menu_layout = 2130903044;
			
			public const int abc_action_mode_bar = 2130903045;
			
			public const int abc_action_mode_close_item_material = 2130903046;
			
			public const int abc_activity_chooser_view = 2130903047;
			
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			public const int abc_alert_dialog_material = 2130903049;
			
			public const int abc_dialog_title_material = 2130903050;
			
			public const int abc_expanded_menu_layout = 2130903051;
			
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			public const int abc_list_menu_item_icon = 2130903053;
			
			public const int abc_list_menu_item_layout = 2130903054;
			
			public const int abc_list_menu_item_radio = 2130903055;
			
			public const int abc_popup_menu_item_layout = 2130903056;
			
			public const int abc_screen_content_include = 2130903057;
			
			public const int abc_screen_simple = 2130903058;
			
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			public const int abc_screen_toolbar = 2130903060;
			
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			public const int abc_search_view = 2130903062;
			
			public const int abc_select_dialog_material = 2130903063;
			
			public const int abc_simple_dropdown_hint = 2130903064;
			
			public const int Main = 2130903065;
			
			public const int mr_media_route_chooser_dialog = 2130903066;
			
			public const int mr_media_route_controller_material_dialog_b = 2130903067;
			
			public const int mr_media_route_list_item = 2130903068;
			
			public const int notification_media_action = 2130903069;
			
			public const int notification_media_cancel_action = 2130903070;
			
			public const int notification_template_big_media = 2130903071;
			
			public const int notification_template_big_media_narrow = 2130903072;
			
			public const int notification_template_lines = 2130903073;
			
			public const int notification_template_media = 2130903074;
			
			public const int notification_template_part_chronometer = 2130903075;
			
			public const int notification_template_part_time = 2130903076;
			
			public const int select_dialog_item_material = 2130903077;
			
			public const int select_dialog_multichoice_material = 2130903078;
			
			public const int select_dialog_singlechoice_material = 2130903079;
			
			public const int support_simple_spinner_dropdown_item = 2130903080;
			
			static Layout()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			public const int gtm_analytics = 2131034112;
			
			static Raw()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			public const int abc_action_bar_home_description = 2131165238;
			
			public const int abc_action_bar_home_description_format = 2131165251;
			
			public const int abc_action_bar_home_subtitle_description_format = 2131165252;
			
			public const int abc_action_bar_up_description = 2131165239;
			
			public const int abc_action_menu_overflow_description = 2131165240;
			
			public const int abc_action_mode_done = 2131165241;
			
			public const int abc_activity_chooser_view_see_all = 2131165242;
			
			public const int abc_activitychooserview_choose_application = 2131165243;
			
			public const int abc_search_hint = 2131165253;
			
			public const int abc_searchview_description_clear = 2131165244;
			
			public const int abc_searchview_description_query = 2131165245;
			
			public const int abc_searchview_description_search = 2131165246;
			
			public const int abc_searchview_description_submit = 2131165247;
			
			public const int abc_searchview_description_voice = 2131165248;
			
			public const int abc_shareactionprovider_share_with = 2131165249;
			
			public const int abc_shareactionprovider_share_with_application = 2131165250;
			
			public const int abc_toolbar_collapse_description = 2131165254;
			
			public const int accept = 2131165224;
			
			public const int app_name = 2131165258;
			
			public const int auth_google_play_services_client_facebook_display_name = 2131165189;
			
			public const int auth_google_play_services_client_google_display_name = 2131165188;
			
			public const int banner_ad_unit_id = 2131165259;
			
			public const int cast_notification_connected_message = 2131165186;
			
			public const int cast_notification_connecting_message = 2131165185;
			
			public const int cast_notification_disconnect = 2131165187;
			
			public const int common_android_wear_notification_needs_update_text = 2131165192;
			
			public const int common_android_wear_update_text = 2131165205;
			
			public const int common_android_wear_update_title = 2131165203;
			
			public const int common_google_play_services_api_unavailable_text = 2131165219;
			
			public const int common_google_play_services_enable_button = 2131165201;
			
			public const int common_google_play_services_enable_text = 2131165200;
			
			public const int common_google_play_services_enable_title = 2131165199;
			
			public const int common_google_play_services_error_notification_requested_by_msg = 2131165194;
			
			public const int common_google_play_services_install_button = 2131165198;
			
			public const int common_google_play_services_install_text_phone = 2131165196;
			
			public const int common_google_play_services_install_text_tablet = 2131165197;
			
			public const int common_google_play_services_install_title = 2131165195;
			
			public const int common_google_play_services_invalid_account_text = 2131165211;
			
			public const int common_google_play_services_invalid_account_title = 2131165210;
			
			public const int common_google_play_services_needs_enabling_title = 2131165193;
			
			public const int common_google_play_services_network_error_text = 2131165209;
			
			public const int common_google_play_services_network_error_title = 2131165208;
			
			public const int common_google_play_services_notification_needs_update_title = 2131165191;
			
			public const int common_google_play_services_notification_ticker = 2131165190;
			
			public const int common_google_play_services_sign_in_failed_text = 2131165221;
			
			public const int common_google_play_services_sign_in_failed_title = 2131165220;
			
			public const int common_google_play_services_unknown_issue = 2131165212;
			
			public const int common_google_play_services_unsupported_text = 2131165214;
			
			public const int common_google_play_services_unsupported_title = 2131165213;
			
			public const int common_google_play_services_update_button = 2131165215;
			
			public const int common_google_play_services_update_text = 2131165204;
			
			public const int common_google_play_services_update_title = 2131165202;
			
			public const int common_google_play_services_updating_text = 2131165207;
			
			public const int common_google_play_services_updating_title = 2131165206;
			
			public const int common_open_on_phone = 2131165218;
			
			public const int common_signin_button_text = 2131165216;
			
			public const int common_signin_button_text_long = 2131165217;
			
			public const int create_calendar_message = 2131165227;
			
			public const int create_calendar_title = 2131165226;
			
			public const int decline = 2131165225;
			
			public const int hello = 2131165257;
			
			public const int library_name = 2131165256;
			
			public const int mr_media_route_button_content_description = 2131165228;
			
			public const int mr_media_route_chooser_searching = 2131165229;
			
			public const int mr_media_route_chooser_title = 2131165230;
			
			public const int mr_media_route_controller_disconnect = 2131165231;
			
			public const int mr_media_route_controller_pause = 2131165234;
			
			public const int mr_media_route_controller_play = 2131165235;
			
			public const int mr_media_route_controller_settings_description = 2131165236;
			
			public const int mr_media_route_controller_stop = 2131165237;
			
			public const int mr_system_route_name = 2131165232;
			
			public const int mr_user_route_category_name = 2131165233;
			
			public const int status_bar_notification_info_overflow = 2131165255;
			
			public const int store_picture_message = 2131165223;
			
			public const int store_picture_title = 2131165222;
			
			public const int wallet_buy_button_place_holder = 2131165184;
			
			static String()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
