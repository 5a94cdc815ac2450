#pragma warning disable 1591

namespace CubeXNA {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int accelerate = 2131361812;
			
			public const int accessibility_action_clickable_span = 2131361813;
			
			public const int accessibility_custom_action_0 = 2131361814;
			
			public const int accessibility_custom_action_1 = 2131361815;
			
			public const int accessibility_custom_action_10 = 2131361816;
			
			public const int accessibility_custom_action_11 = 2131361817;
			
			public const int accessibility_custom_action_12 = 2131361818;
			
			public const int accessibility_custom_action_13 = 2131361819;
			
			public const int accessibility_custom_action_14 = 2131361820;
			
			public const int accessibility_custom_action_15 = 2131361821;
			
			public const int accessibility_custom_action_16 = 2131361822;
			
			public const int accessibility_custom_action_17 = 2131361823;
			
			public const int accessibility_custom_action_18 = 2131361824;
			
			public const int accessibility_custom_action_19 = 2131361825;
			
			public const int accessibility_custom_action_2 = 2131361826;
			
			public const int accessibility_custom_action_20 = 2131361827;
			
			public const int accessibility_custom_action_21 = 2131361828;
			
			public const int accessibility_custom_action_22 = 2131361829;
			
			public const int accessibility_custom_action_23 = 2131361830;
			
			public const int accessibility_custom_action_24 = 2131361831;
			
			public const int accessibility_custom_action_25 = 2131361832;
			
			public const int accessibility_custom_action_26 = 2131361833;
			
			public const int accessibility_custom_action_27 = 2131361834;
			
			public const int accessibility_custom_action_28 = 2131361835;
			
			public const int accessibility_custom_action_29 = 2131361836;
			
			public const int accessibility_custom_action_3 = 2131361837;
			
			public const int accessibility_custom_action_30 = 2131361838;
			
			public const int accessibility_custom_action_31 = 2131361839;
			
			public const int accessibility_custom_action_4 = 2131361840;
			
			public const int accessibility_custom_action_5 = 2131361841;
			
			public const int accessibility_custom_action_6 = 2131361842;
			
			public const int accessibility_custom_action_7 = 2131361843;
			
			public const int accessibility_custom_action_8 = 2131361844;
			
			public const int accessibility_custom_action_9 = 2131361845;
			
			public const int action0 = 2131361846;
			
			public const int actionDown = 2131361847;
			
			public const int actionDownUp = 2131361848;
			
			public const int actions = 2131361868;
			
			public const int actionUp = 2131361849;
			
			public const int action_bar = 2131361850;
			
			public const int action_bar_activity_content = 2131361851;
			
			public const int action_bar_container = 2131361852;
			
			public const int action_bar_root = 2131361853;
			
			public const int action_bar_spinner = 2131361854;
			
			public const int action_bar_subtitle = 2131361855;
			
			public const int action_bar_title = 2131361856;
			
			public const int action_container = 2131361857;
			
			public const int action_context_bar = 2131361858;
			
			public const int action_divider = 2131361859;
			
			public const int action_image = 2131361860;
			
			public const int action_menu_divider = 2131361861;
			
			public const int action_menu_presenter = 2131361862;
			
			public const int action_mode_bar = 2131361863;
			
			public const int action_mode_bar_stub = 2131361864;
			
			public const int action_mode_close_button = 2131361865;
			
			public const int action_share = 2131361866;
			
			public const int action_text = 2131361867;
			
			public const int activity_chooser_view_content = 2131361869;
			
			public const int adaptive = 2131361878;
			
			public const int adContainer = 2131361870;
			
			public const int add = 2131361879;
			
			public const int adjust_height = 2131361880;
			
			public const int adjust_width = 2131361881;
			
			public const int AdLayout = 2131361793;
			
			public const int adtune_background_view = 2131361882;
			
			public const int adtune_content_container = 2131361883;
			
			public const int adtune_drag_view_container = 2131361884;
			
			public const int adtune_webview_container = 2131361885;
			
			public const int advertiser_txt = 2131361886;
			
			public const int adViewContainer = 2131361871;
			
			public const int ad_container = 2131361872;
			
			public const int ad_controls_view = 2131361874;
			
			public const int ad_control_button = 2131361873;
			
			public const int ad_position = 2131361875;
			
			public const int ad_presenter_view = 2131361876;
			
			public const int ad_view_container = 2131361877;
			
			public const int age = 2131361887;
			
			public const int age_divider = 2131361888;
			
			public const int alertTitle = 2131361931;
			
			public const int aligned = 2131361932;
			
			public const int all = 2131361933;
			
			public const int allStates = 2131361934;
			
			public const int ALT = 2131361792;
			
			public const int always = 2131361935;
			
			public const int al_exo_ad_overlay = 2131361889;
			
			public const int al_exo_artwork = 2131361890;
			
			public const int al_exo_audio_track = 2131361891;
			
			public const int al_exo_basic_controls = 2131361892;
			
			public const int al_exo_bottom_bar = 2131361893;
			
			public const int al_exo_buffering = 2131361894;
			
			public const int al_exo_center_controls = 2131361895;
			
			public const int al_exo_content_frame = 2131361896;
			
			public const int al_exo_controller = 2131361897;
			
			public const int al_exo_controller_placeholder = 2131361898;
			
			public const int al_exo_controls_background = 2131361899;
			
			public const int al_exo_duration = 2131361900;
			
			public const int al_exo_error_message = 2131361901;
			
			public const int al_exo_extra_controls = 2131361902;
			
			public const int al_exo_extra_controls_scroll_view = 2131361903;
			
			public const int al_exo_ffwd = 2131361904;
			
			public const int al_exo_ffwd_with_amount = 2131361905;
			
			public const int al_exo_fullscreen = 2131361906;
			
			public const int al_exo_minimal_controls = 2131361907;
			
			public const int al_exo_minimal_fullscreen = 2131361908;
			
			public const int al_exo_next = 2131361909;
			
			public const int al_exo_overflow_hide = 2131361910;
			
			public const int al_exo_overflow_show = 2131361911;
			
			public const int al_exo_overlay = 2131361912;
			
			public const int al_exo_pause = 2131361913;
			
			public const int al_exo_play = 2131361914;
			
			public const int al_exo_playback_speed = 2131361916;
			
			public const int al_exo_play_pause = 2131361915;
			
			public const int al_exo_position = 2131361917;
			
			public const int al_exo_prev = 2131361918;
			
			public const int al_exo_progress = 2131361919;
			
			public const int al_exo_progress_placeholder = 2131361920;
			
			public const int al_exo_repeat_toggle = 2131361921;
			
			public const int al_exo_rew = 2131361922;
			
			public const int al_exo_rew_with_amount = 2131361923;
			
			public const int al_exo_settings = 2131361924;
			
			public const int al_exo_shuffle = 2131361925;
			
			public const int al_exo_shutter = 2131361926;
			
			public const int al_exo_subtitle = 2131361927;
			
			public const int al_exo_subtitles = 2131361928;
			
			public const int al_exo_time = 2131361929;
			
			public const int al_exo_vr = 2131361930;
			
			public const int analytics_purposes_switch = 2131361936;
			
			public const int analytics_purposes_switch_textview = 2131361937;
			
			public const int animateToEnd = 2131361938;
			
			public const int animateToStart = 2131361939;
			
			public const int anticipate = 2131361941;
			
			public const int antiClockwise = 2131361940;
			
			public const int apd_admob_banner = 2131361942;
			
			public const int apd_admob_banner_ad = 2131361943;
			
			public const int apd_admob_banner_body = 2131361944;
			
			public const int apd_admob_banner_content = 2131361945;
			
			public const int apd_admob_banner_cta = 2131361946;
			
			public const int apd_admob_banner_headline = 2131361947;
			
			public const int apd_admob_banner_icon = 2131361948;
			
			public const int apd_admob_banner_media = 2131361949;
			
			public const int apd_admob_banner_shimmer_cta = 2131361950;
			
			public const int applovin_native_advertiser_text_view = 2131361956;
			
			public const int applovin_native_ad_badge_and_title_text_view = 2131361953;
			
			public const int applovin_native_ad_content_linear_layout = 2131361954;
			
			public const int applovin_native_ad_view_container = 2131361955;
			
			public const int applovin_native_badge_text_view = 2131361957;
			
			public const int applovin_native_body_text_view = 2131361958;
			
			public const int applovin_native_cta_button = 2131361959;
			
			public const int applovin_native_guideline = 2131361960;
			
			public const int applovin_native_icon_and_text_layout = 2131361961;
			
			public const int applovin_native_icon_image_view = 2131361962;
			
			public const int applovin_native_icon_view = 2131361963;
			
			public const int applovin_native_inner_linear_layout = 2131361964;
			
			public const int applovin_native_inner_parent_layout = 2131361965;
			
			public const int applovin_native_leader_icon_and_text_layout = 2131361966;
			
			public const int applovin_native_media_content_view = 2131361967;
			
			public const int applovin_native_options_view = 2131361968;
			
			public const int applovin_native_star_rating_view = 2131361969;
			
			public const int applovin_native_title_text_view = 2131361970;
			
			public const int app_open_ad_control_button = 2131361951;
			
			public const int app_open_ad_control_view = 2131361952;
			
			public const int asConfigured = 2131361971;
			
			public const int async = 2131361972;
			
			public const int auto = 2131361973;
			
			public const int autoComplete = 2131361974;
			
			public const int autoCompleteToEnd = 2131361975;
			
			public const int autoCompleteToStart = 2131361976;
			
			public const int background = 2131361978;
			
			public const int back_button = 2131361977;
			
			public const int banner = 2131361979;
			
			public const int BANNER_300x250 = 2131361794;
			
			public const int banner_300x250 = 2131361980;
			
			public const int BANNER_300x50 = 2131361795;
			
			public const int BANNER_320x50 = 2131361796;
			
			public const int banner_320x50 = 2131361981;
			
			public const int banner_728x90 = 2131361982;
			
			public const int BANNER_728x90 = 2131361797;
			
			public const int banner_ad_view_container = 2131361983;
			
			public const int banner_control_button = 2131361984;
			
			public const int banner_control_view = 2131361985;
			
			public const int banner_label = 2131361986;
			
			public const int barrier = 2131361987;
			
			public const int baseline = 2131361989;
			
			public const int base_tabbed_title_container_scroller = 2131361988;
			
			public const int beginning = 2131361991;
			
			public const int beginOnFirstDraw = 2131361990;
			
			public const int bestChoice = 2131361992;
			
			public const int bigo_id_interstitial_below_area_click = 2131361993;
			
			public const int bitmap_load_references_tag = 2131361994;
			
			public const int blocking = 2131361995;
			
			public const int body = 2131361996;
			
			public const int body_container = 2131361997;
			
			public const int body_txt = 2131361998;
			
			public const int bottom = 2131361999;
			
			public const int bounce = 2131362000;
			
			public const int bounceBoth = 2131362001;
			
			public const int bounceEnd = 2131362002;
			
			public const int bounceStart = 2131362003;
			
			public const int browser_actions_header_text = 2131362004;
			
			public const int browser_actions_menu_items = 2131362007;
			
			public const int browser_actions_menu_item_icon = 2131362005;
			
			public const int browser_actions_menu_item_text = 2131362006;
			
			public const int browser_actions_menu_view = 2131362008;
			
			public const int btn_class = 2131362009;
			
			public const int btn_close = 2131362010;
			
			public const int btn_copy_ru_ad_marker = 2131362011;
			
			public const int btn_cta = 2131362012;
			
			public const int btn_cta_inner = 2131362013;
			
			public const int btn_hide = 2131362014;
			
			public const int btn_report = 2131362015;
			
			public const int btn_resume = 2131362016;
			
			public const int btn_skip = 2131362017;
			
			public const int btn_why_this_ad = 2131362018;
			
			public const int buttonPanel = 2131362019;
			
			public const int cache_measures = 2131362020;
			
			public const int callMeasure = 2131362021;
			
			public const int call_to_action = 2131362022;
			
			public const int cancel_action = 2131362023;
			
			public const int carryVelocity = 2131362024;
			
			public const int center = 2131362025;
			
			public const int centerCrop = 2131362026;
			
			public const int center_vertical = 2131362027;
			
			public const int center_view = 2131362028;
			
			public const int chain = 2131362029;
			
			public const int chain2 = 2131362030;
			
			public const int chains = 2131362031;
			
			public const int checkbox = 2131362032;
			
			public const int @checked = 2131362033;
			
			public const int chronometer = 2131362034;
			
			public const int click_gesture = 2131362035;
			
			public const int click_guide = 2131362036;
			
			public const int click_guide_container = 2131362037;
			
			public const int click_ripple = 2131362038;
			
			public const int clockwise = 2131362039;
			
			public const int close = 2131362040;
			
			public const int closeBtn = 2131362041;
			
			public const int closeButton = 2131362042;
			
			public const int closest = 2131362046;
			
			public const int close_btn = 2131362043;
			
			public const int close_button = 2131362044;
			
			public const int close_button_container = 2131362045;
			
			public const int collapseActionView = 2131362047;
			
			public const int commit_num = 2131362048;
			
			public const int constraint = 2131362049;
			
			public const int container_click_progress = 2131362050;
			
			public const int content = 2131362051;
			
			public const int contentPanel = 2131362052;
			
			public const int continue_button = 2131362053;
			
			public const int continuousVelocity = 2131362054;
			
			public const int controller = 2131362055;
			
			public const int controls_view = 2131362056;
			
			public const int cos = 2131362057;
			
			public const int cta_btn = 2131362058;
			
			public const int CTRL = 2131361798;
			
			public const int currentState = 2131362059;
			
			public const int custom = 2131362060;
			
			public const int customPanel = 2131362061;
			
			public const int dark = 2131362062;
			
			public const int decelerate = 2131362063;
			
			public const int decelerateAndComplete = 2131362064;
			
			public const int decor_content_parent = 2131362065;
			
			public const int default_activity_button = 2131362066;
			
			public const int deltaRelative = 2131362067;
			
			public const int dependency_ordering = 2131362068;
			
			public const int detailImageView = 2131362069;
			
			public const int dialog_button = 2131362070;
			
			public const int dialog_view = 2131362071;
			
			public const int dimensions = 2131362072;
			
			public const int direct = 2131362073;
			
			public const int disableHome = 2131362074;
			
			public const int disableIntraAutoTransition = 2131362075;
			
			public const int disablePostScroll = 2131362076;
			
			public const int disableScroll = 2131362077;
			
			public const int div_additional_background_layer_tag = 2131362078;
			
			public const int div_custom_tag = 2131362079;
			
			public const int div_default_background_list_tag = 2131362080;
			
			public const int div_focused_background_list_tag = 2131362081;
			
			public const int div_gallery = 2131362082;
			
			public const int div_gallery_item_index = 2131362083;
			
			public const int div_non_transition_alpha = 2131362084;
			
			public const int div_penetrating_longtap_tag = 2131362085;
			
			public const int div_releasable_list = 2131362086;
			
			public const int div_tabbed_tab_title_item = 2131362087;
			
			public const int div_tabs_block = 2131362088;
			
			public const int div_tabs_container_helper = 2131362089;
			
			public const int div_tabs_divider = 2131362090;
			
			public const int div_tabs_pager_container = 2131362091;
			
			public const int div_tooltips_tag = 2131362092;
			
			public const int div_transition_position = 2131362093;
			
			public const int domain = 2131362094;
			
			public const int dot_indicator = 2131362095;
			
			public const int download_layout = 2131362096;
			
			public const int download_msg = 2131362097;
			
			public const int download_num = 2131362098;
			
			public const int download_num_layout = 2131362099;
			
			public const int dragAnticlockwise = 2131362100;
			
			public const int dragClockwise = 2131362101;
			
			public const int dragDown = 2131362102;
			
			public const int dragEnd = 2131362103;
			
			public const int dragLeft = 2131362104;
			
			public const int dragRight = 2131362105;
			
			public const int dragStart = 2131362106;
			
			public const int dragUp = 2131362107;
			
			public const int easeIn = 2131362108;
			
			public const int easeInOut = 2131362109;
			
			public const int easeOut = 2131362110;
			
			public const int east = 2131362111;
			
			public const int edit_query = 2131362112;
			
			public const int edit_text_id = 2131362113;
			
			public const int email_report_tv = 2131362114;
			
			public const int end = 2131362115;
			
			public const int end_bottom = 2131362116;
			
			public const int end_padder = 2131362117;
			
			public const int end_page_image = 2131362118;
			
			public const int end_top = 2131362119;
			
			public const int everyone_icon = 2131362120;
			
			public const int everyone_layout = 2131362121;
			
			public const int exo_ad_overlay = 2131362122;
			
			public const int exo_artwork = 2131362123;
			
			public const int exo_audio_track = 2131362124;
			
			public const int exo_basic_controls = 2131362125;
			
			public const int exo_bottom_bar = 2131362126;
			
			public const int exo_buffering = 2131362127;
			
			public const int exo_center_controls = 2131362128;
			
			public const int exo_check = 2131362129;
			
			public const int exo_content_frame = 2131362130;
			
			public const int exo_controller = 2131362131;
			
			public const int exo_controller_placeholder = 2131362132;
			
			public const int exo_controls_background = 2131362133;
			
			public const int exo_duration = 2131362134;
			
			public const int exo_error_message = 2131362135;
			
			public const int exo_extra_controls = 2131362136;
			
			public const int exo_extra_controls_scroll_view = 2131362137;
			
			public const int exo_ffwd = 2131362138;
			
			public const int exo_ffwd_with_amount = 2131362139;
			
			public const int exo_fullscreen = 2131362140;
			
			public const int exo_icon = 2131362141;
			
			public const int exo_main_text = 2131362142;
			
			public const int exo_minimal_controls = 2131362143;
			
			public const int exo_minimal_fullscreen = 2131362144;
			
			public const int exo_next = 2131362145;
			
			public const int exo_overflow_hide = 2131362146;
			
			public const int exo_overflow_show = 2131362147;
			
			public const int exo_overlay = 2131362148;
			
			public const int exo_pause = 2131362149;
			
			public const int exo_play = 2131362150;
			
			public const int exo_playback_speed = 2131362152;
			
			public const int exo_play_pause = 2131362151;
			
			public const int exo_position = 2131362153;
			
			public const int exo_prev = 2131362154;
			
			public const int exo_progress = 2131362155;
			
			public const int exo_progress_placeholder = 2131362156;
			
			public const int exo_repeat_toggle = 2131362157;
			
			public const int exo_rew = 2131362158;
			
			public const int exo_rew_with_amount = 2131362159;
			
			public const int exo_settings = 2131362160;
			
			public const int exo_settings_listview = 2131362161;
			
			public const int exo_shuffle = 2131362162;
			
			public const int exo_shutter = 2131362163;
			
			public const int exo_subtitle = 2131362165;
			
			public const int exo_subtitles = 2131362166;
			
			public const int exo_sub_text = 2131362164;
			
			public const int exo_text = 2131362167;
			
			public const int exo_time = 2131362168;
			
			public const int exo_track_selection_view = 2131362169;
			
			public const int exo_vr = 2131362170;
			
			public const int expanded_menu = 2131362172;
			
			public const int expand_activities_button = 2131362171;
			
			public const int favicon = 2131362173;
			
			public const int fbl_genre = 2131362174;
			
			public const int feedback = 2131362175;
			
			public const int fill = 2131362176;
			
			public const int fit = 2131362177;
			
			public const int fitCenter = 2131362178;
			
			public const int fitXY = 2131362179;
			
			public const int @fixed = 2131362180;
			
			public const int fixed_height = 2131362181;
			
			public const int fixed_width = 2131362182;
			
			public const int flip = 2131362184;
			
			public const int fl_icon = 2131362183;
			
			public const int forever = 2131362185;
			
			public const int fragment_container_view_tag = 2131362186;
			
			public const int frost = 2131362187;
			
			public const int FUNCTION = 2131361799;
			
			public const int fyber_identifier_image = 2131362188;
			
			public const int fyber_identifier_text = 2131362189;
			
			public const int ghost_view = 2131362190;
			
			public const int ghost_view_holder = 2131362191;
			
			public const int gone = 2131362192;
			
			public const int graph = 2131362193;
			
			public const int graph_wrap = 2131362194;
			
			public const int grouping = 2131362196;
			
			public const int groups = 2131362197;
			
			public const int group_divider = 2131362195;
			
			public const int hand_animation = 2131362198;
			
			public const int headline_txt = 2131362199;
			
			public const int hide_ime_id = 2131362200;
			
			public const int home = 2131362201;
			
			public const int homeAsUp = 2131362202;
			
			public const int honorRequest = 2131362203;
			
			public const int horizontal_only = 2131362204;
			
			public const int ia_ad_content = 2131362205;
			
			public const int ia_buffering_overlay = 2131362207;
			
			public const int ia_b_end_card_call_to_action = 2131362206;
			
			public const int ia_clickable_close_button = 2131362209;
			
			public const int ia_click_overlay = 2131362208;
			
			public const int ia_close_button_background_item = 2131362210;
			
			public const int ia_cta_container = 2131362211;
			
			public const int ia_default_endcard_video_overlay = 2131362212;
			
			public const int ia_endcard_tv_app_info_button = 2131362213;
			
			public const int ia_endcard_video_overlay = 2131362214;
			
			public const int ia_fl_close_button = 2131362215;
			
			public const int ia_identifier_overlay = 2131362216;
			
			public const int ia_iv_close_button = 2131362217;
			
			public const int ia_iv_expand_collapse_button = 2131362218;
			
			public const int ia_iv_last_frame = 2131362219;
			
			public const int ia_iv_mute_button = 2131362220;
			
			public const int ia_iv_mute_button_new = 2131362221;
			
			public const int ia_iv_play_button = 2131362222;
			
			public const int ia_iv_skip = 2131362223;
			
			public const int ia_paused_video_overlay = 2131362224;
			
			public const int ia_texture_view_host = 2131362225;
			
			public const int ia_tv_app_info_button = 2131362226;
			
			public const int ia_tv_call_to_action = 2131362227;
			
			public const int ia_tv_close_button = 2131362228;
			
			public const int ia_tv_remaining_time = 2131362229;
			
			public const int ia_tv_skip = 2131362230;
			
			public const int ia_tv_skip_left = 2131362231;
			
			public const int ia_video_controls_overlay = 2131362232;
			
			public const int ia_video_progressbar = 2131362233;
			
			public const int ia_video_progressbar_new = 2131362234;
			
			public const int icon = 2131362235;
			
			public const int icon_container = 2131362236;
			
			public const int icon_group = 2131362237;
			
			public const int icon_large = 2131362238;
			
			public const int icon_layout = 2131362239;
			
			public const int icon_only = 2131362240;
			
			public const int icon_placeholder = 2131362241;
			
			public const int icon_small = 2131362242;
			
			public const int ifRoom = 2131362243;
			
			public const int ignore = 2131362244;
			
			public const int ignoreRequest = 2131362245;
			
			public const int Image = 2131361800;
			
			public const int image = 2131362246;
			
			public const int imageView = 2131362247;
			
			public const int ImageView01 = 2131361801;
			
			public const int imageView2 = 2131362248;
			
			public const int image_loaded_flag = 2131362249;
			
			public const int image_view = 2131362250;
			
			public const int immediateStop = 2131362251;
			
			public const int included = 2131362252;
			
			public const int info = 2131362253;
			
			public const int inneractive_vast_endcard_gif = 2131362255;
			
			public const int inneractive_vast_endcard_html = 2131362256;
			
			public const int inneractive_vast_endcard_iframe = 2131362257;
			
			public const int inneractive_vast_endcard_static = 2131362258;
			
			public const int inneractive_webview_internal_browser = 2131362259;
			
			public const int inneractive_webview_mraid = 2131362260;
			
			public const int inneractive_webview_report_ad = 2131362261;
			
			public const int inneractive_webview_vast_endcard = 2131362262;
			
			public const int inneractive_webview_vast_vpaid = 2131362263;
			
			public const int inn_texture_view = 2131362254;
			
			public const int instream_call_to_action = 2131362264;
			
			public const int instream_cta_container = 2131362265;
			
			public const int instream_mute = 2131362266;
			
			public const int instream_progress_display_view = 2131362267;
			
			public const int instream_skip = 2131362268;
			
			public const int internal_store_content = 2131362296;
			
			public const int interstitial_control_button = 2131362297;
			
			public const int interstitial_control_view = 2131362298;
			
			public const int inter_advertiser = 2131362274;
			
			public const int inter_ad_info = 2131362269;
			
			public const int inter_ad_info_background = 2131362270;
			
			public const int inter_ad_info_down = 2131362271;
			
			public const int inter_ad_info_new = 2131362272;
			
			public const int inter_ad_label = 2131362273;
			
			public const int inter_banner_container = 2131362275;
			
			public const int inter_btn_close = 2131362276;
			
			public const int inter_btn_cta = 2131362277;
			
			public const int inter_btn_cta_layout = 2131362278;
			
			public const int inter_btn_cta_main = 2131362279;
			
			public const int inter_btn_mute = 2131362280;
			
			public const int inter_company = 2131362281;
			
			public const int inter_container = 2131362282;
			
			public const int inter_description = 2131362283;
			
			public const int inter_end_page = 2131362284;
			
			public const int inter_icon = 2131362285;
			
			public const int inter_info_area = 2131362286;
			
			public const int inter_main = 2131362287;
			
			public const int inter_media = 2131362288;
			
			public const int inter_media_container = 2131362289;
			
			public const int inter_media_layout = 2131362290;
			
			public const int inter_native_ad_view = 2131362291;
			
			public const int inter_options = 2131362292;
			
			public const int inter_title = 2131362293;
			
			public const int inter_warning = 2131362294;
			
			public const int inter_warning_layout = 2131362295;
			
			public const int invisible = 2131362299;
			
			public const int italic = 2131362300;
			
			public const int item = 2131362301;
			
			public const int item_touch_helper_previous_elevation = 2131362302;
			
			public const int iv_age = 2131362303;
			
			public const int iv_fallback_media = 2131362304;
			
			public const int iv_gp_info_extra_arrow = 2131362305;
			
			public const int iv_icon = 2131362306;
			
			public const int jumpToEnd = 2131362307;
			
			public const int jumpToStart = 2131362308;
			
			public const int keep_watching_button = 2131362309;
			
			public const int layout = 2131362310;
			
			public const int layout_ad_component = 2131362311;
			
			public const int layout_ad_tag = 2131362312;
			
			public const int layout_click_guide = 2131362313;
			
			public const int layout_contain_view = 2131362314;
			
			public const int layout_end_page = 2131362315;
			
			public const int layout_playable_loading = 2131362316;
			
			public const int layout_start = 2131362317;
			
			public const int leader_board = 2131362318;
			
			public const int learn_more_button = 2131362319;
			
			public const int left = 2131362320;
			
			public const int left_scroll_control_button = 2131362321;
			
			public const int legacy = 2131362322;
			
			public const int light = 2131362323;
			
			public const int line = 2131362324;
			
			public const int line1 = 2131362325;
			
			public const int line3 = 2131362326;
			
			public const int linear = 2131362327;
			
			public const int LinearLayout1 = 2131361802;
			
			public const int listMode = 2131362328;
			
			public const int listView = 2131362329;
			
			public const int listViewCompat1 = 2131362330;
			
			public const int list_item = 2131362331;
			
			public const int ll_button_close = 2131362332;
			
			public const int ll_button_main = 2131362333;
			
			public const int ll_fallback_media = 2131362334;
			
			public const int ll_media = 2131362335;
			
			public const int ll_native_extra = 2131362336;
			
			public const int ll_start_rate = 2131362337;
			
			public const int loaderView = 2131362339;
			
			public const int load_references_tag = 2131362338;
			
			public const int mainContainer = 2131362340;
			
			public const int main_container = 2131362341;
			
			public const int match_constraint = 2131362342;
			
			public const int match_parent = 2131362343;
			
			public const int mbridgeAttached = 2131362344;
			
			public const int mbridgeClicked = 2131362345;
			
			public const int mbridgeDetached = 2131362346;
			
			public const int mbridge_animation_click_view = 2131362347;
			
			public const int mbridge_bottom_finger_bg = 2131362348;
			
			public const int mbridge_bottom_icon_iv = 2131362349;
			
			public const int mbridge_bottom_item_rl = 2131362350;
			
			public const int mbridge_bottom_iv = 2131362351;
			
			public const int mbridge_bottom_play_bg = 2131362352;
			
			public const int mbridge_bottom_ration = 2131362353;
			
			public const int mbridge_bottom_title_tv = 2131362354;
			
			public const int mbridge_bt_container = 2131362355;
			
			public const int mbridge_bt_container_root = 2131362356;
			
			public const int mbridge_center_view = 2131362357;
			
			public const int mbridge_choice_frl = 2131362358;
			
			public const int mbridge_choice_one_countdown_tv = 2131362359;
			
			public const int mbridge_cta_layout = 2131362360;
			
			public const int mbridge_ec_layout_center = 2131362361;
			
			public const int mbridge_ec_layout_top = 2131362362;
			
			public const int mbridge_full_animation_content = 2131362363;
			
			public const int mbridge_full_animation_player = 2131362364;
			
			public const int mbridge_full_iv_close = 2131362365;
			
			public const int mbridge_full_pb_loading = 2131362366;
			
			public const int mbridge_full_player_parent = 2131362367;
			
			public const int mbridge_full_rl_close = 2131362368;
			
			public const int mbridge_full_rl_playcontainer = 2131362369;
			
			public const int mbridge_full_tv_display_content = 2131362370;
			
			public const int mbridge_full_tv_display_description = 2131362371;
			
			public const int mbridge_full_tv_display_icon = 2131362372;
			
			public const int mbridge_full_tv_display_title = 2131362373;
			
			public const int mbridge_full_tv_feeds_star = 2131362374;
			
			public const int mbridge_full_tv_install = 2131362375;
			
			public const int mbridge_interstitial_pb = 2131362376;
			
			public const int mbridge_iv_adbanner = 2131362377;
			
			public const int mbridge_iv_adbanner_bg = 2131362378;
			
			public const int mbridge_iv_appicon = 2131362379;
			
			public const int mbridge_iv_close = 2131362380;
			
			public const int mbridge_iv_flag = 2131362381;
			
			public const int mbridge_iv_icon = 2131362382;
			
			public const int mbridge_iv_iconbg = 2131362383;
			
			public const int mbridge_iv_link = 2131362384;
			
			public const int mbridge_iv_logo = 2131362385;
			
			public const int mbridge_iv_pause = 2131362386;
			
			public const int mbridge_iv_play = 2131362387;
			
			public const int mbridge_iv_playend_pic = 2131362388;
			
			public const int mbridge_iv_sound = 2131362389;
			
			public const int mbridge_iv_sound_animation = 2131362390;
			
			public const int mbridge_iv_vastclose = 2131362391;
			
			public const int mbridge_iv_vastok = 2131362392;
			
			public const int mbridge_layout_bottomLayout = 2131362393;
			
			public const int mbridge_ll_loading = 2131362394;
			
			public const int mbridge_ll_playerview_container = 2131362395;
			
			public const int mbridge_lv_desc_tv = 2131362396;
			
			public const int mbridge_lv_icon_iv = 2131362397;
			
			public const int mbridge_lv_item_rl = 2131362398;
			
			public const int mbridge_lv_iv = 2131362399;
			
			public const int mbridge_lv_iv_bg = 2131362400;
			
			public const int mbridge_lv_iv_burl = 2131362401;
			
			public const int mbridge_lv_iv_cover = 2131362402;
			
			public const int mbridge_lv_sv_starlevel = 2131362403;
			
			public const int mbridge_lv_title_tv = 2131362404;
			
			public const int mbridge_lv_tv_install = 2131362405;
			
			public const int mbridge_moreoffer_hls = 2131362407;
			
			public const int mbridge_more_offer_ll_item = 2131362406;
			
			public const int mbridge_my_big_img = 2131362408;
			
			public const int mbridge_nativex_webview_layout = 2131362417;
			
			public const int mbridge_nativex_webview_layout_webview = 2131362418;
			
			public const int mbridge_native_ec_controller = 2131362409;
			
			public const int mbridge_native_ec_layer_layout = 2131362410;
			
			public const int mbridge_native_ec_layout = 2131362411;
			
			public const int mbridge_native_endcard_feed_btn = 2131362412;
			
			public const int mbridge_native_order_camp_controller = 2131362413;
			
			public const int mbridge_native_order_camp_feed_btn = 2131362414;
			
			public const int mbridge_native_pb = 2131362415;
			
			public const int mbridge_native_rl_root = 2131362416;
			
			public const int mbridge_order_viewed_tv = 2131362422;
			
			public const int mbridge_order_view_h_lv = 2131362419;
			
			public const int mbridge_order_view_iv_close = 2131362420;
			
			public const int mbridge_order_view_lv = 2131362421;
			
			public const int mbridge_playercommon_ll_loading = 2131362423;
			
			public const int mbridge_playercommon_ll_sur_container = 2131362424;
			
			public const int mbridge_playercommon_rl_root = 2131362425;
			
			public const int mbridge_progress = 2131362426;
			
			public const int mbridge_progressBar = 2131362427;
			
			public const int mbridge_progressBar1 = 2131362428;
			
			public const int mbridge_reward_bottom_widget = 2131362429;
			
			public const int mbridge_reward_choice_one_like_iv = 2131362430;
			
			public const int mbridge_reward_click_tv = 2131362431;
			
			public const int mbridge_reward_cta_layout = 2131362432;
			
			public const int mbridge_reward_desc_tv = 2131362433;
			
			public const int mbridge_reward_end_card_item_iv = 2131362434;
			
			public const int mbridge_reward_end_card_item_title_tv = 2131362435;
			
			public const int mbridge_reward_end_card_like_tv = 2131362436;
			
			public const int mbridge_reward_end_card_more_offer_rl = 2131362437;
			
			public const int mbridge_reward_end_card_offer_title_rl = 2131362438;
			
			public const int mbridge_reward_icon_riv = 2131362439;
			
			public const int mbridge_reward_logo_iv = 2131362440;
			
			public const int mbridge_reward_popview = 2131362441;
			
			public const int mbridge_reward_root_container = 2131362442;
			
			public const int mbridge_reward_segment_progressbar = 2131362443;
			
			public const int mbridge_reward_stars_mllv = 2131362444;
			
			public const int mbridge_reward_title_tv = 2131362445;
			
			public const int mbridge_rl_content = 2131362446;
			
			public const int mbridge_rl_mediaview_root = 2131362447;
			
			public const int mbridge_rl_playing_close = 2131362448;
			
			public const int mbridge_sound_switch = 2131362449;
			
			public const int mbridge_splash_feedback = 2131362450;
			
			public const int mbridge_splash_iv_foregroundimage = 2131362451;
			
			public const int mbridge_splash_iv_icon = 2131362452;
			
			public const int mbridge_splash_iv_image = 2131362453;
			
			public const int mbridge_splash_iv_image_bg = 2131362454;
			
			public const int mbridge_splash_iv_link = 2131362455;
			
			public const int mbridge_splash_landscape_foreground = 2131362456;
			
			public const int mbridge_splash_layout_appinfo = 2131362457;
			
			public const int mbridge_splash_layout_foreground = 2131362458;
			
			public const int mbridge_splash_topcontroller = 2131362459;
			
			public const int mbridge_splash_tv_adcircle = 2131362460;
			
			public const int mbridge_splash_tv_adrect = 2131362461;
			
			public const int mbridge_splash_tv_appinfo = 2131362462;
			
			public const int mbridge_splash_tv_click = 2131362463;
			
			public const int mbridge_splash_tv_permission = 2131362464;
			
			public const int mbridge_splash_tv_privacy = 2131362465;
			
			public const int mbridge_splash_tv_skip = 2131362466;
			
			public const int mbridge_splash_tv_title = 2131362467;
			
			public const int mbridge_sv_starlevel = 2131362468;
			
			public const int mbridge_tag_icon = 2131362469;
			
			public const int mbridge_tag_title = 2131362470;
			
			public const int mbridge_temp_container = 2131362471;
			
			public const int mbridge_textureview = 2131362474;
			
			public const int mbridge_textView = 2131362472;
			
			public const int mbridge_text_layout = 2131362473;
			
			public const int mbridge_title_layout = 2131362475;
			
			public const int mbridge_top_control = 2131362476;
			
			public const int mbridge_top_finger_bg = 2131362477;
			
			public const int mbridge_top_icon_iv = 2131362478;
			
			public const int mbridge_top_item_rl = 2131362479;
			
			public const int mbridge_top_iv = 2131362480;
			
			public const int mbridge_top_play_bg = 2131362481;
			
			public const int mbridge_top_ration = 2131362482;
			
			public const int mbridge_top_title_tv = 2131362483;
			
			public const int mbridge_tv_appdesc = 2131362484;
			
			public const int mbridge_tv_apptitle = 2131362485;
			
			public const int mbridge_tv_count = 2131362486;
			
			public const int mbridge_tv_cta = 2131362487;
			
			public const int mbridge_tv_desc = 2131362488;
			
			public const int mbridge_tv_install = 2131362489;
			
			public const int mbridge_tv_number = 2131362490;
			
			public const int mbridge_tv_number_layout = 2131362491;
			
			public const int mbridge_tv_reward_status = 2131362492;
			
			public const int mbridge_tv_title = 2131362493;
			
			public const int mbridge_tv_vasttag = 2131362494;
			
			public const int mbridge_tv_vasttitle = 2131362495;
			
			public const int mbridge_vec_btn = 2131362496;
			
			public const int mbridge_vec_iv_close = 2131362497;
			
			public const int mbridge_vec_iv_icon = 2131362498;
			
			public const int mbridge_vec_tv_desc = 2131362499;
			
			public const int mbridge_vec_tv_title = 2131362500;
			
			public const int mbridge_vfpv = 2131362501;
			
			public const int mbridge_vfpv_fl = 2131362502;
			
			public const int mbridge_video_common_alertview_cancel_button = 2131362503;
			
			public const int mbridge_video_common_alertview_confirm_button = 2131362504;
			
			public const int mbridge_video_common_alertview_contentview = 2131362505;
			
			public const int mbridge_video_common_alertview_contentview_scrollview = 2131362506;
			
			public const int mbridge_video_common_alertview_private_action_button = 2131362507;
			
			public const int mbridge_video_common_alertview_titleview = 2131362508;
			
			public const int mbridge_video_progress_bar = 2131362509;
			
			public const int mbridge_video_templete_container = 2131362510;
			
			public const int mbridge_video_templete_progressbar = 2131362511;
			
			public const int mbridge_video_templete_videoview = 2131362512;
			
			public const int mbridge_video_templete_webview_parent = 2131362513;
			
			public const int mbridge_videoview_bg = 2131362514;
			
			public const int mbridge_view_cover = 2131362515;
			
			public const int mbridge_viewgroup_ctaroot = 2131362516;
			
			public const int mbridge_windwv_close = 2131362517;
			
			public const int mbridge_windwv_content_rl = 2131362518;
			
			public const int media = 2131362519;
			
			public const int media_actions = 2131362520;
			
			public const int media_container = 2131362521;
			
			public const int media_controller_compat_view_tag = 2131362522;
			
			public const int media_view_container = 2131362523;
			
			public const int message = 2131362524;
			
			public const int message_textview = 2131362525;
			
			public const int META = 2131361803;
			
			public const int middle = 2131362526;
			
			public const int motion_base = 2131362527;
			
			public const int mraid_close_indicator = 2131362528;
			
			public const int mraid_video_view = 2131362529;
			
			public const int mrec = 2131362530;
			
			public const int mrec_ad_view_container = 2131362531;
			
			public const int mrec_control_button = 2131362532;
			
			public const int mrec_control_view = 2131362533;
			
			public const int multiply = 2131362534;
			
			public const int nativeads_advertising = 2131362540;
			
			public const int nativeads_ad_view = 2131362539;
			
			public const int nativeads_age_restrictions = 2131362541;
			
			public const int nativeads_call_to_action = 2131362542;
			
			public const int nativeads_description = 2131362543;
			
			public const int nativeads_disclaimer = 2131362544;
			
			public const int nativeads_domain = 2131362545;
			
			public const int nativeads_icon = 2131362546;
			
			public const int nativeads_media_view = 2131362547;
			
			public const int nativeads_rating = 2131362548;
			
			public const int nativeads_title = 2131362549;
			
			public const int nativeads_votes = 2131362550;
			
			public const int native_ad_view_container = 2131362535;
			
			public const int native_control_button = 2131362536;
			
			public const int native_control_view = 2131362537;
			
			public const int native_view = 2131362538;
			
			public const int never = 2131362551;
			
			public const int neverCompleteToEnd = 2131362552;
			
			public const int neverCompleteToStart = 2131362553;
			
			public const int none = 2131362556;
			
			public const int normal = 2131362557;
			
			public const int north = 2131362558;
			
			public const int noScale = 2131362554;
			
			public const int noState = 2131362555;
			
			public const int notification_background = 2131362559;
			
			public const int notification_main_column = 2131362560;
			
			public const int notification_main_column_container = 2131362561;
			
			public const int NO_DEBUG = 2131361804;
			
			public const int off = 2131362562;
			
			public const int on = 2131362563;
			
			public const int one = 2131362565;
			
			public const int onInterceptTouchReturnSwipe = 2131362564;
			
			public const int other_layout = 2131362566;
			
			public const int overflow_menu = 2131362567;
			
			public const int overshoot = 2131362568;
			
			public const int packed = 2131362569;
			
			public const int parent = 2131362570;
			
			public const int parentPanel = 2131362571;
			
			public const int parentRelative = 2131362572;
			
			public const int parent_matrix = 2131362573;
			
			public const int partners_content_view = 2131362575;
			
			public const int partner_links_textview = 2131362574;
			
			public const int path = 2131362576;
			
			public const int pathRelative = 2131362577;
			
			public const int percent = 2131362578;
			
			public const int personalized_advertising_switch = 2131362579;
			
			public const int personalized_advertising_switch_textview = 2131362580;
			
			public const int position = 2131362581;
			
			public const int postLayout = 2131362582;
			
			public const int price = 2131362583;
			
			public const int privacy_icon_button = 2131362584;
			
			public const int privacy_policy_switch = 2131362585;
			
			public const int privacy_policy_switch_textview = 2131362586;
			
			public const int progress_circular = 2131362587;
			
			public const int progress_horizontal = 2131362588;
			
			public const int radio = 2131362589;
			
			public const int radioButtonControlsAxisX = 2131362590;
			
			public const int radioButtonControlsAxisXY = 2131362591;
			
			public const int radioButtonNightModeDefault = 2131362592;
			
			public const int radioButtonNightModeDisabled = 2131362593;
			
			public const int radioButtonNightModeEnabled = 2131362594;
			
			public const int radioButtonTimerBoth = 2131362595;
			
			public const int radioButtonTimerHidden = 2131362596;
			
			public const int radioButtonTimerOnlyMoves = 2131362597;
			
			public const int radioButtonTimerOnlyTime = 2131362598;
			
			public const int radioGroup = 2131362599;
			
			public const int radioGroup1 = 2131362600;
			
			public const int rating = 2131362601;
			
			public const int rating_container = 2131362602;
			
			public const int rating_text = 2131362603;
			
			public const int ratio = 2131362604;
			
			public const int rectangles = 2131362605;
			
			public const int report_ad_button = 2131362606;
			
			public const int report_drawn = 2131362607;
			
			public const int reverseSawtooth = 2131362608;
			
			public const int review_count = 2131362609;
			
			public const int rewarded_control_button = 2131362610;
			
			public const int rewarded_control_view = 2131362611;
			
			public const int rewarded_interstitial_control_button = 2131362612;
			
			public const int rewarded_interstitial_control_view = 2131362613;
			
			public const int right = 2131362614;
			
			public const int right_icon = 2131362615;
			
			public const int right_scroll_control_button = 2131362616;
			
			public const int right_side = 2131362617;
			
			public const int root_view = 2131362618;
			
			public const int save_non_transition_alpha = 2131362619;
			
			public const int save_overlay_view = 2131362620;
			
			public const int sawtooth = 2131362621;
			
			public const int screen = 2131362622;
			
			public const int scrollable = 2131362627;
			
			public const int scrollIndicatorDown = 2131362623;
			
			public const int scrollIndicatorUp = 2131362624;
			
			public const int scrollView = 2131362625;
			
			public const int scroll_view = 2131362626;
			
			public const int search_badge = 2131362628;
			
			public const int search_bar = 2131362629;
			
			public const int search_button = 2131362630;
			
			public const int search_close_btn = 2131362631;
			
			public const int search_edit_frame = 2131362632;
			
			public const int search_go_btn = 2131362633;
			
			public const int search_mag_icon = 2131362634;
			
			public const int search_plate = 2131362635;
			
			public const int search_src_text = 2131362636;
			
			public const int search_voice_btn = 2131362637;
			
			public const int select_dialog_listview = 2131362638;
			
			public const int sharedValueSet = 2131362639;
			
			public const int sharedValueUnset = 2131362640;
			
			public const int SHIFT = 2131361805;
			
			public const int shortcut = 2131362641;
			
			public const int showCustom = 2131362642;
			
			public const int showHome = 2131362643;
			
			public const int showTitle = 2131362644;
			
			public const int SHOW_ALL = 2131361806;
			
			public const int show_mrec_button = 2131362645;
			
			public const int show_native_button = 2131362646;
			
			public const int SHOW_PATH = 2131361807;
			
			public const int SHOW_PROGRESS = 2131361808;
			
			public const int sin = 2131362647;
			
			public const int skipped = 2131362650;
			
			public const int skip_dialog_sub_title_textview = 2131362648;
			
			public const int skip_dialog_title_textview = 2131362649;
			
			public const int slide_gesture = 2131362651;
			
			public const int slide_gesture_contain = 2131362652;
			
			public const int slide_text = 2131362653;
			
			public const int south = 2131362654;
			
			public const int spacer = 2131362655;
			
			public const int special_effects_controller_view_tag = 2131362656;
			
			public const int spherical_gl_surface_view = 2131362657;
			
			public const int splash_adtage = 2131362658;
			
			public const int splash_advertiser = 2131362659;
			
			public const int splash_btn_cta = 2131362660;
			
			public const int splash_btn_cta_container = 2131362661;
			
			public const int splash_btn_skip = 2131362662;
			
			public const int splash_cta_inner = 2131362663;
			
			public const int splash_footer_bg = 2131362664;
			
			public const int splash_icon = 2131362665;
			
			public const int splash_media = 2131362666;
			
			public const int splash_options = 2131362667;
			
			public const int splash_slide = 2131362668;
			
			public const int splash_title = 2131362669;
			
			public const int spline = 2131362670;
			
			public const int split_action_bar = 2131362671;
			
			public const int sponsored = 2131362672;
			
			public const int sponsored_container = 2131362673;
			
			public const int sponsored_delimiter = 2131362674;
			
			public const int sponsored_image = 2131362675;
			
			public const int spread = 2131362676;
			
			public const int spread_inside = 2131362677;
			
			public const int spring = 2131362678;
			
			public const int square = 2131362679;
			
			public const int src_atop = 2131362680;
			
			public const int src_in = 2131362681;
			
			public const int src_over = 2131362682;
			
			public const int standard = 2131362683;
			
			public const int start = 2131362686;
			
			public const int startHorizontal = 2131362687;
			
			public const int startVertical = 2131362688;
			
			public const int start_bottom = 2131362689;
			
			public const int start_top = 2131362690;
			
			public const int star_layout = 2131362684;
			
			public const int star_num = 2131362685;
			
			public const int staticLayout = 2131362691;
			
			public const int staticPostLayout = 2131362692;
			
			public const int status_bar_latest_event_content = 2131362693;
			
			public const int status_textview = 2131362694;
			
			public const int stop = 2131362695;
			
			public const int stretch = 2131362696;
			
			public const int submenuarrow = 2131362697;
			
			public const int submit_area = 2131362698;
			
			public const int supportScrollUp = 2131362699;
			
			public const int surface_view = 2131362700;
			
			public const int sv_text = 2131362701;
			
			public const int SYM = 2131361809;
			
			public const int tabMode = 2131362702;
			
			public const int tabtitle = 2131362705;
			
			public const int tab_height_cache = 2131362703;
			
			public const int tab_sliding_oval_indicator = 2131362704;
			
			public const int tag_accessibility_actions = 2131362706;
			
			public const int tag_accessibility_clickable_spans = 2131362707;
			
			public const int tag_accessibility_heading = 2131362708;
			
			public const int tag_accessibility_pane_title = 2131362709;
			
			public const int tag_on_apply_window_listener = 2131362710;
			
			public const int tag_on_receive_content_listener = 2131362711;
			
			public const int tag_on_receive_content_mime_types = 2131362712;
			
			public const int tag_screen_reader_focusable = 2131362713;
			
			public const int tag_state_description = 2131362714;
			
			public const int tag_transition_group = 2131362715;
			
			public const int tag_unhandled_key_event_manager = 2131362716;
			
			public const int tag_unhandled_key_listeners = 2131362717;
			
			public const int tag_window_insets_animation_callback = 2131362718;
			
			public const int text = 2131362719;
			
			public const int Text1 = 2131361810;
			
			public const int Text2 = 2131361811;
			
			public const int text2 = 2131362720;
			
			public const int textGroup = 2131362721;
			
			public const int textSpacerNoButtons = 2131362722;
			
			public const int textSpacerNoTitle = 2131362723;
			
			public const int textView = 2131362724;
			
			public const int textView2 = 2131362725;
			
			public const int text_countdown = 2131362726;
			
			public const int texture_view = 2131362727;
			
			public const int time = 2131362728;
			
			public const int timer_container = 2131362729;
			
			public const int timer_value = 2131362730;
			
			public const int title = 2131362731;
			
			public const int titleDividerNoCustom = 2131362732;
			
			public const int title_template = 2131362733;
			
			public const int title_textview = 2131362734;
			
			public const int toggle = 2131362735;
			
			public const int top = 2131362736;
			
			public const int topPanel = 2131362737;
			
			public const int trademark_delimiter = 2131362738;
			
			public const int trademark_icon = 2131362739;
			
			public const int transitionToEnd = 2131362740;
			
			public const int transitionToStart = 2131362741;
			
			public const int transition_current_scene = 2131362742;
			
			public const int transition_layout_save = 2131362743;
			
			public const int transition_position = 2131362744;
			
			public const int transition_scene_layoutid_cache = 2131362745;
			
			public const int transition_transform = 2131362746;
			
			public const int triangle = 2131362747;
			
			public const int tt_ad_closed_page_logo = 2131362748;
			
			public const int tt_ad_closed_text = 2131362749;
			
			public const int tt_ad_container = 2131362750;
			
			public const int tt_ad_endcard_logo = 2131362751;
			
			public const int tt_ad_landing_page_loading_logo = 2131362752;
			
			public const int tt_ad_loading_logo = 2131362753;
			
			public const int tt_ad_logo = 2131362754;
			
			public const int tt_ad_logo_layout = 2131362755;
			
			public const int tt_ad_report_app_package_name = 2131362756;
			
			public const int tt_ad_report_app_version = 2131362757;
			
			public const int tt_ad_report_close_button = 2131362758;
			
			public const int tt_ad_report_copy_button = 2131362759;
			
			public const int tt_ad_report_creative_info = 2131362760;
			
			public const int tt_ad_report_device = 2131362761;
			
			public const int tt_ad_report_os = 2131362762;
			
			public const int tt_ad_report_sdk_version = 2131362763;
			
			public const int tt_ad_vast_logo = 2131362764;
			
			public const int tt_app_icon = 2131362765;
			
			public const int tt_app_name = 2131362766;
			
			public const int tt_back_container = 2131362767;
			
			public const int tt_back_container_des = 2131362768;
			
			public const int tt_back_container_download = 2131362769;
			
			public const int tt_back_container_icon = 2131362770;
			
			public const int tt_back_container_title = 2131362771;
			
			public const int tt_backup_draw_bg = 2131362772;
			
			public const int tt_backup_logoLayout = 2131362773;
			
			public const int tt_banner_mute = 2131362774;
			
			public const int tt_battery_time_layout = 2131362775;
			
			public const int tt_bottom_bar = 2131362776;
			
			public const int tt_bottom_bar_back = 2131362777;
			
			public const int tt_bottom_bar_forward = 2131362778;
			
			public const int tt_bottom_bar_go_to_browser = 2131362779;
			
			public const int tt_bottom_bar_refresh = 2131362780;
			
			public const int tt_browser_download_btn = 2131362781;
			
			public const int tt_browser_download_btn_stub = 2131362782;
			
			public const int tt_browser_new_bottom_bar_view_stub = 2131362783;
			
			public const int tt_browser_new_title_bar_view_stub = 2131362784;
			
			public const int tt_browser_progress = 2131362785;
			
			public const int tt_browser_titlebar_dark_view_stub = 2131362786;
			
			public const int tt_browser_titlebar_view_stub = 2131362787;
			
			public const int tt_browser_webview = 2131362788;
			
			public const int tt_browser_webview_loading = 2131362789;
			
			public const int tt_browser_webview_page_loading = 2131362790;
			
			public const int tt_browser_webview_top = 2131362791;
			
			public const int tt_bu_close = 2131362792;
			
			public const int tt_bu_desc = 2131362793;
			
			public const int tt_bu_download = 2131362794;
			
			public const int tt_bu_icon = 2131362795;
			
			public const int tt_bu_img = 2131362796;
			
			public const int tt_bu_name = 2131362797;
			
			public const int tt_bu_score = 2131362798;
			
			public const int tt_bu_score_bar = 2131362799;
			
			public const int tt_bu_title = 2131362800;
			
			public const int tt_bu_total_title = 2131362801;
			
			public const int tt_bu_video_container = 2131362802;
			
			public const int tt_click_lower_non_content_layout = 2131362803;
			
			public const int tt_click_upper_non_content_layout = 2131362804;
			
			public const int tt_column_line = 2131362805;
			
			public const int tt_comment_backup = 2131362806;
			
			public const int tt_comment_vertical = 2131362807;
			
			public const int tt_dislike_header_back = 2131362808;
			
			public const int tt_dislike_header_tv = 2131362809;
			
			public const int tt_dislike_line1 = 2131362810;
			
			public const int tt_dislike_title_content = 2131362811;
			
			public const int tt_filer_words_lv = 2131362812;
			
			public const int tt_filer_words_lv_second = 2131362813;
			
			public const int tt_full_ad_app_name = 2131362814;
			
			public const int tt_full_ad_appname = 2131362815;
			
			public const int tt_full_ad_desc = 2131362816;
			
			public const int tt_full_ad_download = 2131362817;
			
			public const int tt_full_ad_icon = 2131362818;
			
			public const int tt_full_comment = 2131362819;
			
			public const int tt_full_desc = 2131362820;
			
			public const int tt_full_image_full_bar = 2131362821;
			
			public const int tt_full_image_reward_bar = 2131362822;
			
			public const int tt_full_img = 2131362823;
			
			public const int tt_full_rb_score = 2131362824;
			
			public const int tt_full_reward_video_landing_loading = 2131362825;
			
			public const int tt_full_reward_video_loading = 2131362826;
			
			public const int tt_full_reward_video_loading_container = 2131362827;
			
			public const int tt_full_root = 2131362828;
			
			public const int tt_group_image1 = 2131362829;
			
			public const int tt_group_image2 = 2131362830;
			
			public const int tt_group_image3 = 2131362831;
			
			public const int tt_hand_container = 2131362832;
			
			public const int tt_id_area_rect_info = 2131362833;
			
			public const int tt_id_click_area_id = 2131362834;
			
			public const int tt_id_click_area_type = 2131362835;
			
			public const int tt_id_click_begin = 2131362836;
			
			public const int tt_id_click_end = 2131362837;
			
			public const int tt_id_click_tag = 2131362838;
			
			public const int tt_id_direction = 2131362839;
			
			public const int tt_id_is_video_picture = 2131362840;
			
			public const int tt_id_open_landing_page = 2131362841;
			
			public const int tt_id_ripple_bg = 2131362842;
			
			public const int tt_id_root_web_view = 2131362843;
			
			public const int tt_id_shine_width = 2131362844;
			
			public const int tt_id_width = 2131362845;
			
			public const int tt_image = 2131362846;
			
			public const int tt_image_full_bar = 2131362847;
			
			public const int tt_image_hand = 2131362848;
			
			public const int tt_image_layout = 2131362849;
			
			public const int tt_image_reward = 2131362850;
			
			public const int tt_image_reward_container = 2131362851;
			
			public const int tt_info_layout = 2131362852;
			
			public const int tt_inner_circle = 2131362853;
			
			public const int tt_insert_ad_img = 2131362854;
			
			public const int tt_insert_ad_logo = 2131362855;
			
			public const int tt_insert_ad_text = 2131362856;
			
			public const int tt_insert_dislike_icon_img = 2131362857;
			
			public const int tt_insert_express_ad_fl = 2131362858;
			
			public const int tt_interact_splash_brush_fl = 2131362859;
			
			public const int tt_interact_splash_brush_hand = 2131362860;
			
			public const int tt_interact_splash_brush_mask_view = 2131362861;
			
			public const int tt_interact_splash_brush_text = 2131362862;
			
			public const int tt_interact_splash_click_bar_text = 2131362863;
			
			public const int tt_interact_splash_first_step_image = 2131362864;
			
			public const int tt_interact_splash_progress_img = 2131362865;
			
			public const int tt_interact_splash_top_img = 2131362866;
			
			public const int tt_interact_splash_top_text = 2131362867;
			
			public const int tt_interact_splash_wriggle_layout = 2131362868;
			
			public const int tt_item_arrow = 2131362869;
			
			public const int tt_item_tv = 2131362870;
			
			public const int tt_iv_up1 = 2131362871;
			
			public const int tt_iv_up2 = 2131362872;
			
			public const int tt_iv_up3 = 2131362873;
			
			public const int tt_landing_page_loading_layout = 2131362874;
			
			public const int tt_layout_image_group = 2131362875;
			
			public const int tt_loading_appname = 2131362876;
			
			public const int tt_loading_icon = 2131362877;
			
			public const int tt_loading_layout = 2131362878;
			
			public const int tt_loading_progress_number = 2131362879;
			
			public const int tt_loading_progressbar = 2131362880;
			
			public const int tt_loading_progressbar_background = 2131362881;
			
			public const int tt_loading_tags_container = 2131362882;
			
			public const int tt_loading_text_1 = 2131362883;
			
			public const int tt_loading_text_2 = 2131362884;
			
			public const int tt_loading_tip = 2131362885;
			
			public const int tt_lp_new_style_container = 2131362886;
			
			public const int tt_main_image = 2131362887;
			
			public const int tt_message = 2131362888;
			
			public const int tt_native_video_container = 2131362889;
			
			public const int tt_native_video_frame = 2131362890;
			
			public const int tt_native_video_img_cover = 2131362891;
			
			public const int tt_native_video_img_cover_viewStub = 2131362892;
			
			public const int tt_native_video_img_id = 2131362893;
			
			public const int tt_native_video_layout = 2131362894;
			
			public const int tt_native_video_play = 2131362895;
			
			public const int tt_native_video_titlebar = 2131362896;
			
			public const int tt_negtive = 2131362897;
			
			public const int tt_open_ad_back_image = 2131362898;
			
			public const int tt_open_ad_click_button = 2131362899;
			
			public const int tt_open_ad_container = 2131362900;
			
			public const int tt_open_ad_image = 2131362901;
			
			public const int tt_open_ad_video_container = 2131362902;
			
			public const int tt_outer_circle = 2131362903;
			
			public const int tt_pangle_ad_btn = 2131362904;
			
			public const int tt_pangle_ad_close_layout = 2131362905;
			
			public const int tt_pangle_ad_content = 2131362906;
			
			public const int tt_pangle_ad_content_layout = 2131362907;
			
			public const int tt_pangle_ad_icon = 2131362908;
			
			public const int tt_pangle_ad_icon_adapter = 2131362909;
			
			public const int tt_pangle_ad_image_layout = 2131362910;
			
			public const int tt_pangle_ad_logo = 2131362911;
			
			public const int tt_pangle_ad_main_img = 2131362912;
			
			public const int tt_pangle_ad_root = 2131362913;
			
			public const int tt_pangle_ad_score = 2131362914;
			
			public const int tt_pangle_ad_score_num = 2131362915;
			
			public const int tt_pangle_ad_title = 2131362916;
			
			public const int tt_pangle_banner_root_view = 2131362917;
			
			public const int tt_playable_ad_close = 2131362918;
			
			public const int tt_playable_ad_close_layout = 2131362919;
			
			public const int tt_playable_ad_dislike = 2131362920;
			
			public const int tt_playable_ad_mute = 2131362921;
			
			public const int tt_playable_loading = 2131362922;
			
			public const int tt_playable_pb_view = 2131362923;
			
			public const int tt_playable_play = 2131362924;
			
			public const int tt_playable_progress_tip = 2131362925;
			
			public const int tt_positive = 2131362926;
			
			public const int tt_privacy_accept_btn = 2131362927;
			
			public const int tt_privacy_back = 2131362928;
			
			public const int tt_privacy_back_layout = 2131362929;
			
			public const int tt_privacy_introduce_msg = 2131362930;
			
			public const int tt_privacy_reject_btn = 2131362931;
			
			public const int tt_privacy_webview = 2131362932;
			
			public const int tt_ratio_frame_layout = 2131362933;
			
			public const int tt_ratio_image_view = 2131362934;
			
			public const int tt_rb_score = 2131362935;
			
			public const int tt_rb_score_backup = 2131362936;
			
			public const int tt_real_top_layout_proxy = 2131362937;
			
			public const int tt_reward_ad_appname = 2131362938;
			
			public const int tt_reward_ad_appname_backup = 2131362939;
			
			public const int tt_reward_ad_description = 2131362940;
			
			public const int tt_reward_ad_download = 2131362941;
			
			public const int tt_reward_ad_download_backup = 2131362942;
			
			public const int tt_reward_ad_download_layout = 2131362943;
			
			public const int tt_reward_ad_icon = 2131362944;
			
			public const int tt_reward_ad_icon_backup = 2131362945;
			
			public const int tt_reward_browser_webview = 2131362946;
			
			public const int tt_reward_browser_webview_loading = 2131362947;
			
			public const int tt_reward_full_endcard_backup_container = 2131362948;
			
			public const int tt_reward_full_endcard_vast = 2131362949;
			
			public const int tt_reward_full_endcard_vast_image = 2131362950;
			
			public const int tt_reward_full_endcard_vast_web = 2131362951;
			
			public const int tt_reward_loading_container = 2131362952;
			
			public const int tt_reward_playable_loading = 2131362953;
			
			public const int tt_reward_root = 2131362954;
			
			public const int tt_rl_download = 2131362955;
			
			public const int tt_root_view = 2131362956;
			
			public const int tt_slide_guide_text = 2131362957;
			
			public const int tt_slide_text = 2131362958;
			
			public const int tt_splash_arrow_group = 2131362959;
			
			public const int tt_splash_rock_img = 2131362960;
			
			public const int tt_splash_rock_text = 2131362961;
			
			public const int tt_splash_rock_top_text = 2131362962;
			
			public const int tt_splash_slide_up_bg = 2131362963;
			
			public const int tt_splash_slide_up_circle = 2131362964;
			
			public const int tt_splash_slide_up_contain = 2131362965;
			
			public const int tt_splash_slide_up_finger = 2131362966;
			
			public const int tt_splash_slide_up_guide_bar = 2131362967;
			
			public const int tt_splash_unlock_btn = 2131362968;
			
			public const int tt_splash_unlock_empty = 2131362969;
			
			public const int tt_splash_unlock_go = 2131362970;
			
			public const int tt_splash_unlock_text = 2131362971;
			
			public const int tt_title = 2131362972;
			
			public const int tt_title_bar = 2131362973;
			
			public const int tt_title_bar_browser_progress = 2131362974;
			
			public const int tt_title_bar_close = 2131362975;
			
			public const int tt_title_bar_feedback = 2131362976;
			
			public const int tt_title_bar_title = 2131362977;
			
			public const int tt_titlebar_back = 2131362978;
			
			public const int tt_titlebar_browser_progress = 2131362979;
			
			public const int tt_titlebar_close = 2131362980;
			
			public const int tt_titlebar_debug_info = 2131362981;
			
			public const int tt_titlebar_dislike = 2131362982;
			
			public const int tt_titlebar_go_to_webview = 2131362983;
			
			public const int tt_titlebar_title = 2131362984;
			
			public const int tt_top_back = 2131362985;
			
			public const int tt_top_countdown = 2131362986;
			
			public const int tt_top_dislike = 2131362987;
			
			public const int tt_top_layout_proxy = 2131362988;
			
			public const int tt_top_mute = 2131362989;
			
			public const int tt_top_skip = 2131362990;
			
			public const int tt_top_skip_btn = 2131362991;
			
			public const int tt_tv_but_text = 2131362992;
			
			public const int tt_tv_shake_text = 2131362993;
			
			public const int tt_up_slide = 2131362994;
			
			public const int tt_up_slide_image = 2131362995;
			
			public const int tt_user_info = 2131362996;
			
			public const int tt_video_ad_bottom_layout = 2131362997;
			
			public const int tt_video_ad_button = 2131362998;
			
			public const int tt_video_ad_close = 2131362999;
			
			public const int tt_video_ad_close_layout = 2131363000;
			
			public const int tt_video_ad_cover = 2131363001;
			
			public const int tt_video_ad_covers = 2131363003;
			
			public const int tt_video_ad_cover_center_layout = 2131363002;
			
			public const int tt_video_ad_finish_cover_image = 2131363004;
			
			public const int tt_video_ad_full_screen = 2131363005;
			
			public const int tt_video_ad_logo_image = 2131363006;
			
			public const int tt_video_ad_name = 2131363007;
			
			public const int tt_video_back = 2131363008;
			
			public const int tt_video_btn_ad_image_tv = 2131363009;
			
			public const int tt_video_close = 2131363010;
			
			public const int tt_video_container_back = 2131363011;
			
			public const int tt_video_container_root = 2131363012;
			
			public const int tt_video_current_time = 2131363013;
			
			public const int tt_video_fullscreen_back = 2131363014;
			
			public const int tt_video_loading_cover_image = 2131363015;
			
			public const int tt_video_loading_progress = 2131363016;
			
			public const int tt_video_loading_retry = 2131363017;
			
			public const int tt_video_loading_retry_layout = 2131363018;
			
			public const int tt_video_play = 2131363019;
			
			public const int tt_video_retry = 2131363020;
			
			public const int tt_video_retry_des = 2131363021;
			
			public const int tt_video_reward_bar = 2131363022;
			
			public const int tt_video_reward_container = 2131363023;
			
			public const int tt_video_seekbar = 2131363024;
			
			public const int tt_video_time_left_time = 2131363025;
			
			public const int tt_video_time_play = 2131363026;
			
			public const int tt_video_title = 2131363027;
			
			public const int tt_video_top_layout = 2131363028;
			
			public const int tt_video_top_title = 2131363029;
			
			public const int tt_video_traffic_continue_play_btn = 2131363030;
			
			public const int tt_video_traffic_continue_play_tv = 2131363031;
			
			public const int tt_video_traffic_tip_layout = 2131363032;
			
			public const int tt_video_traffic_tip_layout_viewStub = 2131363033;
			
			public const int tt_video_traffic_tip_tv = 2131363034;
			
			public const int tt_wave1 = 2131363035;
			
			public const int tt_wave2 = 2131363036;
			
			public const int tt_wave3 = 2131363037;
			
			public const int tt_wave4 = 2131363038;
			
			public const int tt_wave5 = 2131363039;
			
			public const int tt_wave_container = 2131363040;
			
			public const int tv_age = 2131363041;
			
			public const int tv_close = 2131363042;
			
			public const int tv_comment = 2131363043;
			
			public const int tv_company_name = 2131363044;
			
			public const int tv_desc = 2131363045;
			
			public const int tv_desc_below = 2131363046;
			
			public const int tv_download_num = 2131363047;
			
			public const int tv_download_num_desc = 2131363048;
			
			public const int tv_gp_info_extra_about = 2131363049;
			
			public const int tv_no = 2131363050;
			
			public const int tv_result = 2131363051;
			
			public const int tv_start_rate = 2131363052;
			
			public const int tv_text = 2131363053;
			
			public const int tv_text2 = 2131363054;
			
			public const int tv_title = 2131363055;
			
			public const int tv_yes = 2131363056;
			
			public const int @unchecked = 2131363057;
			
			public const int understand_and_confirm_button = 2131363058;
			
			public const int uniform = 2131363059;
			
			public const int up = 2131363060;
			
			public const int useLogo = 2131363061;
			
			public const int vastPlayer = 2131363062;
			
			public const int verification_close = 2131363063;
			
			public const int verification_dismiss = 2131363064;
			
			public const int verification_text = 2131363065;
			
			public const int verification_title = 2131363066;
			
			public const int vertical_only = 2131363067;
			
			public const int video_count_down_control = 2131363068;
			
			public const int video_decoder_gl_surface_view = 2131363069;
			
			public const int video_mute_control = 2131363070;
			
			public const int video_progress_control = 2131363071;
			
			public const int view_stroke = 2131363072;
			
			public const int view_transition = 2131363073;
			
			public const int view_tree_lifecycle_owner = 2131363074;
			
			public const int view_tree_on_back_pressed_dispatcher_owner = 2131363075;
			
			public const int view_tree_saved_state_registry_owner = 2131363076;
			
			public const int view_tree_view_model_store_owner = 2131363077;
			
			public const int visible = 2131363078;
			
			public const int visible_removing_fragment_view_tag = 2131363079;
			
			public const int warning = 2131363080;
			
			public const int webview_back = 2131363081;
			
			public const int webview_close = 2131363082;
			
			public const int webview_container = 2131363083;
			
			public const int webview_progress_bar = 2131363084;
			
			public const int webview_title = 2131363085;
			
			public const int west = 2131363086;
			
			public const int when_playing = 2131363087;
			
			public const int wide = 2131363088;
			
			public const int withText = 2131363089;
			
			public const int wrap = 2131363090;
			
			public const int wrap_content = 2131363091;
			
			public const int wrap_content_constrained = 2131363092;
			
			public const int x_left = 2131363093;
			
			public const int x_right = 2131363094;
			
			public const int yandex_ads_context = 2131363095;
			
			public const int zoom = 2131363096;
		}
	}
}
#pragma warning restore 1591
