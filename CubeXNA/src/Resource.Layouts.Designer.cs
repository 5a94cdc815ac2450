#pragma warning disable 1591

namespace CubeXNA {
    
    
    /// <summary>
    ///  Resource
    /// </summary>
    public partial class Resource {
        
        public partial class Id {
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            // aapt resource value: 0x7f0b0000
            public const int abc_config_activityDefaultDur = 2131427328;
            
            // aapt resource value: 0x7f0b0001
            public const int abc_config_activityShortDur = 2131427329;
            
            // aapt resource value: 0x7f0b0002
            public const int al_exo_media_button_opacity_percentage_disabled = 2131427330;
            
            // aapt resource value: 0x7f0b0003
            public const int al_exo_media_button_opacity_percentage_enabled = 2131427331;
            
            // aapt resource value: 0x7f0b0004
            public const int birth_year_min = 2131427332;
            
            // aapt resource value: 0x7f0b0005
            public const int cancel_button_image_alpha = 2131427333;
            
            // aapt resource value: 0x7f0b0006
            public const int chat_text_length_max = 2131427334;
            
            // aapt resource value: 0x7f0b0007
            public const int chat_text_length_min = 2131427335;
            
            // aapt resource value: 0x7f0b0008
            public const int comment_text_length_max = 2131427336;
            
            // aapt resource value: 0x7f0b0009
            public const int comment_text_length_min = 2131427337;
            
            // aapt resource value: 0x7f0b000a
            public const int config_tooltipAnimTime = 2131427338;
            
            // aapt resource value: 0x7f0b000b
            public const int direct_message_text_length_max = 2131427339;
            
            // aapt resource value: 0x7f0b000c
            public const int direct_message_text_length_min = 2131427340;
            
            // aapt resource value: 0x7f0b000d
            public const int exo_media_button_opacity_percentage_disabled = 2131427341;
            
            // aapt resource value: 0x7f0b000e
            public const int exo_media_button_opacity_percentage_enabled = 2131427342;
            
            // aapt resource value: 0x7f0b000f
            public const int google_play_services_version = 2131427343;
            
            // aapt resource value: 0x7f0b0010
            public const int ia_ib_button_size_dp = 2131427344;
            
            // aapt resource value: 0x7f0b0011
            public const int ia_ib_toolbar_height_dp = 2131427345;
            
            // aapt resource value: 0x7f0b0012
            public const int message_text_length_max = 2131427346;
            
            // aapt resource value: 0x7f0b0013
            public const int message_text_length_min = 2131427347;
            
            // aapt resource value: 0x7f0b0014
            public const int monetization_ads_internal_age_max_lines = 2131427348;
            
            // aapt resource value: 0x7f0b0015
            public const int monetization_ads_internal_body_max_lines = 2131427349;
            
            // aapt resource value: 0x7f0b0016
            public const int monetization_ads_internal_domain_max_lines = 2131427350;
            
            // aapt resource value: 0x7f0b0017
            public const int monetization_ads_internal_price_max_lines = 2131427351;
            
            // aapt resource value: 0x7f0b0018
            public const int monetization_ads_internal_rating_num_stars = 2131427352;
            
            // aapt resource value: 0x7f0b0019
            public const int monetization_ads_internal_review_count_max_lines = 2131427353;
            
            // aapt resource value: 0x7f0b001a
            public const int monetization_ads_internal_title_max_lines = 2131427354;
            
            // aapt resource value: 0x7f0b001b
            public const int monetization_ads_internal_warning_max_lines = 2131427355;
            
            // aapt resource value: 0x7f0b001c
            public const int monetization_ads_internal_warning_max_lines_landscape_v1 = 2131427356;
            
            // aapt resource value: 0x7f0b001d
            public const int monetization_instream_internal_domain_max_length = 2131427357;
            
            // aapt resource value: 0x7f0b001e
            public const int monetization_instream_internal_fullscreen_content_v1_measure_priority_body = 2131427358;
            
            // aapt resource value: 0x7f0b001f
            public const int monetization_instream_internal_fullscreen_content_v1_measure_priority_media = 2131427359;
            
            // aapt resource value: 0x7f0b0020
            public const int monetization_instream_internal_fullscreen_content_v1_measure_priority_title = 2131427360;
            
            // aapt resource value: 0x7f0b0021
            public const int monetization_instream_internal_progress_bar_max = 2131427361;
            
            // aapt resource value: 0x7f0b0022
            public const int status_bar_notification_info_maxnum = 2131427362;
            
            // aapt resource value: 0x7f0b0023
            public const int tab_indicator_anim_duration_ms = 2131427363;
            
            // aapt resource value: 0x7f0b0024
            public const int tt_video_progress_max = 2131427364;
            
            // aapt resource value: 0x7f0b0025
            public const int user_description_length_max = 2131427365;
            
            // aapt resource value: 0x7f0b0026
            public const int user_description_length_min = 2131427366;
            
            // aapt resource value: 0x7f0b0027
            public const int user_name_length_max = 2131427367;
            
            // aapt resource value: 0x7f0b0028
            public const int user_name_length_min = 2131427368;
            
            // aapt resource value: 0x7f0b0029
            public const int user_password_length_max = 2131427369;
            
            // aapt resource value: 0x7f0b002a
            public const int user_password_length_min = 2131427370;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public class Interpolator {
            
            // aapt resource value: 0x7f0c0000
            public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131492864;
            
            // aapt resource value: 0x7f0c0001
            public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131492865;
            
            // aapt resource value: 0x7f0c0002
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131492866;
            
            // aapt resource value: 0x7f0c0003
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131492867;
            
            // aapt resource value: 0x7f0c0004
            public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131492868;
            
            // aapt resource value: 0x7f0c0005
            public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131492869;
            
            // aapt resource value: 0x7f0c0006
            public const int fast_out_slow_in = 2131492870;
            
            static Interpolator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Interpolator() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f0d0000
            public const int abc_action_bar_title_item = 2131558400;
            
            // aapt resource value: 0x7f0d0001
            public const int abc_action_bar_up_container = 2131558401;
            
            // aapt resource value: 0x7f0d0002
            public const int abc_action_menu_item_layout = 2131558402;
            
            // aapt resource value: 0x7f0d0003
            public const int abc_action_menu_layout = 2131558403;
            
            // aapt resource value: 0x7f0d0004
            public const int abc_action_mode_bar = 2131558404;
            
            // aapt resource value: 0x7f0d0005
            public const int abc_action_mode_close_item_material = 2131558405;
            
            // aapt resource value: 0x7f0d0006
            public const int abc_activity_chooser_view = 2131558406;
            
            // aapt resource value: 0x7f0d0007
            public const int abc_activity_chooser_view_list_item = 2131558407;
            
            // aapt resource value: 0x7f0d0008
            public const int abc_alert_dialog_button_bar_material = 2131558408;
            
            // aapt resource value: 0x7f0d0009
            public const int abc_alert_dialog_material = 2131558409;
            
            // aapt resource value: 0x7f0d000a
            public const int abc_alert_dialog_title_material = 2131558410;
            
            // aapt resource value: 0x7f0d000b
            public const int abc_cascading_menu_item_layout = 2131558411;
            
            // aapt resource value: 0x7f0d000c
            public const int abc_dialog_title_material = 2131558412;
            
            // aapt resource value: 0x7f0d000d
            public const int abc_expanded_menu_layout = 2131558413;
            
            // aapt resource value: 0x7f0d000e
            public const int abc_list_menu_item_checkbox = 2131558414;
            
            // aapt resource value: 0x7f0d000f
            public const int abc_list_menu_item_icon = 2131558415;
            
            // aapt resource value: 0x7f0d0010
            public const int abc_list_menu_item_layout = 2131558416;
            
            // aapt resource value: 0x7f0d0011
            public const int abc_list_menu_item_radio = 2131558417;
            
            // aapt resource value: 0x7f0d0012
            public const int abc_popup_menu_header_item_layout = 2131558418;
            
            // aapt resource value: 0x7f0d0013
            public const int abc_popup_menu_item_layout = 2131558419;
            
            // aapt resource value: 0x7f0d0014
            public const int abc_screen_content_include = 2131558420;
            
            // aapt resource value: 0x7f0d0015
            public const int abc_screen_simple = 2131558421;
            
            // aapt resource value: 0x7f0d0016
            public const int abc_screen_simple_overlay_action_mode = 2131558422;
            
            // aapt resource value: 0x7f0d0017
            public const int abc_screen_toolbar = 2131558423;
            
            // aapt resource value: 0x7f0d0018
            public const int abc_search_dropdown_item_icons_2line = 2131558424;
            
            // aapt resource value: 0x7f0d0019
            public const int abc_search_view = 2131558425;
            
            // aapt resource value: 0x7f0d001a
            public const int abc_select_dialog_material = 2131558426;
            
            // aapt resource value: 0x7f0d001b
            public const int abc_tooltip = 2131558427;
            
            // aapt resource value: 0x7f0d001c
            public const int activity_criteo_interstitial = 2131558428;
            
            // aapt resource value: 0x7f0d001d
            public const int activity_internal_store_webpage = 2131558429;
            
            // aapt resource value: 0x7f0d001e
            public const int ActivityGdpr = 2131558430;
            
            // aapt resource value: 0x7f0d001f
            public const int ActivityGdprResult = 2131558431;
            
            // aapt resource value: 0x7f0d0020
            public const int ActivityTestInit = 2131558432;
            
            // aapt resource value: 0x7f0d0021
            public const int admob_empty_layout = 2131558433;
            
            // aapt resource value: 0x7f0d0022
            public const int apd_admob_banner = 2131558434;
            
            // aapt resource value: 0x7f0d0023
            public const int applovin_consent_flow_gdpr_are_you_sure_screen = 2131558435;
            
            // aapt resource value: 0x7f0d0024
            public const int applovin_consent_flow_gdpr_phase_learn_more_screen = 2131558436;
            
            // aapt resource value: 0x7f0d0025
            public const int applovin_consent_flow_gdpr_phase_main_screen = 2131558437;
            
            // aapt resource value: 0x7f0d0026
            public const int applovin_consent_flow_gdpr_phase_partners_screen = 2131558438;
            
            // aapt resource value: 0x7f0d0027
            public const int applovin_debugger_list_item_detail = 2131558439;
            
            // aapt resource value: 0x7f0d0028
            public const int applovin_exo_list_divider = 2131558440;
            
            // aapt resource value: 0x7f0d0029
            public const int applovin_exo_player_control_view = 2131558441;
            
            // aapt resource value: 0x7f0d002a
            public const int applovin_exo_player_view = 2131558442;
            
            // aapt resource value: 0x7f0d002b
            public const int applovin_exo_styled_player_control_ffwd_button = 2131558443;
            
            // aapt resource value: 0x7f0d002c
            public const int applovin_exo_styled_player_control_rewind_button = 2131558444;
            
            // aapt resource value: 0x7f0d002d
            public const int applovin_exo_styled_player_control_view = 2131558445;
            
            // aapt resource value: 0x7f0d002e
            public const int applovin_exo_styled_player_view = 2131558446;
            
            // aapt resource value: 0x7f0d002f
            public const int applovin_exo_styled_settings_list = 2131558447;
            
            // aapt resource value: 0x7f0d0030
            public const int applovin_exo_styled_settings_list_item = 2131558448;
            
            // aapt resource value: 0x7f0d0031
            public const int applovin_exo_styled_sub_settings_list_item = 2131558449;
            
            // aapt resource value: 0x7f0d0032
            public const int applovin_exo_track_selection_dialog = 2131558450;
            
            // aapt resource value: 0x7f0d0033
            public const int applovin_native_ad_media_view = 2131558451;
            
            // aapt resource value: 0x7f0d0034
            public const int aps_interstitial_activity = 2131558452;
            
            // aapt resource value: 0x7f0d0035
            public const int bigo_ad_activity_interstitial = 2131558453;
            
            // aapt resource value: 0x7f0d0036
            public const int bigo_ad_activity_interstitial_banner = 2131558454;
            
            // aapt resource value: 0x7f0d0037
            public const int bigo_ad_activity_interstitial_bottom_card = 2131558455;
            
            // aapt resource value: 0x7f0d0038
            public const int bigo_ad_activity_interstitial_native_center = 2131558456;
            
            // aapt resource value: 0x7f0d0039
            public const int bigo_ad_activity_interstitial_native_top = 2131558457;
            
            // aapt resource value: 0x7f0d003a
            public const int bigo_ad_activity_interstitial_rich_video = 2131558458;
            
            // aapt resource value: 0x7f0d003b
            public const int bigo_ad_activity_interstitial_rich_video_2 = 2131558459;
            
            // aapt resource value: 0x7f0d003c
            public const int bigo_ad_activity_interstitial_rich_video_3 = 2131558460;
            
            // aapt resource value: 0x7f0d003d
            public const int bigo_ad_activity_interstitial_rich_video_4 = 2131558461;
            
            // aapt resource value: 0x7f0d003e
            public const int bigo_ad_activity_interstitial_rich_video_5 = 2131558462;
            
            // aapt resource value: 0x7f0d003f
            public const int bigo_ad_activity_interstitial_rich_video_download_10 = 2131558463;
            
            // aapt resource value: 0x7f0d0040
            public const int bigo_ad_activity_interstitial_rich_video_download_11 = 2131558464;
            
            // aapt resource value: 0x7f0d0041
            public const int bigo_ad_activity_interstitial_rich_video_download_12 = 2131558465;
            
            // aapt resource value: 0x7f0d0042
            public const int bigo_ad_activity_interstitial_rich_video_download_6 = 2131558466;
            
            // aapt resource value: 0x7f0d0043
            public const int bigo_ad_activity_interstitial_rich_video_download_7 = 2131558467;
            
            // aapt resource value: 0x7f0d0044
            public const int bigo_ad_activity_interstitial_rich_video_download_8 = 2131558468;
            
            // aapt resource value: 0x7f0d0045
            public const int bigo_ad_activity_interstitial_rich_video_download_9 = 2131558469;
            
            // aapt resource value: 0x7f0d0046
            public const int bigo_ad_activity_interstitial_rich_video_end = 2131558470;
            
            // aapt resource value: 0x7f0d0047
            public const int bigo_ad_activity_interstitial_rich_video_end_2 = 2131558471;
            
            // aapt resource value: 0x7f0d0048
            public const int bigo_ad_activity_interstitial_rich_video_end_3 = 2131558472;
            
            // aapt resource value: 0x7f0d0049
            public const int bigo_ad_activity_interstitial_rich_video_end_4 = 2131558473;
            
            // aapt resource value: 0x7f0d004a
            public const int bigo_ad_activity_reward = 2131558474;
            
            // aapt resource value: 0x7f0d004b
            public const int bigo_ad_activity_webview = 2131558475;
            
            // aapt resource value: 0x7f0d004c
            public const int bigo_ad_dialog_reward_retain = 2131558476;
            
            // aapt resource value: 0x7f0d004d
            public const int bigo_ad_download_msg = 2131558477;
            
            // aapt resource value: 0x7f0d004e
            public const int bigo_ad_item_inter_countdown_bg = 2131558478;
            
            // aapt resource value: 0x7f0d004f
            public const int bigo_ad_item_splash_countdown_bg = 2131558479;
            
            // aapt resource value: 0x7f0d0050
            public const int bigo_ad_label_layout = 2131558480;
            
            // aapt resource value: 0x7f0d0051
            public const int bigo_ad_layout_interstitial_mid_page_loading_view = 2131558481;
            
            // aapt resource value: 0x7f0d0052
            public const int bigo_ad_layout_interstitial_mid_page_native_view = 2131558482;
            
            // aapt resource value: 0x7f0d0053
            public const int bigo_ad_optionview_feedback = 2131558483;
            
            // aapt resource value: 0x7f0d0054
            public const int bigo_ad_splash_ad_label = 2131558484;
            
            // aapt resource value: 0x7f0d0055
            public const int bigo_ad_splash_item_arrow = 2131558485;
            
            // aapt resource value: 0x7f0d0056
            public const int bigo_ad_splash_item_click_guide = 2131558486;
            
            // aapt resource value: 0x7f0d0057
            public const int bigo_ad_splash_item_cta = 2131558487;
            
            // aapt resource value: 0x7f0d0058
            public const int bigo_ad_splash_item_cta_bg = 2131558488;
            
            // aapt resource value: 0x7f0d0059
            public const int bigo_ad_splash_item_flash = 2131558489;
            
            // aapt resource value: 0x7f0d005a
            public const int bigo_ad_splash_item_ripple = 2131558490;
            
            // aapt resource value: 0x7f0d005b
            public const int bigo_ad_splash_item_slide = 2131558491;
            
            // aapt resource value: 0x7f0d005c
            public const int bigo_ad_splash_style_fullscreen = 2131558492;
            
            // aapt resource value: 0x7f0d005d
            public const int bigo_ad_splash_style_halfscreen = 2131558493;
            
            // aapt resource value: 0x7f0d005e
            public const int bigo_ad_view_click_guide = 2131558494;
            
            // aapt resource value: 0x7f0d005f
            public const int bigo_ad_view_slide_gesture = 2131558495;
            
            // aapt resource value: 0x7f0d0060
            public const int browser_actions_context_menu_page = 2131558496;
            
            // aapt resource value: 0x7f0d0061
            public const int browser_actions_context_menu_row = 2131558497;
            
            // aapt resource value: 0x7f0d0062
            public const int ControlsDialog = 2131558498;
            
            // aapt resource value: 0x7f0d0063
            public const int creative_debugger_displayed_ad_detail_activity = 2131558499;
            
            // aapt resource value: 0x7f0d0064
            public const int custom_dialog = 2131558500;
            
            // aapt resource value: 0x7f0d0065
            public const int CustomDialog = 2131558501;
            
            // aapt resource value: 0x7f0d0066
            public const int CustomGroup = 2131558502;
            
            // aapt resource value: 0x7f0d0067
            public const int CustomRow = 2131558503;
            
            // aapt resource value: 0x7f0d0068
            public const int exo_list_divider = 2131558504;
            
            // aapt resource value: 0x7f0d0069
            public const int exo_player_control_view = 2131558505;
            
            // aapt resource value: 0x7f0d006a
            public const int exo_player_view = 2131558506;
            
            // aapt resource value: 0x7f0d006b
            public const int exo_styled_player_control_ffwd_button = 2131558507;
            
            // aapt resource value: 0x7f0d006c
            public const int exo_styled_player_control_rewind_button = 2131558508;
            
            // aapt resource value: 0x7f0d006d
            public const int exo_styled_player_control_view = 2131558509;
            
            // aapt resource value: 0x7f0d006e
            public const int exo_styled_player_view = 2131558510;
            
            // aapt resource value: 0x7f0d006f
            public const int exo_styled_settings_list = 2131558511;
            
            // aapt resource value: 0x7f0d0070
            public const int exo_styled_settings_list_item = 2131558512;
            
            // aapt resource value: 0x7f0d0071
            public const int exo_styled_sub_settings_list_item = 2131558513;
            
            // aapt resource value: 0x7f0d0072
            public const int exo_track_selection_dialog = 2131558514;
            
            // aapt resource value: 0x7f0d0073
            public const int fyber_ad_identifier_layout = 2131558515;
            
            // aapt resource value: 0x7f0d0074
            public const int fyber_ad_identifier_relative_layout = 2131558516;
            
            // aapt resource value: 0x7f0d0075
            public const int ia_buffering_overlay = 2131558517;
            
            // aapt resource value: 0x7f0d0076
            public const int ia_click_overlay = 2131558518;
            
            // aapt resource value: 0x7f0d0077
            public const int ia_default_video_end_card = 2131558519;
            
            // aapt resource value: 0x7f0d0078
            public const int ia_fullscreen_activity = 2131558520;
            
            // aapt resource value: 0x7f0d0079
            public const int ia_rich_media_video = 2131558521;
            
            // aapt resource value: 0x7f0d007a
            public const int ia_video_view = 2131558522;
            
            // aapt resource value: 0x7f0d007b
            public const int ia_video_view_new_design = 2131558523;
            
            // aapt resource value: 0x7f0d007c
            public const int ime_base_split_test_activity = 2131558524;
            
            // aapt resource value: 0x7f0d007d
            public const int ime_secondary_split_test_activity = 2131558525;
            
            // aapt resource value: 0x7f0d007e
            public const int LBLayout = 2131558526;
            
            // aapt resource value: 0x7f0d007f
            public const int loading_alert = 2131558527;
            
            // aapt resource value: 0x7f0d0080
            public const int max_hybrid_native_ad_view = 2131558528;
            
            // aapt resource value: 0x7f0d0081
            public const int max_native_ad_banner_icon_and_text_layout = 2131558529;
            
            // aapt resource value: 0x7f0d0082
            public const int max_native_ad_banner_view = 2131558530;
            
            // aapt resource value: 0x7f0d0083
            public const int max_native_ad_leader_view = 2131558531;
            
            // aapt resource value: 0x7f0d0084
            public const int max_native_ad_media_banner_view = 2131558532;
            
            // aapt resource value: 0x7f0d0085
            public const int max_native_ad_medium_template_1 = 2131558533;
            
            // aapt resource value: 0x7f0d0086
            public const int max_native_ad_mrec_view = 2131558534;
            
            // aapt resource value: 0x7f0d0087
            public const int max_native_ad_recycler_view_item = 2131558535;
            
            // aapt resource value: 0x7f0d0088
            public const int max_native_ad_small_template_1 = 2131558536;
            
            // aapt resource value: 0x7f0d0089
            public const int max_native_ad_vertical_banner_view = 2131558537;
            
            // aapt resource value: 0x7f0d008a
            public const int max_native_ad_vertical_leader_view = 2131558538;
            
            // aapt resource value: 0x7f0d008b
            public const int max_native_ad_vertical_media_banner_view = 2131558539;
            
            // aapt resource value: 0x7f0d008c
            public const int mbridge_bt_container = 2131558540;
            
            // aapt resource value: 0x7f0d008d
            public const int mbridge_cm_alertview = 2131558541;
            
            // aapt resource value: 0x7f0d008e
            public const int mbridge_cm_feedback_notice_layout = 2131558542;
            
            // aapt resource value: 0x7f0d008f
            public const int mbridge_cm_feedbackview = 2131558543;
            
            // aapt resource value: 0x7f0d0090
            public const int mbridge_cm_loading_layout = 2131558544;
            
            // aapt resource value: 0x7f0d0091
            public const int mbridge_more_offer_activity = 2131558545;
            
            // aapt resource value: 0x7f0d0092
            public const int mbridge_nativex_fullbasescreen = 2131558546;
            
            // aapt resource value: 0x7f0d0093
            public const int mbridge_nativex_fullscreen_top = 2131558547;
            
            // aapt resource value: 0x7f0d0094
            public const int mbridge_nativex_mbmediaview = 2131558548;
            
            // aapt resource value: 0x7f0d0095
            public const int mbridge_nativex_playerview = 2131558549;
            
            // aapt resource value: 0x7f0d0096
            public const int mbridge_order_layout_item = 2131558550;
            
            // aapt resource value: 0x7f0d0097
            public const int mbridge_order_layout_list_landscape = 2131558551;
            
            // aapt resource value: 0x7f0d0098
            public const int mbridge_order_layout_list_portrait = 2131558552;
            
            // aapt resource value: 0x7f0d0099
            public const int mbridge_playercommon_player_view = 2131558553;
            
            // aapt resource value: 0x7f0d009a
            public const int mbridge_reward_activity_video_templete = 2131558554;
            
            // aapt resource value: 0x7f0d009b
            public const int mbridge_reward_activity_video_templete_transparent = 2131558555;
            
            // aapt resource value: 0x7f0d009c
            public const int mbridge_reward_clickable_cta = 2131558556;
            
            // aapt resource value: 0x7f0d009d
            public const int mbridge_reward_end_card_layout_landscape = 2131558557;
            
            // aapt resource value: 0x7f0d009e
            public const int mbridge_reward_end_card_layout_portrait = 2131558558;
            
            // aapt resource value: 0x7f0d009f
            public const int mbridge_reward_end_card_more_offer_item = 2131558559;
            
            // aapt resource value: 0x7f0d00a0
            public const int mbridge_reward_endcard_h5 = 2131558560;
            
            // aapt resource value: 0x7f0d00a1
            public const int mbridge_reward_endcard_native_half_landscape = 2131558561;
            
            // aapt resource value: 0x7f0d00a2
            public const int mbridge_reward_endcard_native_half_portrait = 2131558562;
            
            // aapt resource value: 0x7f0d00a3
            public const int mbridge_reward_endcard_native_hor = 2131558563;
            
            // aapt resource value: 0x7f0d00a4
            public const int mbridge_reward_endcard_native_land = 2131558564;
            
            // aapt resource value: 0x7f0d00a5
            public const int mbridge_reward_endcard_vast = 2131558565;
            
            // aapt resource value: 0x7f0d00a6
            public const int mbridge_reward_layer_floor = 2131558566;
            
            // aapt resource value: 0x7f0d00a7
            public const int mbridge_reward_layer_floor_302 = 2131558567;
            
            // aapt resource value: 0x7f0d00a8
            public const int mbridge_reward_layer_floor_802 = 2131558568;
            
            // aapt resource value: 0x7f0d00a9
            public const int mbridge_reward_layer_floor_904 = 2131558569;
            
            // aapt resource value: 0x7f0d00aa
            public const int mbridge_reward_layer_floor_bottom = 2131558570;
            
            // aapt resource value: 0x7f0d00ab
            public const int mbridge_reward_more_offer_view = 2131558571;
            
            // aapt resource value: 0x7f0d00ac
            public const int mbridge_reward_videoend_cover = 2131558572;
            
            // aapt resource value: 0x7f0d00ad
            public const int mbridge_reward_videoview_item = 2131558573;
            
            // aapt resource value: 0x7f0d00ae
            public const int mbridge_reward_view_tag_item = 2131558574;
            
            // aapt resource value: 0x7f0d00af
            public const int mbridge_same_choice_one_layout_landscape = 2131558575;
            
            // aapt resource value: 0x7f0d00b0
            public const int mbridge_same_choice_one_layout_portrait = 2131558576;
            
            // aapt resource value: 0x7f0d00b1
            public const int mbridge_splash_landscape = 2131558577;
            
            // aapt resource value: 0x7f0d00b2
            public const int mbridge_splash_portrait = 2131558578;
            
            // aapt resource value: 0x7f0d00b3
            public const int mdtb_interstitial_ad = 2131558579;
            
            // aapt resource value: 0x7f0d00b4
            public const int mediation_debugger_ad_unit_detail_activity = 2131558580;
            
            // aapt resource value: 0x7f0d00b5
            public const int mediation_debugger_list_item_right_detail = 2131558581;
            
            // aapt resource value: 0x7f0d00b6
            public const int mediation_debugger_list_section = 2131558582;
            
            // aapt resource value: 0x7f0d00b7
            public const int mediation_debugger_list_section_centered = 2131558583;
            
            // aapt resource value: 0x7f0d00b8
            public const int mediation_debugger_list_view = 2131558584;
            
            // aapt resource value: 0x7f0d00b9
            public const int mediation_debugger_multi_ad_activity = 2131558585;
            
            // aapt resource value: 0x7f0d00ba
            public const int mediation_debugger_text_view_activity = 2131558586;
            
            // aapt resource value: 0x7f0d00bb
            public const int mobilefuse_ad_fullscreen = 2131558587;
            
            // aapt resource value: 0x7f0d00bc
            public const int mobilefuse_mraid_fullscreen_content = 2131558588;
            
            // aapt resource value: 0x7f0d00bd
            public const int mobilefuse_native_interstitial_fullscreen = 2131558589;
            
            // aapt resource value: 0x7f0d00be
            public const int mobilefuse_native_interstitial_layout = 2131558590;
            
            // aapt resource value: 0x7f0d00bf
            public const int mobilefuse_splash_ad_fullscreen = 2131558591;
            
            // aapt resource value: 0x7f0d00c0
            public const int mobilefuse_vast_fullscreen_content = 2131558592;
            
            // aapt resource value: 0x7f0d00c1
            public const int mobilefuse_vast_player_view = 2131558593;
            
            // aapt resource value: 0x7f0d00c2
            public const int monetization_ads_internal_adtune_container = 2131558594;
            
            // aapt resource value: 0x7f0d00c3
            public const int monetization_ads_internal_divkit = 2131558595;
            
            // aapt resource value: 0x7f0d00c4
            public const int monetization_ads_internal_instream_skin_v1 = 2131558596;
            
            // aapt resource value: 0x7f0d00c5
            public const int monetization_ads_internal_instream_skin_v2 = 2131558597;
            
            // aapt resource value: 0x7f0d00c6
            public const int monetization_ads_internal_multibanner_controls = 2131558598;
            
            // aapt resource value: 0x7f0d00c7
            public const int monetization_ads_internal_native_interstitial_close = 2131558599;
            
            // aapt resource value: 0x7f0d00c8
            public const int monetization_ads_internal_native_interstitial_content = 2131558600;
            
            // aapt resource value: 0x7f0d00c9
            public const int monetization_ads_internal_native_interstitial_landscape_horizontal_media = 2131558601;
            
            // aapt resource value: 0x7f0d00ca
            public const int monetization_ads_internal_native_interstitial_landscape_sponsored_container = 2131558602;
            
            // aapt resource value: 0x7f0d00cb
            public const int monetization_ads_internal_native_interstitial_landscape_vetrical_media = 2131558603;
            
            // aapt resource value: 0x7f0d00cc
            public const int monetization_ads_internal_native_interstitial_portrait = 2131558604;
            
            // aapt resource value: 0x7f0d00cd
            public const int monetization_ads_internal_native_rewarded_controls = 2131558605;
            
            // aapt resource value: 0x7f0d00ce
            public const int monetization_ads_internal_native_rewarded_landscape = 2131558606;
            
            // aapt resource value: 0x7f0d00cf
            public const int monetization_ads_internal_native_rewarded_portrait = 2131558607;
            
            // aapt resource value: 0x7f0d00d0
            public const int monetization_ads_internal_outstream_controls_app_install = 2131558608;
            
            // aapt resource value: 0x7f0d00d1
            public const int monetization_ads_internal_outstream_controls_default = 2131558609;
            
            // aapt resource value: 0x7f0d00d2
            public const int monetization_ads_internal_outstream_controls_fullscreen_content_v1 = 2131558610;
            
            // aapt resource value: 0x7f0d00d3
            public const int monetization_ads_internal_rewarded_close_verification = 2131558611;
            
            // aapt resource value: 0x7f0d00d4
            public const int NightModeDialog = 2131558612;
            
            // aapt resource value: 0x7f0d00d5
            public const int notification_action = 2131558613;
            
            // aapt resource value: 0x7f0d00d6
            public const int notification_action_tombstone = 2131558614;
            
            // aapt resource value: 0x7f0d00d7
            public const int notification_media_action = 2131558615;
            
            // aapt resource value: 0x7f0d00d8
            public const int notification_media_cancel_action = 2131558616;
            
            // aapt resource value: 0x7f0d00d9
            public const int notification_template_big_media = 2131558617;
            
            // aapt resource value: 0x7f0d00da
            public const int notification_template_big_media_custom = 2131558618;
            
            // aapt resource value: 0x7f0d00db
            public const int notification_template_big_media_narrow = 2131558619;
            
            // aapt resource value: 0x7f0d00dc
            public const int notification_template_big_media_narrow_custom = 2131558620;
            
            // aapt resource value: 0x7f0d00dd
            public const int notification_template_custom_big = 2131558621;
            
            // aapt resource value: 0x7f0d00de
            public const int notification_template_icon_group = 2131558622;
            
            // aapt resource value: 0x7f0d00df
            public const int notification_template_lines_media = 2131558623;
            
            // aapt resource value: 0x7f0d00e0
            public const int notification_template_media = 2131558624;
            
            // aapt resource value: 0x7f0d00e1
            public const int notification_template_media_custom = 2131558625;
            
            // aapt resource value: 0x7f0d00e2
            public const int notification_template_part_chronometer = 2131558626;
            
            // aapt resource value: 0x7f0d00e3
            public const int notification_template_part_time = 2131558627;
            
            // aapt resource value: 0x7f0d00e4
            public const int select_dialog_item_material = 2131558628;
            
            // aapt resource value: 0x7f0d00e5
            public const int select_dialog_multichoice_material = 2131558629;
            
            // aapt resource value: 0x7f0d00e6
            public const int select_dialog_singlechoice_material = 2131558630;
            
            // aapt resource value: 0x7f0d00e7
            public const int SelectPuzzleItem = 2131558631;
            
            // aapt resource value: 0x7f0d00e8
            public const int skip_rewarded_dialog = 2131558632;
            
            // aapt resource value: 0x7f0d00e9
            public const int support_simple_spinner_dropdown_item = 2131558633;
            
            // aapt resource value: 0x7f0d00ea
            public const int TimerDialog = 2131558634;
            
            // aapt resource value: 0x7f0d00eb
            public const int tt_activity_endcard_landingpage_newstyle = 2131558635;
            
            // aapt resource value: 0x7f0d00ec
            public const int tt_activity_full_image_mode_3_h = 2131558636;
            
            // aapt resource value: 0x7f0d00ed
            public const int tt_activity_full_image_mode_3_v = 2131558637;
            
            // aapt resource value: 0x7f0d00ee
            public const int tt_activity_full_image_model_173_h = 2131558638;
            
            // aapt resource value: 0x7f0d00ef
            public const int tt_activity_full_image_model_173_v = 2131558639;
            
            // aapt resource value: 0x7f0d00f0
            public const int tt_activity_full_image_model_33_h = 2131558640;
            
            // aapt resource value: 0x7f0d00f1
            public const int tt_activity_full_image_model_33_v = 2131558641;
            
            // aapt resource value: 0x7f0d00f2
            public const int tt_activity_full_image_model_3_191_h = 2131558642;
            
            // aapt resource value: 0x7f0d00f3
            public const int tt_activity_full_image_model_3_191_v = 2131558643;
            
            // aapt resource value: 0x7f0d00f4
            public const int tt_activity_reward_and_full_video_no_bar = 2131558644;
            
            // aapt resource value: 0x7f0d00f5
            public const int tt_activity_ttlandingpage = 2131558645;
            
            // aapt resource value: 0x7f0d00f6
            public const int tt_activity_ttlandingpage_playable = 2131558646;
            
            // aapt resource value: 0x7f0d00f7
            public const int tt_activity_videolandingpage = 2131558647;
            
            // aapt resource value: 0x7f0d00f8
            public const int tt_activity_videolandingpage_link2 = 2131558648;
            
            // aapt resource value: 0x7f0d00f9
            public const int tt_activity_website = 2131558649;
            
            // aapt resource value: 0x7f0d00fa
            public const int tt_ad_report_info = 2131558650;
            
            // aapt resource value: 0x7f0d00fb
            public const int tt_app_open_view = 2131558651;
            
            // aapt resource value: 0x7f0d00fc
            public const int tt_app_open_view2 = 2131558652;
            
            // aapt resource value: 0x7f0d00fd
            public const int tt_app_open_view3 = 2131558653;
            
            // aapt resource value: 0x7f0d00fe
            public const int tt_backup_ad = 2131558654;
            
            // aapt resource value: 0x7f0d00ff
            public const int tt_backup_ad1 = 2131558655;
            
            // aapt resource value: 0x7f0d0100
            public const int tt_backup_ad_round_top_right = 2131558656;
            
            // aapt resource value: 0x7f0d0101
            public const int tt_backup_banner_layout1 = 2131558657;
            
            // aapt resource value: 0x7f0d0102
            public const int tt_backup_banner_layout4 = 2131558658;
            
            // aapt resource value: 0x7f0d0103
            public const int tt_backup_banner_layout4_video = 2131558659;
            
            // aapt resource value: 0x7f0d0104
            public const int tt_backup_banner_layout_vast_video = 2131558660;
            
            // aapt resource value: 0x7f0d0105
            public const int tt_backup_full_reward = 2131558661;
            
            // aapt resource value: 0x7f0d0106
            public const int tt_banner_ad_closed_300_250 = 2131558662;
            
            // aapt resource value: 0x7f0d0107
            public const int tt_banner_ad_closed_320_50 = 2131558663;
            
            // aapt resource value: 0x7f0d0108
            public const int tt_browser_download_layout = 2131558664;
            
            // aapt resource value: 0x7f0d0109
            public const int tt_browser_new_bottom_bar = 2131558665;
            
            // aapt resource value: 0x7f0d010a
            public const int tt_browser_new_title_bar = 2131558666;
            
            // aapt resource value: 0x7f0d010b
            public const int tt_browser_titlebar = 2131558667;
            
            // aapt resource value: 0x7f0d010c
            public const int tt_browser_titlebar_for_dark = 2131558668;
            
            // aapt resource value: 0x7f0d010d
            public const int tt_custom_dailog_layout = 2131558669;
            
            // aapt resource value: 0x7f0d010e
            public const int tt_dialog_listview_item = 2131558670;
            
            // aapt resource value: 0x7f0d010f
            public const int tt_dislike_dialog_layout = 2131558671;
            
            // aapt resource value: 0x7f0d0110
            public const int tt_dynamic_click_slideup = 2131558672;
            
            // aapt resource value: 0x7f0d0111
            public const int tt_dynamic_click_slideup2 = 2131558673;
            
            // aapt resource value: 0x7f0d0112
            public const int tt_dynamic_hand_shake = 2131558674;
            
            // aapt resource value: 0x7f0d0113
            public const int tt_dynamic_splash_interact_unlock = 2131558675;
            
            // aapt resource value: 0x7f0d0114
            public const int tt_dynamic_splash_layout_brush_mask_view = 2131558676;
            
            // aapt resource value: 0x7f0d0115
            public const int tt_dynamic_splash_slide_up = 2131558677;
            
            // aapt resource value: 0x7f0d0116
            public const int tt_dynamic_splash_slide_up_5 = 2131558678;
            
            // aapt resource value: 0x7f0d0117
            public const int tt_full_reward_video_landing_page_loading = 2131558679;
            
            // aapt resource value: 0x7f0d0118
            public const int tt_full_reward_video_loading = 2131558680;
            
            // aapt resource value: 0x7f0d0119
            public const int tt_full_reward_video_loading2 = 2131558681;
            
            // aapt resource value: 0x7f0d011a
            public const int tt_full_reward_video_loading3 = 2131558682;
            
            // aapt resource value: 0x7f0d011b
            public const int tt_full_reward_video_loading4 = 2131558683;
            
            // aapt resource value: 0x7f0d011c
            public const int tt_hand_shake = 2131558684;
            
            // aapt resource value: 0x7f0d011d
            public const int tt_hand_shake_interaction_type_16 = 2131558685;
            
            // aapt resource value: 0x7f0d011e
            public const int tt_hand_wriggle_guide = 2131558686;
            
            // aapt resource value: 0x7f0d011f
            public const int tt_insert_ad_layout = 2131558687;
            
            // aapt resource value: 0x7f0d0120
            public const int tt_interaction_style_16_9_h = 2131558688;
            
            // aapt resource value: 0x7f0d0121
            public const int tt_interaction_style_16_9_v = 2131558689;
            
            // aapt resource value: 0x7f0d0122
            public const int tt_interaction_style_1_1 = 2131558690;
            
            // aapt resource value: 0x7f0d0123
            public const int tt_interaction_style_2_3 = 2131558691;
            
            // aapt resource value: 0x7f0d0124
            public const int tt_interaction_style_2_3_h = 2131558692;
            
            // aapt resource value: 0x7f0d0125
            public const int tt_interaction_style_3_2 = 2131558693;
            
            // aapt resource value: 0x7f0d0126
            public const int tt_interaction_style_3_2_h = 2131558694;
            
            // aapt resource value: 0x7f0d0127
            public const int tt_interaction_style_9_16_h = 2131558695;
            
            // aapt resource value: 0x7f0d0128
            public const int tt_interaction_style_9_16_v = 2131558696;
            
            // aapt resource value: 0x7f0d0129
            public const int tt_landing_page_loading_1 = 2131558697;
            
            // aapt resource value: 0x7f0d012a
            public const int tt_landing_page_loading_default = 2131558698;
            
            // aapt resource value: 0x7f0d012b
            public const int tt_landing_page_loading_layout = 2131558699;
            
            // aapt resource value: 0x7f0d012c
            public const int tt_native_video_ad_view = 2131558700;
            
            // aapt resource value: 0x7f0d012d
            public const int tt_native_video_img_cover_layout = 2131558701;
            
            // aapt resource value: 0x7f0d012e
            public const int tt_pangle_ad_banner_layout_600_150 = 2131558702;
            
            // aapt resource value: 0x7f0d012f
            public const int tt_pangle_ad_banner_layout_600_300 = 2131558703;
            
            // aapt resource value: 0x7f0d0130
            public const int tt_pangle_ad_instersitial_layout_2_3 = 2131558704;
            
            // aapt resource value: 0x7f0d0131
            public const int tt_pangle_ad_instersitial_layout_3_2 = 2131558705;
            
            // aapt resource value: 0x7f0d0132
            public const int tt_pangle_ad_instersitial_layout_3_2_1_1 = 2131558706;
            
            // aapt resource value: 0x7f0d0133
            public const int tt_pangle_native_image_video_layout = 2131558707;
            
            // aapt resource value: 0x7f0d0134
            public const int tt_playable_loading_layout = 2131558708;
            
            // aapt resource value: 0x7f0d0135
            public const int tt_privacy_dialog = 2131558709;
            
            // aapt resource value: 0x7f0d0136
            public const int tt_reward_full_download_bar_layout = 2131558710;
            
            // aapt resource value: 0x7f0d0137
            public const int tt_reward_full_download_bar_layout_vast = 2131558711;
            
            // aapt resource value: 0x7f0d0138
            public const int tt_reward_full_download_new_bar_layout = 2131558712;
            
            // aapt resource value: 0x7f0d0139
            public const int tt_reward_full_download_no_bar_layout = 2131558713;
            
            // aapt resource value: 0x7f0d013a
            public const int tt_reward_full_endcard_default_layout = 2131558714;
            
            // aapt resource value: 0x7f0d013b
            public const int tt_reward_full_loading_default_layout = 2131558715;
            
            // aapt resource value: 0x7f0d013c
            public const int tt_reward_full_top_default_layout = 2131558716;
            
            // aapt resource value: 0x7f0d013d
            public const int tt_reward_full_widget_default_layout = 2131558717;
            
            // aapt resource value: 0x7f0d013e
            public const int tt_reward_full_widget_landingpage_layout = 2131558718;
            
            // aapt resource value: 0x7f0d013f
            public const int tt_reward_full_widget_new_bar_layout = 2131558719;
            
            // aapt resource value: 0x7f0d0140
            public const int tt_reward_full_widget_vast_bar_layout = 2131558720;
            
            // aapt resource value: 0x7f0d0141
            public const int tt_reward_full_widget_video_landingpage_layout = 2131558721;
            
            // aapt resource value: 0x7f0d0142
            public const int tt_reward_full_widget_video_no_bar_layout = 2131558722;
            
            // aapt resource value: 0x7f0d0143
            public const int tt_rf_endcard_backup_layout = 2131558723;
            
            // aapt resource value: 0x7f0d0144
            public const int tt_top_app_open_dislike = 2131558724;
            
            // aapt resource value: 0x7f0d0145
            public const int tt_top_full_1 = 2131558725;
            
            // aapt resource value: 0x7f0d0146
            public const int tt_top_reward_1 = 2131558726;
            
            // aapt resource value: 0x7f0d0147
            public const int tt_top_reward_dislike_2 = 2131558727;
            
            // aapt resource value: 0x7f0d0148
            public const int tt_top_reward_dislike_3 = 2131558728;
            
            // aapt resource value: 0x7f0d0149
            public const int tt_top_reward_dislike_4 = 2131558729;
            
            // aapt resource value: 0x7f0d014a
            public const int tt_video_ad_cover_layout = 2131558730;
            
            // aapt resource value: 0x7f0d014b
            public const int tt_video_detail_layout = 2131558731;
            
            // aapt resource value: 0x7f0d014c
            public const int tt_video_play_layout_for_live = 2131558732;
            
            // aapt resource value: 0x7f0d014d
            public const int tt_video_traffic_tip = 2131558733;
            
            // aapt resource value: 0x7f0d014e
            public const int tt_video_traffic_tips_layout = 2131558734;
            
            // aapt resource value: 0x7f0d014f
            public const int video_overlay = 2131558735;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class Menu {
            
            // aapt resource value: 0x7f0e0000
            public const int creative_debugger_displayed_ad_activity_menu = 2131623936;
            
            // aapt resource value: 0x7f0e0001
            public const int mediation_debugger_activity_menu = 2131623937;
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
            }
        }
        
        public class Raw {
            
            // aapt resource value: 0x7f100000
            public const int applovin_consent_flow_gdpr = 2131755008;
            
            // aapt resource value: 0x7f100001
            public const int applovin_consent_flow_privacy_policy = 2131755009;
            
            // aapt resource value: 0x7f100002
            public const int applovin_consent_flow_terms_of_service_and_privacy_policy = 2131755010;
            
            // aapt resource value: 0x7f100003
            public const int bundled_cert = 2131755011;
            
            // aapt resource value: 0x7f100004
            public const int firebase_common_keep = 2131755012;
            
            // aapt resource value: 0x7f100005
            public const int keep_cronet_api = 2131755013;
            
            // aapt resource value: 0x7f100006
            public const int mobilefuse_omsdk_license = 2131755014;
            
            // aapt resource value: 0x7f100007
            public const int mobilefuse_omsdk_v1 = 2131755015;
            
            // aapt resource value: 0x7f100008
            public const int omsdk_v_1_0 = 2131755016;
            
            // aapt resource value: 0x7f100009
            public const int yandexinternalca = 2131755017;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public class Plurals {
            
            // aapt resource value: 0x7f0f0000
            public const int al_exo_controls_fastforward_by_amount_description = 2131689472;
            
            // aapt resource value: 0x7f0f0001
            public const int al_exo_controls_rewind_by_amount_description = 2131689473;
            
            // aapt resource value: 0x7f0f0002
            public const int exo_controls_fastforward_by_amount_description = 2131689474;
            
            // aapt resource value: 0x7f0f0003
            public const int exo_controls_rewind_by_amount_description = 2131689475;
            
            static Plurals() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Plurals() {
            }
        }
    }
}
#pragma warning restore 1591
