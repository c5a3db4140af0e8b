namespace HockeyApp {
	
	
	/// <summary>
	///  Wrapper class for Android resource IDs and their values.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public class Color {
			public static int hockeyapp_background_header = 0x7f060000;
			public static int hockeyapp_background_light = 0x7f060001;
			public static int hockeyapp_background_white = 0x7f060002;
			public static int hockeyapp_button_background = 0x7f060003;
			public static int hockeyapp_button_background_pressed = 0x7f060004;
			public static int hockeyapp_button_background_selected = 0x7f060005;
			public static int hockeyapp_text_black = 0x7f060006;
			public static int hockeyapp_text_light = 0x7f060007;
			public static int hockeyapp_text_normal = 0x7f060008;
			public static int hockeyapp_text_white = 0x7f060009;
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		public class Drawable {
			public static int hockeyapp_btn_background = 0x7f020000;
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		public class Id {
			public static int button_add_response = 0x7f07000d;
			public static int button_attachment = 0x7f070008;
			public static int button_login = 0x7f070012;
			public static int button_refresh = 0x7f07000e;
			public static int button_send = 0x7f070009;
			public static int button_update = 0x7f070016;
			public static int input_email = 0x7f070004;
			public static int input_message = 0x7f070006;
			public static int input_name = 0x7f070003;
			public static int input_password = 0x7f070011;
			public static int input_subject = 0x7f070005;
			public static int label_author = 0x7f070018;
			public static int label_date = 0x7f070019;
			public static int label_last_updated = 0x7f07000b;
			public static int label_message = 0x7f070000;
			public static int label_text = 0x7f07001a;
			public static int label_title = 0x7f070014;
			public static int label_version = 0x7f070015;
			public static int list_attachments = 0x7f07001b;
			public static int list_feedback_messages = 0x7f07000f;
			public static int text_headline = 0x7f070010;
			public static int view_header = 0x7f070013;
			public static int web_update_details = 0x7f070017;
			public static int wrapper_attachments = 0x7f070007;
			public static int wrapper_feedback = 0x7f070002;
			public static int wrapper_feedback_scroll = 0x7f070001;
			public static int wrapper_messages = 0x7f07000a;
			public static int wrapper_messages_buttons = 0x7f07000c;
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		public class Layout {
			public static int hockeyapp_activity_expiry_info = 0x7f030000;
			public static int hockeyapp_activity_feedback = 0x7f030001;
			public static int hockeyapp_activity_login = 0x7f030002;
			public static int hockeyapp_activity_update = 0x7f030003;
			public static int hockeyapp_fragment_update = 0x7f030004;
			public static int hockeyapp_view_feedback_message = 0x7f030005;
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		public class String {
			public static int hockeyapp_crash_dialog_app_name_fallback = 0x7f040000;
			public static int hockeyapp_crash_dialog_message = 0x7f040001;
			public static int hockeyapp_crash_dialog_negative_button = 0x7f040002;
			public static int hockeyapp_crash_dialog_neutral_button = 0x7f040003;
			public static int hockeyapp_crash_dialog_positive_button = 0x7f040004;
			public static int hockeyapp_crash_dialog_title = 0x7f040005;
			public static int hockeyapp_dialog_error_message = 0x7f040006;
			public static int hockeyapp_dialog_error_title = 0x7f040007;
			public static int hockeyapp_dialog_negative_button = 0x7f040008;
			public static int hockeyapp_dialog_positive_button = 0x7f040009;
			public static int hockeyapp_download_failed_dialog_message = 0x7f04000a;
			public static int hockeyapp_download_failed_dialog_negative_button = 0x7f04000b;
			public static int hockeyapp_download_failed_dialog_positive_button = 0x7f04000c;
			public static int hockeyapp_download_failed_dialog_title = 0x7f04000d;
			public static int hockeyapp_error_no_network_message = 0x7f04000e;
			public static int hockeyapp_expiry_info_text = 0x7f04000f;
			public static int hockeyapp_expiry_info_title = 0x7f040010;
			public static int hockeyapp_feedback_attach_file = 0x7f040011;
			public static int hockeyapp_feedback_attach_picture = 0x7f040012;
			public static int hockeyapp_feedback_attachment_button_text = 0x7f040013;
			public static int hockeyapp_feedback_attachment_error = 0x7f040014;
			public static int hockeyapp_feedback_attachment_loading = 0x7f040015;
			public static int hockeyapp_feedback_email_hint = 0x7f040016;
			public static int hockeyapp_feedback_failed_text = 0x7f040017;
			public static int hockeyapp_feedback_failed_title = 0x7f040018;
			public static int hockeyapp_feedback_fetching_feedback_text = 0x7f040019;
			public static int hockeyapp_feedback_generic_error = 0x7f04001a;
			public static int hockeyapp_feedback_last_updated_text = 0x7f04001b;
			public static int hockeyapp_feedback_max_attachments_allowed = 0x7f04001c;
			public static int hockeyapp_feedback_message_hint = 0x7f04001d;
			public static int hockeyapp_feedback_name_hint = 0x7f04001e;
			public static int hockeyapp_feedback_refresh_button_text = 0x7f04001f;
			public static int hockeyapp_feedback_response_button_text = 0x7f040020;
			public static int hockeyapp_feedback_select_file = 0x7f040021;
			public static int hockeyapp_feedback_select_picture = 0x7f040022;
			public static int hockeyapp_feedback_send_button_text = 0x7f040023;
			public static int hockeyapp_feedback_send_generic_error = 0x7f040024;
			public static int hockeyapp_feedback_send_network_error = 0x7f040025;
			public static int hockeyapp_feedback_sending_feedback_text = 0x7f040026;
			public static int hockeyapp_feedback_subject_hint = 0x7f040027;
			public static int hockeyapp_feedback_title = 0x7f040028;
			public static int hockeyapp_feedback_validate_email_empty = 0x7f040029;
			public static int hockeyapp_feedback_validate_email_error = 0x7f04002a;
			public static int hockeyapp_feedback_validate_name_error = 0x7f04002b;
			public static int hockeyapp_feedback_validate_subject_error = 0x7f04002c;
			public static int hockeyapp_feedback_validate_text_error = 0x7f04002d;
			public static int hockeyapp_login_email_hint = 0x7f04002e;
			public static int hockeyapp_login_headline_text = 0x7f04002f;
			public static int hockeyapp_login_headline_text_email_only = 0x7f040030;
			public static int hockeyapp_login_login_button_text = 0x7f040031;
			public static int hockeyapp_login_missing_credentials_toast = 0x7f040032;
			public static int hockeyapp_login_password_hint = 0x7f040033;
			public static int hockeyapp_paint_dialog_message = 0x7f040034;
			public static int hockeyapp_paint_dialog_negative_button = 0x7f040035;
			public static int hockeyapp_paint_dialog_neutral_button = 0x7f040036;
			public static int hockeyapp_paint_dialog_positive_button = 0x7f040037;
			public static int hockeyapp_paint_indicator_toast = 0x7f040038;
			public static int hockeyapp_paint_menu_clear = 0x7f040039;
			public static int hockeyapp_paint_menu_save = 0x7f04003a;
			public static int hockeyapp_paint_menu_undo = 0x7f04003b;
			public static int hockeyapp_permission_dialog_negative_button = 0x7f04003c;
			public static int hockeyapp_permission_dialog_positive_button = 0x7f04003d;
			public static int hockeyapp_permission_update_message = 0x7f04003e;
			public static int hockeyapp_permission_update_title = 0x7f04003f;
			public static int hockeyapp_update_button = 0x7f040040;
			public static int hockeyapp_update_dialog_message = 0x7f040041;
			public static int hockeyapp_update_dialog_negative_button = 0x7f040042;
			public static int hockeyapp_update_dialog_positive_button = 0x7f040043;
			public static int hockeyapp_update_dialog_title = 0x7f040044;
			public static int hockeyapp_update_mandatory_toast = 0x7f040045;
			public static int hockeyapp_update_version_details_label = 0x7f040046;
			public static int library_name = 0x7f040047;
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		public class Style {
			public static int HockeyApp_ButtonStyle = 0x7f050000;
			public static int HockeyApp_EditTextStyle = 0x7f050001;
			public static int HockeyApp_SingleLineInputStyle = 0x7f050002;
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
