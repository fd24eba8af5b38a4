#pragma warning disable 1591

namespace BradeZo.Azure
{
	/// <summary>App resources and image IDs that are referenced in code.</summary>
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource ()
		{
		}
		
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public static int select_dialog_multichoice = 2130771968;
			
			// aapt resource value: 0x7f010001
			public static int select_dialog_singlechoice = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int stackedMargin = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int primaryButtonText = 2130771971;
			
			// aapt resource value: 0x7f010004
			public static int secondaryButtonText = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int buttonColor = 2130771973;
			
			// aapt resource value: 0x7f010006
			public static int buttonRaised = 2130771974;
			
			// aapt resource value: 0x7f010007
			public static int leading = 2130771975;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f060000
			public static int color_picker_border_color = 2131099648;
			
			// aapt resource value: 0x7f060001
			public static int color_picker_background_color = 2131099649;
			
			// aapt resource value: 0x7f060002
			public static int dropdown_divider_color = 2131099650;
			
			// aapt resource value: 0x7f060003
			public static int dropdown_dark_divider_color = 2131099651;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f070000
			public static int link_preview_overlay_radius = 2131165184;
			
			// aapt resource value: 0x7f070001
			public static int color_picker_gradient_margin = 2131165185;
			
			// aapt resource value: 0x7f070002
			public static int color_button_height = 2131165186;
			
			// aapt resource value: 0x7f070003
			public static int dropdown_item_height = 2131165187;
			
			// aapt resource value: 0x7f070004
			public static int dropdown_item_divider_height = 2131165188;
			
			// aapt resource value: 0x7f070005
			public static int config_min_scaling_span = 2131165189;
			
			// aapt resource value: 0x7f070006
			public static int keyboard_accessory_chip_height = 2131165190;
			
			// aapt resource value: 0x7f070007
			public static int keyboard_accessory_half_padding = 2131165191;
			
			// aapt resource value: 0x7f070008
			public static int keyboard_accessory_height = 2131165192;
			
			// aapt resource value: 0x7f070009
			public static int keyboard_accessory_padding = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public static int keyboard_accessory_text_size = 2131165194;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int autofill_chip_inset = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int bubble = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int bubble_arrow_up = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int button_compat_shape = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int color_button_background = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int color_picker_advanced_select_handle = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int color_picker_border = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int dropdown_label_color = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int dropdown_popup_background = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int dropdown_popup_background_down = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int dropdown_popup_background_up = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int ic_menu_share_holo_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int ic_search = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int ic_warning = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int ondemand_overlay = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int verify_checkmark = 2130837519;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f080000
			public static int download_service_notification = 2131230720;
			
			// aapt resource value: 0x7f080001
			public static int dropdown_popup_window = 2131230721;
			
			// aapt resource value: 0x7f080002
			public static int autofill_keyboard_accessory_item_label = 2131230722;
			
			// aapt resource value: 0x7f080003
			public static int autofill_keyboard_accessory_item_sublabel = 2131230723;
			
			// aapt resource value: 0x7f080004
			public static int text = 2131230724;
			
			// aapt resource value: 0x7f080005
			public static int gradient_border = 2131230725;
			
			// aapt resource value: 0x7f080006
			public static int gradient = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int seek_bar = 2131230727;
			
			// aapt resource value: 0x7f080008
			public static int color_picker_advanced = 2131230728;
			
			// aapt resource value: 0x7f080009
			public static int color_picker_simple = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public static int more_colors_button_border = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public static int more_colors_button = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public static int title = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public static int selected_color_view_border = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public static int selected_color_view = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public static int date_picker = 2131230735;
			
			// aapt resource value: 0x7f080010
			public static int time_picker = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int date_time_suggestion = 2131230737;
			
			// aapt resource value: 0x7f080012
			public static int date_time_suggestion_value = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int date_time_suggestion_label = 2131230739;
			
			// aapt resource value: 0x7f080014
			public static int dropdown_label_wrapper = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int dropdown_label = 2131230741;
			
			// aapt resource value: 0x7f080016
			public static int dropdown_sublabel = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int dropdown_icon = 2131230743;
			
			// aapt resource value: 0x7f080018
			public static int hour = 2131230744;
			
			// aapt resource value: 0x7f080019
			public static int minute = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public static int second_colon = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public static int second = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public static int second_dot = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public static int milli = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public static int ampm = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public static int pickers = 2131230751;
			
			// aapt resource value: 0x7f080020
			public static int position_in_year = 2131230752;
			
			// aapt resource value: 0x7f080021
			public static int year = 2131230753;
			
			// aapt resource value: 0x7f080022
			public static int top_view = 2131230754;
			
			// aapt resource value: 0x7f080023
			public static int icon_view = 2131230755;
			
			// aapt resource value: 0x7f080024
			public static int text_wrapper = 2131230756;
			
			// aapt resource value: 0x7f080025
			public static int arrow_image = 2131230757;
			
			// aapt resource value: 0x7f080026
			public static int main_text = 2131230758;
			
			// aapt resource value: 0x7f080027
			public static int sub_text = 2131230759;
			
			// aapt resource value: 0x7f080028
			public static int color_button_swatch = 2131230760;
			
			// aapt resource value: 0x7f080029
			public static int select_action_menu_cut = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public static int select_action_menu_copy = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public static int select_action_menu_paste = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public static int select_action_menu_share = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public static int select_action_menu_select_all = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public static int select_action_menu_text_processing_menus = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public static int select_action_menu_web_search = 2131230767;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public static int autofill_keyboard_accessory_icon = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int autofill_keyboard_accessory_item = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int color_picker_advanced_component = 2130903042;
			
			// aapt resource value: 0x7f030003
			public static int color_picker_dialog_content = 2130903043;
			
			// aapt resource value: 0x7f030004
			public static int color_picker_dialog_title = 2130903044;
			
			// aapt resource value: 0x7f030005
			public static int date_time_picker_dialog = 2130903045;
			
			// aapt resource value: 0x7f030006
			public static int date_time_suggestion = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int dropdown_item = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int multi_field_time_picker_dialog = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int two_field_date_picker = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public static int validation_message_bubble = 2130903050;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0a0000
			public static int select_action_menu = 2131361792;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f040000
			public static int empty = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int launch_screen_api = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int wifidirect_api = 2130968578;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f05005e
			public static int ApplicationName = 2131034206;
			
			// aapt resource value: 0x7f05005d
			public static int Hello = 2131034205;
			
			// aapt resource value: 0x7f05001e
			public static int accessibility_date_picker_month = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public static int accessibility_date_picker_year = 2131034143;
			
			// aapt resource value: 0x7f050022
			public static int accessibility_date_picker_week = 2131034146;
			
			// aapt resource value: 0x7f050030
			public static int accessibility_datetime_picker_date = 2131034160;
			
			// aapt resource value: 0x7f050031
			public static int accessibility_datetime_picker_time = 2131034161;
			
			// aapt resource value: 0x7f050027
			public static int accessibility_time_picker_hour = 2131034151;
			
			// aapt resource value: 0x7f050028
			public static int accessibility_time_picker_minute = 2131034152;
			
			// aapt resource value: 0x7f050029
			public static int accessibility_time_picker_second = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public static int accessibility_time_picker_milli = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public static int accessibility_time_picker_ampm = 2131034155;
			
			// aapt resource value: 0x7f050000
			public static int actionbar_share = 2131034112;
			
			// aapt resource value: 0x7f050001
			public static int actionbar_web_search = 2131034113;
			
			// aapt resource value: 0x7f050002
			public static int actionbar_textselection_title = 2131034114;
			
			// aapt resource value: 0x7f050037
			public static int autofill_keyboard_accessory_content_description = 2131034167;
			
			// aapt resource value: 0x7f050035
			public static int autofill_popup_content_description = 2131034165;
			
			// aapt resource value: 0x7f05001b
			public static int color_picker_button_black = 2131034139;
			
			// aapt resource value: 0x7f050017
			public static int color_picker_button_blue = 2131034135;
			
			// aapt resource value: 0x7f050013
			public static int color_picker_button_cancel = 2131034131;
			
			// aapt resource value: 0x7f050016
			public static int color_picker_button_cyan = 2131034134;
			
			// aapt resource value: 0x7f050018
			public static int color_picker_button_green = 2131034136;
			
			// aapt resource value: 0x7f050019
			public static int color_picker_button_magenta = 2131034137;
			
			// aapt resource value: 0x7f05000e
			public static int color_picker_button_more = 2131034126;
			
			// aapt resource value: 0x7f050015
			public static int color_picker_button_red = 2131034133;
			
			// aapt resource value: 0x7f050012
			public static int color_picker_button_set = 2131034130;
			
			// aapt resource value: 0x7f05001c
			public static int color_picker_button_white = 2131034140;
			
			// aapt resource value: 0x7f05001a
			public static int color_picker_button_yellow = 2131034138;
			
			// aapt resource value: 0x7f050014
			public static int color_picker_dialog_title = 2131034132;
			
			// aapt resource value: 0x7f05000f
			public static int color_picker_hue = 2131034127;
			
			// aapt resource value: 0x7f050010
			public static int color_picker_saturation = 2131034128;
			
			// aapt resource value: 0x7f050011
			public static int color_picker_value = 2131034129;
			
			// aapt resource value: 0x7f05001d
			public static int copy_to_clipboard_failure_message = 2131034141;
			
			// aapt resource value: 0x7f050051
			public static int crosswalk_install_title = 2131034193;
			
			// aapt resource value: 0x7f050034
			public static int date_picker_dialog_clear = 2131034164;
			
			// aapt resource value: 0x7f050032
			public static int date_picker_dialog_other_button_label = 2131034162;
			
			// aapt resource value: 0x7f050020
			public static int date_picker_dialog_set = 2131034144;
			
			// aapt resource value: 0x7f050033
			public static int date_picker_dialog_title = 2131034163;
			
			// aapt resource value: 0x7f05002f
			public static int date_time_picker_dialog_title = 2131034159;
			
			// aapt resource value: 0x7f050053
			public static int decompression_progress_message = 2131034195;
			
			// aapt resource value: 0x7f05003e
			public static int download_already_exists_toast = 2131034174;
			
			// aapt resource value: 0x7f050052
			public static int download_failed_message = 2131034194;
			
			// aapt resource value: 0x7f05003f
			public static int download_failed_toast = 2131034175;
			
			// aapt resource value: 0x7f050040
			public static int download_finished_toast = 2131034176;
			
			// aapt resource value: 0x7f05003d
			public static int download_no_permission_toast = 2131034173;
			
			// aapt resource value: 0x7f050054
			public static int download_progress_message = 2131034196;
			
			// aapt resource value: 0x7f05003c
			public static int download_start_toast = 2131034172;
			
			// aapt resource value: 0x7f050057
			public static int google_play_store = 2131034199;
			
			// aapt resource value: 0x7f050045
			public static int http_auth_log_in = 2131034181;
			
			// aapt resource value: 0x7f050044
			public static int http_auth_password = 2131034180;
			
			// aapt resource value: 0x7f050042
			public static int http_auth_title = 2131034178;
			
			// aapt resource value: 0x7f050043
			public static int http_auth_user_name = 2131034179;
			
			// aapt resource value: 0x7f050039
			public static int js_alert_title = 2131034169;
			
			// aapt resource value: 0x7f05003a
			public static int js_confirm_title = 2131034170;
			
			// aapt resource value: 0x7f05003b
			public static int js_prompt_title = 2131034171;
			
			// aapt resource value: 0x7f05000c
			public static int low_memory_error = 2131034124;
			
			// aapt resource value: 0x7f050006
			public static int media_player_error_button = 2131034118;
			
			// aapt resource value: 0x7f050004
			public static int media_player_error_text_invalid_progressive_playback = 2131034116;
			
			// aapt resource value: 0x7f050005
			public static int media_player_error_text_unknown = 2131034117;
			
			// aapt resource value: 0x7f050003
			public static int media_player_error_title = 2131034115;
			
			// aapt resource value: 0x7f050007
			public static int media_player_loading_video = 2131034119;
			
			// aapt resource value: 0x7f050021
			public static int month_picker_dialog_title = 2131034145;
			
			// aapt resource value: 0x7f05000d
			public static int opening_file_error = 2131034125;
			
			// aapt resource value: 0x7f050036
			public static int password_generation_popup_content_description = 2131034166;
			
			// aapt resource value: 0x7f05000b
			public static int profiler_error_toast = 2131034123;
			
			// aapt resource value: 0x7f05000a
			public static int profiler_no_storage_toast = 2131034122;
			
			// aapt resource value: 0x7f050008
			public static int profiler_started_toast = 2131034120;
			
			// aapt resource value: 0x7f050009
			public static int profiler_stopped_toast = 2131034121;
			
			// aapt resource value: 0x7f050055
			public static int select_store_message = 2131034197;
			
			// aapt resource value: 0x7f050041
			public static int ssl_alert_title = 2131034177;
			
			// aapt resource value: 0x7f050046
			public static int ssl_error_deny_request = 2131034182;
			
			// aapt resource value: 0x7f050047
			public static int startup_not_found_title = 2131034183;
			
			// aapt resource value: 0x7f050048
			public static int startup_not_found_message = 2131034184;
			
			// aapt resource value: 0x7f050049
			public static int startup_older_version_title = 2131034185;
			
			// aapt resource value: 0x7f05004a
			public static int startup_older_version_message = 2131034186;
			
			// aapt resource value: 0x7f05004b
			public static int startup_newer_version_title = 2131034187;
			
			// aapt resource value: 0x7f05004c
			public static int startup_newer_version_message = 2131034188;
			
			// aapt resource value: 0x7f05004d
			public static int startup_architecture_mismatch_title = 2131034189;
			
			// aapt resource value: 0x7f05004e
			public static int startup_architecture_mismatch_message = 2131034190;
			
			// aapt resource value: 0x7f05004f
			public static int startup_signature_check_error_title = 2131034191;
			
			// aapt resource value: 0x7f050050
			public static int startup_signature_check_error_message = 2131034192;
			
			// aapt resource value: 0x7f050024
			public static int time_picker_dialog_am = 2131034148;
			
			// aapt resource value: 0x7f050025
			public static int time_picker_dialog_pm = 2131034149;
			
			// aapt resource value: 0x7f050026
			public static int time_picker_dialog_title = 2131034150;
			
			// aapt resource value: 0x7f05002c
			public static int time_picker_dialog_hour_minute_separator = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public static int time_picker_dialog_minute_second_separator = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public static int time_picker_dialog_second_subsecond_separator = 2131034158;
			
			// aapt resource value: 0x7f050056
			public static int unsupported_store_message = 2131034198;
			
			// aapt resource value: 0x7f050038
			public static int updating_chrome = 2131034168;
			
			// aapt resource value: 0x7f050023
			public static int week_picker_dialog_title = 2131034147;
			
			// aapt resource value: 0x7f050058
			public static int xwalk_get_crosswalk = 2131034200;
			
			// aapt resource value: 0x7f050059
			public static int xwalk_cancel = 2131034201;
			
			// aapt resource value: 0x7f05005a
			public static int xwalk_continue = 2131034202;
			
			// aapt resource value: 0x7f05005b
			public static int xwalk_close = 2131034203;
			
			// aapt resource value: 0x7f05005c
			public static int xwalk_retry = 2131034204;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f090003
			public static int DropdownPopupWindow = 2131296259;
			
			// aapt resource value: 0x7f090000
			public static int SelectPopupDialog = 2131296256;
			
			// aapt resource value: 0x7f090001
			public static int SelectActionMenuShare = 2131296257;
			
			// aapt resource value: 0x7f090002
			public static int SelectActionMenuWebSearch = 2131296258;
			
			// aapt resource value: 0x7f090004
			public static int ButtonCompatOverlay = 2131296260;
			
			// aapt resource value: 0x7f090005
			public static int ButtonCompatBorderlessOverlay = 2131296261;
			
			// aapt resource value: 0x7f090006
			public static int ButtonCompatBase = 2131296262;
			
			// aapt resource value: 0x7f090007
			public static int ButtonCompat = 2131296263;
			
			// aapt resource value: 0x7f090008
			public static int ButtonCompatBorderless = 2131296264;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			// aapt resource value: { 0x7F010002,0x7F010003,0x7F010004 }
			public static int[] DualControlLayout = new int[] {
				2130771970,
				2130771971,
				2130771972};
			
			// aapt resource value: 0
			public static int DualControlLayout_stackedMargin = 0;
			
			// aapt resource value: 1
			public static int DualControlLayout_primaryButtonText = 1;
			
			// aapt resource value: 2
			public static int DualControlLayout_secondaryButtonText = 2;
			
			// aapt resource value: { 0x7F010005,0x7F010006 }
			public static int[] ButtonCompat = new int[] {
				2130771973,
				2130771974};
			
			// aapt resource value: 0
			public static int ButtonCompat_buttonColor = 0;
			
			// aapt resource value: 1
			public static int ButtonCompat_buttonRaised = 1;
			
			// aapt resource value: { 0x7F010007 }
			public static int[] TextViewWithLeading = new int[] {
				2130771975};
			
			// aapt resource value: 0
			public static int TextViewWithLeading_leading = 0;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
