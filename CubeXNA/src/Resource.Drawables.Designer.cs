namespace CubeXNA {
    
    
    /// <summary>
    ///  Resource.Designer.cs автоматически сформирована Xamarin.Android.
    /// </summary>
    public partial class Resource {
        
        public partial class Drawable {
            
            public const int abc_ab_share_pack_mtrl_alpha = 2131230730;
            
            // Создано из: Resources\drawable\abc_action_bar_item_background_material.xml
            public const int abc_action_bar_item_background_material = 2131230731;
            
            // Создано из: Resources\drawable\abc_btn_borderless_material.xml
            public const int abc_btn_borderless_material = 2131230732;
            
            // Создано из: Resources\drawable\abc_btn_check_material.xml
            public const int abc_btn_check_material = 2131230733;
            
            // Создано из: Resources\drawable\abc_btn_check_material_anim.xml
            public const int abc_btn_check_material_anim = 2131230734;
            
            // Создано из: Resources\drawable\abc_btn_check_to_on_mtrl_000.xml
            public const int abc_btn_check_to_on_mtrl_000 = 2131230735;
            
            // Создано из: Resources\drawable\abc_btn_check_to_on_mtrl_015.xml
            public const int abc_btn_check_to_on_mtrl_015 = 2131230736;
            
            // Создано из: Resources\drawable\abc_btn_colored_material.xml
            public const int abc_btn_colored_material = 2131230737;
            
            // Создано из: Resources\drawable\abc_btn_default_mtrl_shape.xml
            public const int abc_btn_default_mtrl_shape = 2131230738;
            
            // Создано из: Resources\drawable\abc_btn_radio_material.xml
            public const int abc_btn_radio_material = 2131230739;
            
            // Создано из: Resources\drawable\abc_btn_radio_material_anim.xml
            public const int abc_btn_radio_material_anim = 2131230740;
            
            // Создано из: Resources\drawable\abc_btn_radio_to_on_mtrl_000.xml
            public const int abc_btn_radio_to_on_mtrl_000 = 2131230741;
            
            // Создано из: Resources\drawable\abc_btn_radio_to_on_mtrl_015.xml
            public const int abc_btn_radio_to_on_mtrl_015 = 2131230742;
            
            // Создано из: Resources\drawable\abc_btn_switch_to_on_mtrl_00001.xml
            public const int abc_btn_switch_to_on_mtrl_00001 = 2131230743;
            
            // Создано из: Resources\drawable\abc_btn_switch_to_on_mtrl_00012.xml
            public const int abc_btn_switch_to_on_mtrl_00012 = 2131230744;
            
            // Создано из: Resources\drawable\abc_cab_background_internal_bg.xml
            public const int abc_cab_background_internal_bg = 2131230745;
            
            // Создано из: Resources\drawable\abc_cab_background_top_material.xml
            public const int abc_cab_background_top_material = 2131230746;
            
            // Создано из: Resources\drawable\abc_cab_background_top_mtrl_alpha.xml
            public const int abc_cab_background_top_mtrl_alpha = 2131230747;
            
            // Создано из: Resources\drawable\abc_control_background_material.xml
            public const int abc_control_background_material = 2131230748;
            
            // Создано из: Resources\drawable\abc_dialog_material_background.xml
            public const int abc_dialog_material_background = 2131230749;
            
            // Создано из: Resources\drawable\abc_edit_text_material.xml
            public const int abc_edit_text_material = 2131230750;
            
            // Создано из: Resources\drawable\abc_ic_ab_back_material.xml
            public const int abc_ic_ab_back_material = 2131230751;
            
            // Создано из: Resources\drawable\abc_ic_arrow_drop_right_black_24dp.xml
            public const int abc_ic_arrow_drop_right_black_24dp = 2131230752;
            
            // Создано из: Resources\drawable\abc_ic_clear_material.xml
            public const int abc_ic_clear_material = 2131230753;
            
            // Создано из: Resources\drawable\abc_ic_commit_search_api_mtrl_alpha.xml
            public const int abc_ic_commit_search_api_mtrl_alpha = 2131230754;
            
            // Создано из: Resources\drawable\abc_ic_go_search_api_material.xml
            public const int abc_ic_go_search_api_material = 2131230755;
            
            // Создано из: Resources\drawable\abc_ic_menu_copy_mtrl_am_alpha.xml
            public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230756;
            
            // Создано из: Resources\drawable\abc_ic_menu_cut_mtrl_alpha.xml
            public const int abc_ic_menu_cut_mtrl_alpha = 2131230757;
            
            // Создано из: Resources\drawable\abc_ic_menu_overflow_material.xml
            public const int abc_ic_menu_overflow_material = 2131230758;
            
            // Создано из: Resources\drawable\abc_ic_menu_paste_mtrl_am_alpha.xml
            public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230759;
            
            // Создано из: Resources\drawable\abc_ic_menu_selectall_mtrl_alpha.xml
            public const int abc_ic_menu_selectall_mtrl_alpha = 2131230760;
            
            // Создано из: Resources\drawable\abc_ic_menu_share_mtrl_alpha.xml
            public const int abc_ic_menu_share_mtrl_alpha = 2131230761;
            
            // Создано из: Resources\drawable\abc_ic_search_api_material.xml
            public const int abc_ic_search_api_material = 2131230762;
            
            // Создано из: Resources\drawable\abc_ic_voice_search_api_material.xml
            public const int abc_ic_voice_search_api_material = 2131230763;
            
            // Создано из: Resources\drawable\abc_item_background_holo_dark.xml
            public const int abc_item_background_holo_dark = 2131230764;
            
            // Создано из: Resources\drawable\abc_item_background_holo_light.xml
            public const int abc_item_background_holo_light = 2131230765;
            
            // Создано из: Resources\drawable\abc_list_divider_material.xml
            public const int abc_list_divider_material = 2131230766;
            
            // Создано из: Resources\drawable\abc_list_divider_mtrl_alpha.xml
            public const int abc_list_divider_mtrl_alpha = 2131230767;
            
            // Создано из: Resources\drawable\abc_list_focused_holo.xml
            public const int abc_list_focused_holo = 2131230768;
            
            // Создано из: Resources\drawable\abc_list_longpressed_holo.xml
            public const int abc_list_longpressed_holo = 2131230769;
            
            // Создано из: Resources\drawable\abc_list_pressed_holo_dark.xml
            public const int abc_list_pressed_holo_dark = 2131230770;
            
            // Создано из: Resources\drawable\abc_list_pressed_holo_light.xml
            public const int abc_list_pressed_holo_light = 2131230771;
            
            // Создано из: Resources\drawable\abc_list_selector_background_transition_holo_dark.xml
            public const int abc_list_selector_background_transition_holo_dark = 2131230772;
            
            // Создано из: Resources\drawable\abc_list_selector_background_transition_holo_light.xml
            public const int abc_list_selector_background_transition_holo_light = 2131230773;
            
            // Создано из: Resources\drawable\abc_list_selector_disabled_holo_dark.xml
            public const int abc_list_selector_disabled_holo_dark = 2131230774;
            
            // Создано из: Resources\drawable\abc_list_selector_disabled_holo_light.xml
            public const int abc_list_selector_disabled_holo_light = 2131230775;
            
            // Создано из: Resources\drawable\abc_list_selector_holo_dark.xml
            public const int abc_list_selector_holo_dark = 2131230776;
            
            // Создано из: Resources\drawable\abc_list_selector_holo_light.xml
            public const int abc_list_selector_holo_light = 2131230777;
            
            // Создано из: Resources\drawable\abc_menu_hardkey_panel_mtrl_mult.xml
            public const int abc_menu_hardkey_panel_mtrl_mult = 2131230778;
            
            // Создано из: Resources\drawable\abc_popup_background_mtrl_mult.xml
            public const int abc_popup_background_mtrl_mult = 2131230779;
            
            // Создано из: Resources\drawable\abc_ratingbar_indicator_material.xml
            public const int abc_ratingbar_indicator_material = 2131230780;
            
            // Создано из: Resources\drawable\abc_ratingbar_material.xml
            public const int abc_ratingbar_material = 2131230781;
            
            // Создано из: Resources\drawable\abc_ratingbar_small_material.xml
            public const int abc_ratingbar_small_material = 2131230782;
            
            // Создано из: Resources\drawable\abc_scrubber_control_off_mtrl_alpha.xml
            public const int abc_scrubber_control_off_mtrl_alpha = 2131230783;
            
            // Создано из: Resources\drawable\abc_scrubber_control_to_pressed_mtrl_000.xml
            public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230784;
            
            // Создано из: Resources\drawable\abc_scrubber_control_to_pressed_mtrl_005.xml
            public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230785;
            
            // Создано из: Resources\drawable\abc_scrubber_primary_mtrl_alpha.xml
            public const int abc_scrubber_primary_mtrl_alpha = 2131230786;
            
            // Создано из: Resources\drawable\abc_scrubber_track_mtrl_alpha.xml
            public const int abc_scrubber_track_mtrl_alpha = 2131230787;
            
            // Создано из: Resources\drawable\abc_seekbar_thumb_material.xml
            public const int abc_seekbar_thumb_material = 2131230788;
            
            // Создано из: Resources\drawable\abc_seekbar_tick_mark_material.xml
            public const int abc_seekbar_tick_mark_material = 2131230789;
            
            // Создано из: Resources\drawable\abc_seekbar_track_material.xml
            public const int abc_seekbar_track_material = 2131230790;
            
            // Создано из: Resources\drawable\abc_spinner_mtrl_am_alpha.xml
            public const int abc_spinner_mtrl_am_alpha = 2131230791;
            
            // Создано из: Resources\drawable\abc_spinner_textfield_background_material.xml
            public const int abc_spinner_textfield_background_material = 2131230792;
            
            // Создано из: Resources\drawable\abc_star_black_48dp.xml
            public const int abc_star_black_48dp = 2131230793;
            
            // Создано из: Resources\drawable\abc_star_half_black_48dp.xml
            public const int abc_star_half_black_48dp = 2131230794;
            
            // Создано из: Resources\drawable\abc_switch_thumb_material.xml
            public const int abc_switch_thumb_material = 2131230795;
            
            // Создано из: Resources\drawable\abc_switch_track_mtrl_alpha.xml
            public const int abc_switch_track_mtrl_alpha = 2131230796;
            
            // Создано из: Resources\drawable\abc_tab_indicator_material.xml
            public const int abc_tab_indicator_material = 2131230797;
            
            // Создано из: Resources\drawable\abc_tab_indicator_mtrl_alpha.xml
            public const int abc_tab_indicator_mtrl_alpha = 2131230798;
            
            // Создано из: Resources\drawable\abc_textfield_activated_mtrl_alpha.xml
            public const int abc_textfield_activated_mtrl_alpha = 2131230803;
            
            // Создано из: Resources\drawable\abc_textfield_default_mtrl_alpha.xml
            public const int abc_textfield_default_mtrl_alpha = 2131230804;
            
            // Создано из: Resources\drawable\abc_textfield_search_activated_mtrl_alpha.xml
            public const int abc_textfield_search_activated_mtrl_alpha = 2131230805;
            
            // Создано из: Resources\drawable\abc_textfield_search_default_mtrl_alpha.xml
            public const int abc_textfield_search_default_mtrl_alpha = 2131230806;
            
            // Создано из: Resources\drawable\abc_textfield_search_material.xml
            public const int abc_textfield_search_material = 2131230807;
            
            // Создано из: Resources\drawable\abc_text_cursor_material.xml
            public const int abc_text_cursor_material = 2131230799;
            
            // Создано из: Resources\drawable\abc_text_select_handle_left_mtrl.xml
            public const int abc_text_select_handle_left_mtrl = 2131230800;
            
            // Создано из: Resources\drawable\abc_text_select_handle_middle_mtrl.xml
            public const int abc_text_select_handle_middle_mtrl = 2131230801;
            
            // Создано из: Resources\drawable\abc_text_select_handle_right_mtrl.xml
            public const int abc_text_select_handle_right_mtrl = 2131230802;
            
            // Создано из: Resources\drawable\abc_vector_test.xml
            public const int abc_vector_test = 2131230808;
            
            public const int admob_close_button_black_circle_white_cross = 2131230809;
            
            public const int admob_close_button_white_circle_black_cross = 2131230810;
            
            // Создано из: Resources\drawable\al_exo_controls_fastforward.xml
            public const int al_exo_controls_fastforward = 2131230811;
            
            // Создано из: Resources\drawable\al_exo_controls_fullscreen_enter.xml
            public const int al_exo_controls_fullscreen_enter = 2131230812;
            
            // Создано из: Resources\drawable\al_exo_controls_fullscreen_exit.xml
            public const int al_exo_controls_fullscreen_exit = 2131230813;
            
            // Создано из: Resources\drawable\al_exo_controls_next.xml
            public const int al_exo_controls_next = 2131230814;
            
            // Создано из: Resources\drawable\al_exo_controls_pause.xml
            public const int al_exo_controls_pause = 2131230815;
            
            // Создано из: Resources\drawable\al_exo_controls_play.xml
            public const int al_exo_controls_play = 2131230816;
            
            // Создано из: Resources\drawable\al_exo_controls_previous.xml
            public const int al_exo_controls_previous = 2131230817;
            
            // Создано из: Resources\drawable\al_exo_controls_repeat_all.xml
            public const int al_exo_controls_repeat_all = 2131230818;
            
            // Создано из: Resources\drawable\al_exo_controls_repeat_off.xml
            public const int al_exo_controls_repeat_off = 2131230819;
            
            // Создано из: Resources\drawable\al_exo_controls_repeat_one.xml
            public const int al_exo_controls_repeat_one = 2131230820;
            
            // Создано из: Resources\drawable\al_exo_controls_rewind.xml
            public const int al_exo_controls_rewind = 2131230821;
            
            // Создано из: Resources\drawable\al_exo_controls_shuffle_off.xml
            public const int al_exo_controls_shuffle_off = 2131230822;
            
            // Создано из: Resources\drawable\al_exo_controls_shuffle_on.xml
            public const int al_exo_controls_shuffle_on = 2131230823;
            
            // Создано из: Resources\drawable\al_exo_controls_vr.xml
            public const int al_exo_controls_vr = 2131230824;
            
            // Создано из: Resources\drawable\al_exo_notification_fastforward.xml
            public const int al_exo_notification_fastforward = 2131230825;
            
            // Создано из: Resources\drawable\al_exo_notification_next.xml
            public const int al_exo_notification_next = 2131230826;
            
            // Создано из: Resources\drawable\al_exo_notification_pause.xml
            public const int al_exo_notification_pause = 2131230827;
            
            // Создано из: Resources\drawable\al_exo_notification_play.xml
            public const int al_exo_notification_play = 2131230828;
            
            // Создано из: Resources\drawable\al_exo_notification_previous.xml
            public const int al_exo_notification_previous = 2131230829;
            
            // Создано из: Resources\drawable\al_exo_notification_rewind.xml
            public const int al_exo_notification_rewind = 2131230830;
            
            // Создано из: Resources\drawable\al_exo_notification_small_icon.xml
            public const int al_exo_notification_small_icon = 2131230831;
            
            // Создано из: Resources\drawable\al_exo_notification_stop.xml
            public const int al_exo_notification_stop = 2131230832;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_audiotrack.xml
            public const int al_exo_styled_controls_audiotrack = 2131230833;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_check.xml
            public const int al_exo_styled_controls_check = 2131230834;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_fastforward.xml
            public const int al_exo_styled_controls_fastforward = 2131230835;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_fullscreen_enter.xml
            public const int al_exo_styled_controls_fullscreen_enter = 2131230836;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_fullscreen_exit.xml
            public const int al_exo_styled_controls_fullscreen_exit = 2131230837;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_next.xml
            public const int al_exo_styled_controls_next = 2131230838;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_overflow_hide.xml
            public const int al_exo_styled_controls_overflow_hide = 2131230839;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_overflow_show.xml
            public const int al_exo_styled_controls_overflow_show = 2131230840;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_pause.xml
            public const int al_exo_styled_controls_pause = 2131230841;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_play.xml
            public const int al_exo_styled_controls_play = 2131230842;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_previous.xml
            public const int al_exo_styled_controls_previous = 2131230843;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_repeat_all.xml
            public const int al_exo_styled_controls_repeat_all = 2131230844;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_repeat_off.xml
            public const int al_exo_styled_controls_repeat_off = 2131230845;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_repeat_one.xml
            public const int al_exo_styled_controls_repeat_one = 2131230846;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_rewind.xml
            public const int al_exo_styled_controls_rewind = 2131230847;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_settings.xml
            public const int al_exo_styled_controls_settings = 2131230848;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_shuffle_off.xml
            public const int al_exo_styled_controls_shuffle_off = 2131230849;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_shuffle_on.xml
            public const int al_exo_styled_controls_shuffle_on = 2131230850;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_speed.xml
            public const int al_exo_styled_controls_speed = 2131230851;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_subtitle_off.xml
            public const int al_exo_styled_controls_subtitle_off = 2131230852;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_subtitle_on.xml
            public const int al_exo_styled_controls_subtitle_on = 2131230853;
            
            // Создано из: Resources\drawable\al_exo_styled_controls_vr.xml
            public const int al_exo_styled_controls_vr = 2131230854;
            
            // Создано из: Resources\drawable\apd_ad_choice_preview.png
            public const int apd_ad_choice_preview = 2131230855;
            
            // Создано из: Resources\drawable\apd_admob_cta_round_outline.xml
            public const int apd_admob_cta_round_outline = 2131230856;
            
            // Создано из: Resources\drawable\apd_admob_round_outline.xml
            public const int apd_admob_round_outline = 2131230857;
            
            // Создано из: Resources\drawable\apd_iab_ad_choice_preview.png
            public const int apd_iab_ad_choice_preview = 2131230858;
            
            // Создано из: Resources\drawable\apd_icon_preview.png
            public const int apd_icon_preview = 2131230859;
            
            // Создано из: Resources\drawable\apd_media_preview.png
            public const int apd_media_preview = 2131230860;
            
            // Создано из: Resources\drawable\applovin_consent_flow_gdpr_flow_switch_thumb.xml
            public const int applovin_consent_flow_gdpr_flow_switch_thumb = 2131230861;
            
            // Создано из: Resources\drawable\applovin_consent_flow_gdpr_flow_switch_track.xml
            public const int applovin_consent_flow_gdpr_flow_switch_track = 2131230862;
            
            // Создано из: Resources\drawable\applovin_consent_flow_gdpr_positive_button_background.xml
            public const int applovin_consent_flow_gdpr_positive_button_background = 2131230863;
            
            // Создано из: Resources\drawable\applovin_consent_flow_gdpr_rounded_background.xml
            public const int applovin_consent_flow_gdpr_rounded_background = 2131230864;
            
            // Создано из: Resources\drawable\applovin_creative_debugger_report_ad_rounded_button.xml
            public const int applovin_creative_debugger_report_ad_rounded_button = 2131230865;
            
            // Создано из: Resources\drawable\applovin_exo_edit_mode_logo.xml
            public const int applovin_exo_edit_mode_logo = 2131230866;
            
            // Создано из: Resources\drawable\applovin_exo_ic_audiotrack.xml
            public const int applovin_exo_ic_audiotrack = 2131230867;
            
            // Создано из: Resources\drawable\applovin_exo_ic_check.xml
            public const int applovin_exo_ic_check = 2131230868;
            
            // Создано из: Resources\drawable\applovin_exo_ic_chevron_left.xml
            public const int applovin_exo_ic_chevron_left = 2131230869;
            
            // Создано из: Resources\drawable\applovin_exo_ic_chevron_right.xml
            public const int applovin_exo_ic_chevron_right = 2131230870;
            
            // Создано из: Resources\drawable\applovin_exo_ic_default_album_image.xml
            public const int applovin_exo_ic_default_album_image = 2131230871;
            
            // Создано из: Resources\drawable\applovin_exo_ic_forward.xml
            public const int applovin_exo_ic_forward = 2131230872;
            
            // Создано из: Resources\drawable\applovin_exo_ic_fullscreen_enter.xml
            public const int applovin_exo_ic_fullscreen_enter = 2131230873;
            
            // Создано из: Resources\drawable\applovin_exo_ic_fullscreen_exit.xml
            public const int applovin_exo_ic_fullscreen_exit = 2131230874;
            
            // Создано из: Resources\drawable\applovin_exo_ic_pause_circle_filled.xml
            public const int applovin_exo_ic_pause_circle_filled = 2131230875;
            
            // Создано из: Resources\drawable\applovin_exo_ic_play_circle_filled.xml
            public const int applovin_exo_ic_play_circle_filled = 2131230876;
            
            // Создано из: Resources\drawable\applovin_exo_ic_rewind.xml
            public const int applovin_exo_ic_rewind = 2131230877;
            
            // Создано из: Resources\drawable\applovin_exo_ic_settings.xml
            public const int applovin_exo_ic_settings = 2131230878;
            
            // Создано из: Resources\drawable\applovin_exo_ic_skip_next.xml
            public const int applovin_exo_ic_skip_next = 2131230879;
            
            // Создано из: Resources\drawable\applovin_exo_ic_skip_previous.xml
            public const int applovin_exo_ic_skip_previous = 2131230880;
            
            // Создано из: Resources\drawable\applovin_exo_ic_speed.xml
            public const int applovin_exo_ic_speed = 2131230881;
            
            // Создано из: Resources\drawable\applovin_exo_ic_subtitle_off.xml
            public const int applovin_exo_ic_subtitle_off = 2131230882;
            
            // Создано из: Resources\drawable\applovin_exo_ic_subtitle_on.xml
            public const int applovin_exo_ic_subtitle_on = 2131230883;
            
            // Создано из: Resources\drawable\applovin_exo_icon_circular_play.xml
            public const int applovin_exo_icon_circular_play = 2131230884;
            
            // Создано из: Resources\drawable\applovin_exo_icon_fastforward.xml
            public const int applovin_exo_icon_fastforward = 2131230885;
            
            // Создано из: Resources\drawable\applovin_exo_icon_fullscreen_enter.xml
            public const int applovin_exo_icon_fullscreen_enter = 2131230886;
            
            // Создано из: Resources\drawable\applovin_exo_icon_fullscreen_exit.xml
            public const int applovin_exo_icon_fullscreen_exit = 2131230887;
            
            // Создано из: Resources\drawable\applovin_exo_icon_next.xml
            public const int applovin_exo_icon_next = 2131230888;
            
            // Создано из: Resources\drawable\applovin_exo_icon_pause.xml
            public const int applovin_exo_icon_pause = 2131230889;
            
            // Создано из: Resources\drawable\applovin_exo_icon_play.xml
            public const int applovin_exo_icon_play = 2131230890;
            
            // Создано из: Resources\drawable\applovin_exo_icon_previous.xml
            public const int applovin_exo_icon_previous = 2131230891;
            
            // Создано из: Resources\drawable\applovin_exo_icon_repeat_all.xml
            public const int applovin_exo_icon_repeat_all = 2131230892;
            
            // Создано из: Resources\drawable\applovin_exo_icon_repeat_off.xml
            public const int applovin_exo_icon_repeat_off = 2131230893;
            
            // Создано из: Resources\drawable\applovin_exo_icon_repeat_one.xml
            public const int applovin_exo_icon_repeat_one = 2131230894;
            
            // Создано из: Resources\drawable\applovin_exo_icon_rewind.xml
            public const int applovin_exo_icon_rewind = 2131230895;
            
            // Создано из: Resources\drawable\applovin_exo_icon_shuffle_off.xml
            public const int applovin_exo_icon_shuffle_off = 2131230896;
            
            // Создано из: Resources\drawable\applovin_exo_icon_shuffle_on.xml
            public const int applovin_exo_icon_shuffle_on = 2131230897;
            
            // Создано из: Resources\drawable\applovin_exo_icon_stop.xml
            public const int applovin_exo_icon_stop = 2131230898;
            
            // Создано из: Resources\drawable\applovin_exo_icon_vr.xml
            public const int applovin_exo_icon_vr = 2131230899;
            
            // Создано из: Resources\drawable\applovin_exo_rounded_rectangle.xml
            public const int applovin_exo_rounded_rectangle = 2131230900;
            
            // Создано из: Resources\drawable\applovin_ic_baseline_add_circle_outline.xml
            public const int applovin_ic_baseline_add_circle_outline = 2131230901;
            
            // Создано из: Resources\drawable\applovin_ic_check_mark_bordered.xml
            public const int applovin_ic_check_mark_bordered = 2131230902;
            
            // Создано из: Resources\drawable\applovin_ic_check_mark_borderless.xml
            public const int applovin_ic_check_mark_borderless = 2131230903;
            
            // Создано из: Resources\drawable\applovin_ic_disclosure_arrow.xml
            public const int applovin_ic_disclosure_arrow = 2131230904;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_adcolony.xml
            public const int applovin_ic_mediation_adcolony = 2131230905;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_admob.xml
            public const int applovin_ic_mediation_admob = 2131230906;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_amazon_marketplace.xml
            public const int applovin_ic_mediation_amazon_marketplace = 2131230907;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_applovin.xml
            public const int applovin_ic_mediation_applovin = 2131230908;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_bidmachine.xml
            public const int applovin_ic_mediation_bidmachine = 2131230909;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_chartboost.xml
            public const int applovin_ic_mediation_chartboost = 2131230910;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_criteo.xml
            public const int applovin_ic_mediation_criteo = 2131230911;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_facebook.xml
            public const int applovin_ic_mediation_facebook = 2131230912;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_fyber.xml
            public const int applovin_ic_mediation_fyber = 2131230913;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_google_ad_manager.xml
            public const int applovin_ic_mediation_google_ad_manager = 2131230914;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_hyprmx.xml
            public const int applovin_ic_mediation_hyprmx = 2131230915;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_inmobi.xml
            public const int applovin_ic_mediation_inmobi = 2131230916;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_ironsource.xml
            public const int applovin_ic_mediation_ironsource = 2131230917;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_line.xml
            public const int applovin_ic_mediation_line = 2131230918;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_maio.xml
            public const int applovin_ic_mediation_maio = 2131230919;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_mintegral.xml
            public const int applovin_ic_mediation_mintegral = 2131230920;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_mobilefuse.xml
            public const int applovin_ic_mediation_mobilefuse = 2131230921;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_mytarget.xml
            public const int applovin_ic_mediation_mytarget = 2131230922;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_nend.xml
            public const int applovin_ic_mediation_nend = 2131230923;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_ogury_presage.xml
            public const int applovin_ic_mediation_ogury_presage = 2131230924;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_pangle.xml
            public const int applovin_ic_mediation_pangle = 2131230925;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_placeholder.xml
            public const int applovin_ic_mediation_placeholder = 2131230926;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_smaato.xml
            public const int applovin_ic_mediation_smaato = 2131230927;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_tapjoy.xml
            public const int applovin_ic_mediation_tapjoy = 2131230928;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_tiktok.xml
            public const int applovin_ic_mediation_tiktok = 2131230929;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_unity.xml
            public const int applovin_ic_mediation_unity = 2131230930;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_verve.xml
            public const int applovin_ic_mediation_verve = 2131230931;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_vungle.xml
            public const int applovin_ic_mediation_vungle = 2131230932;
            
            // Создано из: Resources\drawable\applovin_ic_mediation_yandex.xml
            public const int applovin_ic_mediation_yandex = 2131230933;
            
            // Создано из: Resources\drawable\applovin_ic_mute_to_unmute.xml
            public const int applovin_ic_mute_to_unmute = 2131230934;
            
            // Создано из: Resources\drawable\applovin_ic_pause_icon.xml
            public const int applovin_ic_pause_icon = 2131230935;
            
            // Создано из: Resources\drawable\applovin_ic_play_icon.xml
            public const int applovin_ic_play_icon = 2131230936;
            
            // Создано из: Resources\drawable\applovin_ic_privacy_icon.xml
            public const int applovin_ic_privacy_icon = 2131230937;
            
            // Создано из: Resources\drawable\applovin_ic_privacy_icon_layered_list.xml
            public const int applovin_ic_privacy_icon_layered_list = 2131230938;
            
            // Создано из: Resources\drawable\applovin_ic_replay_icon.xml
            public const int applovin_ic_replay_icon = 2131230939;
            
            // Создано из: Resources\drawable\applovin_ic_unmute_to_mute.xml
            public const int applovin_ic_unmute_to_mute = 2131230940;
            
            // Создано из: Resources\drawable\applovin_ic_warning.xml
            public const int applovin_ic_warning = 2131230941;
            
            // Создано из: Resources\drawable\applovin_ic_warning_outline.xml
            public const int applovin_ic_warning_outline = 2131230942;
            
            // Создано из: Resources\drawable\applovin_ic_white_small.xml
            public const int applovin_ic_white_small = 2131230943;
            
            // Создано из: Resources\drawable\applovin_ic_x_mark.xml
            public const int applovin_ic_x_mark = 2131230944;
            
            // Создано из: Resources\drawable\applovin_rounded_black_background.xml
            public const int applovin_rounded_black_background = 2131230945;
            
            // Создано из: Resources\drawable\applovin_rounded_button.xml
            public const int applovin_rounded_button = 2131230946;
            
            // Создано из: Resources\drawable\applovin_rounded_text_view_border.xml
            public const int applovin_rounded_text_view_border = 2131230947;
            
            // Создано из: Resources\drawable\galvono.xml
            public const int galvono = 2131230948;
            
            // Создано из: Resources\drawable\bg_bottom_sheet_dialog_fragment.xml
            public const int bg_bottom_sheet_dialog_fragment = 2131230949;
            
            // Создано из: Resources\drawable\bg_circle_overlay.xml
            public const int bg_circle_overlay = 2131230950;
            
            // Создано из: Resources\drawable\bg_green.xml
            public const int bg_green = 2131230951;
            
            // Создано из: Resources\drawable\bg_green_medium.xml
            public const int bg_green_medium = 2131230952;
            
            // Создано из: Resources\drawable\bg_green_playstore.xml
            public const int bg_green_playstore = 2131230953;
            
            // Создано из: Resources\drawable\bg_text_overlay.xml
            public const int bg_text_overlay = 2131230954;
            
            // Создано из: Resources\drawable\bigo_ad_advertiser_background.9.png
            public const int bigo_ad_advertiser_background = 2131230955;
            
            // Создано из: Resources\drawable\bigo_ad_arrow_right.png
            public const int bigo_ad_arrow_right = 2131230956;
            
            // Создано из: Resources\drawable\bigo_ad_bg_ad_tag_white_border.xml
            public const int bigo_ad_bg_ad_tag_white_border = 2131230957;
            
            // Создано из: Resources\drawable\bigo_ad_bg_mask.png
            public const int bigo_ad_bg_mask = 2131230958;
            
            // Создано из: Resources\drawable\bigo_ad_button_bg_circle_grey.xml
            public const int bigo_ad_button_bg_circle_grey = 2131230959;
            
            // Создано из: Resources\drawable\bigo_ad_button_bg_rectangle_blue.xml
            public const int bigo_ad_button_bg_rectangle_blue = 2131230960;
            
            // Создано из: Resources\drawable\bigo_ad_button_bg_rectangle_blue_2.xml
            public const int bigo_ad_button_bg_rectangle_blue_2 = 2131230961;
            
            // Создано из: Resources\drawable\bigo_ad_button_bg_rectangle_green.xml
            public const int bigo_ad_button_bg_rectangle_green = 2131230962;
            
            // Создано из: Resources\drawable\bigo_ad_button_countdown_close.xml
            public const int bigo_ad_button_countdown_close = 2131230963;
            
            // Создано из: Resources\drawable\bigo_ad_button_stroke_circle_white.xml
            public const int bigo_ad_button_stroke_circle_white = 2131230964;
            
            // Создано из: Resources\drawable\bigo_ad_cardview_bg.xml
            public const int bigo_ad_cardview_bg = 2131230965;
            
            // Создано из: Resources\drawable\bigo_ad_click_guide.xml
            public const int bigo_ad_click_guide = 2131230966;
            
            // Создано из: Resources\drawable\bigo_ad_click_ripple.xml
            public const int bigo_ad_click_ripple = 2131230967;
            
            // Создано из: Resources\drawable\bigo_ad_feeback_arrow_right.png
            public const int bigo_ad_feeback_arrow_right = 2131230968;
            
            // Создано из: Resources\drawable\bigo_ad_feedback_background.9.png
            public const int bigo_ad_feedback_background = 2131230969;
            
            // Создано из: Resources\drawable\bigo_ad_feedback_top_slide_bar.9.png
            public const int bigo_ad_feedback_top_slide_bar = 2131230970;
            
            // Создано из: Resources\drawable\bigo_ad_flash.png
            public const int bigo_ad_flash = 2131230971;
            
            // Создано из: Resources\drawable\bigo_ad_gradual_background.9.png
            public const int bigo_ad_gradual_background = 2131230972;
            
            // Создано из: Resources\drawable\bigo_ad_ic_ad_label.png
            public const int bigo_ad_ic_ad_label = 2131230973;
            
            // Создано из: Resources\drawable\bigo_ad_ic_back_gray.xml
            public const int bigo_ad_ic_back_gray = 2131230974;
            
            // Создано из: Resources\drawable\bigo_ad_ic_close.xml
            public const int bigo_ad_ic_close = 2131230975;
            
            // Создано из: Resources\drawable\bigo_ad_ic_close_gray.xml
            public const int bigo_ad_ic_close_gray = 2131230976;
            
            // Создано из: Resources\drawable\bigo_ad_ic_close_gray_light.xml
            public const int bigo_ad_ic_close_gray_light = 2131230977;
            
            // Создано из: Resources\drawable\bigo_ad_ic_download.png
            public const int bigo_ad_ic_download = 2131230978;
            
            // Создано из: Resources\drawable\bigo_ad_ic_everyone.png
            public const int bigo_ad_ic_everyone = 2131230979;
            
            // Создано из: Resources\drawable\bigo_ad_ic_everyone_ic_info.png
            public const int bigo_ad_ic_everyone_ic_info = 2131230980;
            
            // Создано из: Resources\drawable\bigo_ad_ic_info.png
            public const int bigo_ad_ic_info = 2131230981;
            
            // Создано из: Resources\drawable\bigo_ad_ic_loading_gp.png
            public const int bigo_ad_ic_loading_gp = 2131230982;
            
            // Создано из: Resources\drawable\bigo_ad_ic_media_mute.xml
            public const int bigo_ad_ic_media_mute = 2131230983;
            
            // Создано из: Resources\drawable\bigo_ad_ic_media_pause.xml
            public const int bigo_ad_ic_media_pause = 2131230984;
            
            // Создано из: Resources\drawable\bigo_ad_ic_media_play.xml
            public const int bigo_ad_ic_media_play = 2131230985;
            
            // Создано из: Resources\drawable\bigo_ad_ic_media_unmute.xml
            public const int bigo_ad_ic_media_unmute = 2131230986;
            
            // Создано из: Resources\drawable\bigo_ad_ic_star.png
            public const int bigo_ad_ic_star = 2131230987;
            
            // Создано из: Resources\drawable\bigo_ad_icon_default.xml
            public const int bigo_ad_icon_default = 2131230988;
            
            // Создано из: Resources\drawable\bigo_ad_icon_default_img.xml
            public const int bigo_ad_icon_default_img = 2131230989;
            
            // Создано из: Resources\drawable\bigo_ad_icon_default_only_icon.xml
            public const int bigo_ad_icon_default_only_icon = 2131230990;
            
            // Создано из: Resources\drawable\bigo_ad_icon_default_radius6.xml
            public const int bigo_ad_icon_default_radius6 = 2131230991;
            
            // Создано из: Resources\drawable\bigo_ad_label_background.xml
            public const int bigo_ad_label_background = 2131230992;
            
            // Создано из: Resources\drawable\bigo_ad_mid_page_ic_gp_right.png
            public const int bigo_ad_mid_page_ic_gp_right = 2131230993;
            
            // Создано из: Resources\drawable\bigo_ad_progressbar_white.xml
            public const int bigo_ad_progressbar_white = 2131230994;
            
            // Создано из: Resources\drawable\bigo_ad_slide.png
            public const int bigo_ad_slide = 2131230995;
            
            // Создано из: Resources\drawable\bigo_ad_slide_gesture.png
            public const int bigo_ad_slide_gesture = 2131230996;
            
            // Создано из: Resources\drawable\bigo_ad_splash_header_bg.xml
            public const int bigo_ad_splash_header_bg = 2131230997;
            
            // Создано из: Resources\drawable\bigo_ad_star_icon.png
            public const int bigo_ad_star_icon = 2131230998;
            
            // Создано из: Resources\drawable\bigo_ad_view_ripple.png
            public const int bigo_ad_view_ripple = 2131230999;
            
            // Создано из: Resources\drawable\bigo_adtag_background.xml
            public const int bigo_adtag_background = 2131231000;
            
            // Создано из: Resources\drawable\bigo_advertiser_background.xml
            public const int bigo_advertiser_background = 2131231001;
            
            // Создано из: Resources\drawable\bigo_ic_double_video_play.png
            public const int bigo_ic_double_video_play = 2131231002;
            
            // Создано из: Resources\drawable\bigo_ic_double_video_small_play.png
            public const int bigo_ic_double_video_small_play = 2131231003;
            
            // Создано из: Resources\drawable\bigo_ru_ad_background.xml
            public const int bigo_ru_ad_background = 2131231004;
            
            // Создано из: Resources\drawable\btn_checkbox_checked_mtrl.xml
            public const int btn_checkbox_checked_mtrl = 2131231005;
            
            // Создано из: Resources\drawable\btn_checkbox_checked_to_unchecked_mtrl_animation.xml
            public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131231006;
            
            // Создано из: Resources\drawable\btn_checkbox_unchecked_mtrl.xml
            public const int btn_checkbox_unchecked_mtrl = 2131231007;
            
            // Создано из: Resources\drawable\btn_checkbox_unchecked_to_checked_mtrl_animation.xml
            public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131231008;
            
            // Создано из: Resources\drawable\btn_radio_off_mtrl.xml
            public const int btn_radio_off_mtrl = 2131231009;
            
            // Создано из: Resources\drawable\btn_radio_off_to_on_mtrl_animation.xml
            public const int btn_radio_off_to_on_mtrl_animation = 2131231010;
            
            // Создано из: Resources\drawable\btn_radio_on_mtrl.xml
            public const int btn_radio_on_mtrl = 2131231011;
            
            // Создано из: Resources\drawable\btn_radio_on_to_off_mtrl_animation.xml
            public const int btn_radio_on_to_off_mtrl_animation = 2131231012;
            
            // Создано из: Resources\drawable\button.xml
            public const int button = 2131231013;
            
            // Создано из: Resources\drawable\button_background.xml
            public const int button_background = 2131231014;
            
            // Создано из: Resources\drawable\c301.jpeg
            public const int c301 = 2131231015;
            
            // Создано из: Resources\drawable\c302.png
            public const int c302 = 2131231016;
            
            // Создано из: Resources\drawable\c303.png
            public const int c303 = 2131231017;
            
            // Создано из: Resources\drawable\c304.png
            public const int c304 = 2131231018;
            
            // Создано из: Resources\drawable\c305.png
            public const int c305 = 2131231019;
            
            // Создано из: Resources\drawable\c306.png
            public const int c306 = 2131231020;
            
            // Создано из: Resources\drawable\c307.png
            public const int c307 = 2131231021;
            
            // Создано из: Resources\drawable\c308.png
            public const int c308 = 2131231022;
            
            // Создано из: Resources\drawable\c309.png
            public const int c309 = 2131231023;
            
            // Создано из: Resources\drawable\c310.png
            public const int c310 = 2131231024;
            
            // Создано из: Resources\drawable\c311.png
            public const int c311 = 2131231025;
            
            // Создано из: Resources\drawable\circular_progress.xml
            public const int circular_progress = 2131231026;
            
            // Создано из: Resources\drawable\circular_progress_background.xml
            public const int circular_progress_background = 2131231027;
            
            // Создано из: Resources\drawable\circular_shape.xml
            public const int circular_shape = 2131231028;
            
            // Создано из: Resources\drawable\close.png
            public const int close = 2131231029;
            
            // Создано из: Resources\drawable\closebtn.png
            public const int closebtn = 2131231030;
            
            // Создано из: Resources\drawable\common_full_open_on_phone.xml
            public const int common_full_open_on_phone = 2131231031;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_dark.xml
            public const int common_google_signin_btn_icon_dark = 2131231032;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_dark_focused.xml
            public const int common_google_signin_btn_icon_dark_focused = 2131231033;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_dark_normal.xml
            public const int common_google_signin_btn_icon_dark_normal = 2131231034;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_dark_normal_background.xml
            public const int common_google_signin_btn_icon_dark_normal_background = 2131231035;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_disabled.xml
            public const int common_google_signin_btn_icon_disabled = 2131231036;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_light.xml
            public const int common_google_signin_btn_icon_light = 2131231037;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_light_focused.xml
            public const int common_google_signin_btn_icon_light_focused = 2131231038;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_light_normal.xml
            public const int common_google_signin_btn_icon_light_normal = 2131231039;
            
            // Создано из: Resources\drawable\common_google_signin_btn_icon_light_normal_background.xml
            public const int common_google_signin_btn_icon_light_normal_background = 2131231040;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_dark.xml
            public const int common_google_signin_btn_text_dark = 2131231041;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_dark_focused.xml
            public const int common_google_signin_btn_text_dark_focused = 2131231042;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_dark_normal.xml
            public const int common_google_signin_btn_text_dark_normal = 2131231043;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_dark_normal_background.xml
            public const int common_google_signin_btn_text_dark_normal_background = 2131231044;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_disabled.xml
            public const int common_google_signin_btn_text_disabled = 2131231045;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_light.xml
            public const int common_google_signin_btn_text_light = 2131231046;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_light_focused.xml
            public const int common_google_signin_btn_text_light_focused = 2131231047;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_light_normal.xml
            public const int common_google_signin_btn_text_light_normal = 2131231048;
            
            // Создано из: Resources\drawable\common_google_signin_btn_text_light_normal_background.xml
            public const int common_google_signin_btn_text_light_normal_background = 2131231049;
            
            // Создано из: Resources\drawable\cube.png
            public const int cube = 2131231050;
            
            // Создано из: Resources\drawable\d301.png
            public const int d301 = 2131231051;
            
            // Создано из: Resources\drawable\digital_turbine_logo.png
            public const int digital_turbine_logo = 2131231052;
            
            // Создано из: Resources\drawable\div_button_background.xml
            public const int div_button_background = 2131231053;
            
            // Создано из: Resources\drawable\div_gallery_item_border.xml
            public const int div_gallery_item_border = 2131231054;
            
            // Создано из: Resources\drawable\dodecahedron.png
            public const int dodecahedron = 2131231055;
            
            // Создано из: Resources\drawable\error_counter_background.xml
            public const int error_counter_background = 2131231056;
            
            // Создано из: Resources\drawable\exo_controls_fastforward.xml
            public const int exo_controls_fastforward = 2131231057;
            
            // Создано из: Resources\drawable\exo_controls_fullscreen_enter.xml
            public const int exo_controls_fullscreen_enter = 2131231058;
            
            // Создано из: Resources\drawable\exo_controls_fullscreen_exit.xml
            public const int exo_controls_fullscreen_exit = 2131231059;
            
            // Создано из: Resources\drawable\exo_controls_next.xml
            public const int exo_controls_next = 2131231060;
            
            // Создано из: Resources\drawable\exo_controls_pause.xml
            public const int exo_controls_pause = 2131231061;
            
            // Создано из: Resources\drawable\exo_controls_play.xml
            public const int exo_controls_play = 2131231062;
            
            // Создано из: Resources\drawable\exo_controls_previous.xml
            public const int exo_controls_previous = 2131231063;
            
            // Создано из: Resources\drawable\exo_controls_repeat_all.xml
            public const int exo_controls_repeat_all = 2131231064;
            
            // Создано из: Resources\drawable\exo_controls_repeat_off.xml
            public const int exo_controls_repeat_off = 2131231065;
            
            // Создано из: Resources\drawable\exo_controls_repeat_one.xml
            public const int exo_controls_repeat_one = 2131231066;
            
            // Создано из: Resources\drawable\exo_controls_rewind.xml
            public const int exo_controls_rewind = 2131231067;
            
            // Создано из: Resources\drawable\exo_controls_shuffle_off.xml
            public const int exo_controls_shuffle_off = 2131231068;
            
            // Создано из: Resources\drawable\exo_controls_shuffle_on.xml
            public const int exo_controls_shuffle_on = 2131231069;
            
            // Создано из: Resources\drawable\exo_controls_vr.xml
            public const int exo_controls_vr = 2131231070;
            
            // Создано из: Resources\drawable\exo_edit_mode_logo.xml
            public const int exo_edit_mode_logo = 2131231071;
            
            // Создано из: Resources\drawable\exo_ic_audiotrack.xml
            public const int exo_ic_audiotrack = 2131231072;
            
            // Создано из: Resources\drawable\exo_ic_check.xml
            public const int exo_ic_check = 2131231073;
            
            // Создано из: Resources\drawable\exo_ic_chevron_left.xml
            public const int exo_ic_chevron_left = 2131231074;
            
            // Создано из: Resources\drawable\exo_ic_chevron_right.xml
            public const int exo_ic_chevron_right = 2131231075;
            
            // Создано из: Resources\drawable\exo_ic_default_album_image.xml
            public const int exo_ic_default_album_image = 2131231076;
            
            // Создано из: Resources\drawable\exo_ic_forward.xml
            public const int exo_ic_forward = 2131231077;
            
            // Создано из: Resources\drawable\exo_ic_fullscreen_enter.xml
            public const int exo_ic_fullscreen_enter = 2131231078;
            
            // Создано из: Resources\drawable\exo_ic_fullscreen_exit.xml
            public const int exo_ic_fullscreen_exit = 2131231079;
            
            // Создано из: Resources\drawable\exo_ic_pause_circle_filled.xml
            public const int exo_ic_pause_circle_filled = 2131231080;
            
            // Создано из: Resources\drawable\exo_ic_play_circle_filled.xml
            public const int exo_ic_play_circle_filled = 2131231081;
            
            // Создано из: Resources\drawable\exo_ic_rewind.xml
            public const int exo_ic_rewind = 2131231082;
            
            // Создано из: Resources\drawable\exo_ic_settings.xml
            public const int exo_ic_settings = 2131231083;
            
            // Создано из: Resources\drawable\exo_ic_skip_next.xml
            public const int exo_ic_skip_next = 2131231084;
            
            // Создано из: Resources\drawable\exo_ic_skip_previous.xml
            public const int exo_ic_skip_previous = 2131231085;
            
            // Создано из: Resources\drawable\exo_ic_speed.xml
            public const int exo_ic_speed = 2131231086;
            
            // Создано из: Resources\drawable\exo_ic_subtitle_off.xml
            public const int exo_ic_subtitle_off = 2131231087;
            
            // Создано из: Resources\drawable\exo_ic_subtitle_on.xml
            public const int exo_ic_subtitle_on = 2131231088;
            
            // Создано из: Resources\drawable\exo_icon_circular_play.xml
            public const int exo_icon_circular_play = 2131231089;
            
            // Создано из: Resources\drawable\exo_icon_fastforward.xml
            public const int exo_icon_fastforward = 2131231090;
            
            // Создано из: Resources\drawable\exo_icon_fullscreen_enter.xml
            public const int exo_icon_fullscreen_enter = 2131231091;
            
            // Создано из: Resources\drawable\exo_icon_fullscreen_exit.xml
            public const int exo_icon_fullscreen_exit = 2131231092;
            
            // Создано из: Resources\drawable\exo_icon_next.xml
            public const int exo_icon_next = 2131231093;
            
            // Создано из: Resources\drawable\exo_icon_pause.xml
            public const int exo_icon_pause = 2131231094;
            
            // Создано из: Resources\drawable\exo_icon_play.xml
            public const int exo_icon_play = 2131231095;
            
            // Создано из: Resources\drawable\exo_icon_previous.xml
            public const int exo_icon_previous = 2131231096;
            
            // Создано из: Resources\drawable\exo_icon_repeat_all.xml
            public const int exo_icon_repeat_all = 2131231097;
            
            // Создано из: Resources\drawable\exo_icon_repeat_off.xml
            public const int exo_icon_repeat_off = 2131231098;
            
            // Создано из: Resources\drawable\exo_icon_repeat_one.xml
            public const int exo_icon_repeat_one = 2131231099;
            
            // Создано из: Resources\drawable\exo_icon_rewind.xml
            public const int exo_icon_rewind = 2131231100;
            
            // Создано из: Resources\drawable\exo_icon_shuffle_off.xml
            public const int exo_icon_shuffle_off = 2131231101;
            
            // Создано из: Resources\drawable\exo_icon_shuffle_on.xml
            public const int exo_icon_shuffle_on = 2131231102;
            
            // Создано из: Resources\drawable\exo_icon_stop.xml
            public const int exo_icon_stop = 2131231103;
            
            // Создано из: Resources\drawable\exo_icon_vr.xml
            public const int exo_icon_vr = 2131231104;
            
            // Создано из: Resources\drawable\exo_notification_fastforward.xml
            public const int exo_notification_fastforward = 2131231105;
            
            // Создано из: Resources\drawable\exo_notification_next.xml
            public const int exo_notification_next = 2131231106;
            
            // Создано из: Resources\drawable\exo_notification_pause.xml
            public const int exo_notification_pause = 2131231107;
            
            // Создано из: Resources\drawable\exo_notification_play.xml
            public const int exo_notification_play = 2131231108;
            
            // Создано из: Resources\drawable\exo_notification_previous.xml
            public const int exo_notification_previous = 2131231109;
            
            // Создано из: Resources\drawable\exo_notification_rewind.xml
            public const int exo_notification_rewind = 2131231110;
            
            // Создано из: Resources\drawable\exo_notification_small_icon.xml
            public const int exo_notification_small_icon = 2131231111;
            
            // Создано из: Resources\drawable\exo_notification_stop.xml
            public const int exo_notification_stop = 2131231112;
            
            // Создано из: Resources\drawable\exo_rounded_rectangle.xml
            public const int exo_rounded_rectangle = 2131231113;
            
            // Создано из: Resources\drawable\exo_styled_controls_audiotrack.xml
            public const int exo_styled_controls_audiotrack = 2131231114;
            
            // Создано из: Resources\drawable\exo_styled_controls_check.xml
            public const int exo_styled_controls_check = 2131231115;
            
            // Создано из: Resources\drawable\exo_styled_controls_fastforward.xml
            public const int exo_styled_controls_fastforward = 2131231116;
            
            // Создано из: Resources\drawable\exo_styled_controls_fullscreen_enter.xml
            public const int exo_styled_controls_fullscreen_enter = 2131231117;
            
            // Создано из: Resources\drawable\exo_styled_controls_fullscreen_exit.xml
            public const int exo_styled_controls_fullscreen_exit = 2131231118;
            
            // Создано из: Resources\drawable\exo_styled_controls_next.xml
            public const int exo_styled_controls_next = 2131231119;
            
            // Создано из: Resources\drawable\exo_styled_controls_overflow_hide.xml
            public const int exo_styled_controls_overflow_hide = 2131231120;
            
            // Создано из: Resources\drawable\exo_styled_controls_overflow_show.xml
            public const int exo_styled_controls_overflow_show = 2131231121;
            
            // Создано из: Resources\drawable\exo_styled_controls_pause.xml
            public const int exo_styled_controls_pause = 2131231122;
            
            // Создано из: Resources\drawable\exo_styled_controls_play.xml
            public const int exo_styled_controls_play = 2131231123;
            
            // Создано из: Resources\drawable\exo_styled_controls_previous.xml
            public const int exo_styled_controls_previous = 2131231124;
            
            // Создано из: Resources\drawable\exo_styled_controls_repeat_all.xml
            public const int exo_styled_controls_repeat_all = 2131231125;
            
            // Создано из: Resources\drawable\exo_styled_controls_repeat_off.xml
            public const int exo_styled_controls_repeat_off = 2131231126;
            
            // Создано из: Resources\drawable\exo_styled_controls_repeat_one.xml
            public const int exo_styled_controls_repeat_one = 2131231127;
            
            // Создано из: Resources\drawable\exo_styled_controls_rewind.xml
            public const int exo_styled_controls_rewind = 2131231128;
            
            // Создано из: Resources\drawable\exo_styled_controls_settings.xml
            public const int exo_styled_controls_settings = 2131231129;
            
            // Создано из: Resources\drawable\exo_styled_controls_shuffle_off.xml
            public const int exo_styled_controls_shuffle_off = 2131231130;
            
            // Создано из: Resources\drawable\exo_styled_controls_shuffle_on.xml
            public const int exo_styled_controls_shuffle_on = 2131231131;
            
            // Создано из: Resources\drawable\exo_styled_controls_speed.xml
            public const int exo_styled_controls_speed = 2131231132;
            
            // Создано из: Resources\drawable\exo_styled_controls_subtitle_off.xml
            public const int exo_styled_controls_subtitle_off = 2131231133;
            
            // Создано из: Resources\drawable\exo_styled_controls_subtitle_on.xml
            public const int exo_styled_controls_subtitle_on = 2131231134;
            
            // Создано из: Resources\drawable\exo_styled_controls_vr.xml
            public const int exo_styled_controls_vr = 2131231135;
            
            // Создано из: Resources\drawable\flags.png
            public const int flags = 2131231136;
            
            // Создано из: Resources\drawable\fyber_clip_drawable.xml
            public const int fyber_clip_drawable = 2131231137;
            
            // Создано из: Resources\drawable\fyber_info_button.xml
            public const int fyber_info_button = 2131231138;
            
            // Создано из: Resources\drawable\fyber_logo_green.png
            public const int fyber_logo_green = 2131231139;
            
            // Создано из: Resources\drawable\fyber_logo_white.png
            public const int fyber_logo_white = 2131231140;
            
            // Создано из: Resources\drawable-hdpi\googleg_disabled_color_18.png
            public const int googleg_disabled_color_18 = 2131231141;
            
            // Создано из: Resources\drawable-hdpi\googleg_standard_color_18.png
            public const int googleg_standard_color_18 = 2131231142;
            
            // Создано из: Resources\drawable\ia_circle_overlay_bg.xml
            public const int ia_circle_overlay_bg = 2131231143;
            
            // Создано из: Resources\drawable\ia_close.xml
            public const int ia_close = 2131231144;
            
            // Создано из: Resources\drawable\ia_collapse.xml
            public const int ia_collapse = 2131231145;
            
            // Создано из: Resources\drawable\ia_expand.xml
            public const int ia_expand = 2131231146;
            
            // Создано из: Resources\drawable\ia_ib_background.xml
            public const int ia_ib_background = 2131231147;
            
            // Создано из: Resources\drawable\ia_ib_close.xml
            public const int ia_ib_close = 2131231148;
            
            // Создано из: Resources\drawable\ia_ib_left_arrow.xml
            public const int ia_ib_left_arrow = 2131231149;
            
            // Создано из: Resources\drawable\ia_ib_refresh.xml
            public const int ia_ib_refresh = 2131231150;
            
            // Создано из: Resources\drawable\ia_ib_right_arrow.xml
            public const int ia_ib_right_arrow = 2131231151;
            
            // Создано из: Resources\drawable\ia_ib_unleft_arrow.xml
            public const int ia_ib_unleft_arrow = 2131231152;
            
            // Создано из: Resources\drawable\ia_ib_unright_arrow.xml
            public const int ia_ib_unright_arrow = 2131231153;
            
            // Создано из: Resources\drawable\ia_mute.xml
            public const int ia_mute = 2131231154;
            
            // Создано из: Resources\drawable\ia_play.xml
            public const int ia_play = 2131231155;
            
            // Создано из: Resources\drawable\ia_progress_bar_drawable.xml
            public const int ia_progress_bar_drawable = 2131231156;
            
            // Создано из: Resources\drawable\ia_round_overlay_bg.xml
            public const int ia_round_overlay_bg = 2131231157;
            
            // Создано из: Resources\drawable\ia_round_overlay_bg_fyber.xml
            public const int ia_round_overlay_bg_fyber = 2131231158;
            
            // Создано из: Resources\drawable\ia_round_overlay_bg_with_close.xml
            public const int ia_round_overlay_bg_with_close = 2131231159;
            
            // Создано из: Resources\drawable\ia_sel_expand_collapse.xml
            public const int ia_sel_expand_collapse = 2131231160;
            
            // Создано из: Resources\drawable\ia_sel_mute.xml
            public const int ia_sel_mute = 2131231161;
            
            // Создано из: Resources\drawable\ia_sel_mute_w.xml
            public const int ia_sel_mute_w = 2131231162;
            
            // Создано из: Resources\drawable\ia_unmute.xml
            public const int ia_unmute = 2131231163;
            
            // Создано из: Resources\drawable\ic_call_answer.xml
            public const int ic_call_answer = 2131231164;
            
            // Создано из: Resources\drawable\ic_call_answer_low.xml
            public const int ic_call_answer_low = 2131231165;
            
            // Создано из: Resources\drawable\ic_call_answer_video.xml
            public const int ic_call_answer_video = 2131231166;
            
            // Создано из: Resources\drawable\ic_call_answer_video_low.xml
            public const int ic_call_answer_video_low = 2131231167;
            
            // Создано из: Resources\drawable\ic_call_decline.xml
            public const int ic_call_decline = 2131231168;
            
            // Создано из: Resources\drawable\ic_call_decline_low.xml
            public const int ic_call_decline_low = 2131231169;
            
            // Создано из: Resources\drawable\ic_large.png
            public const int ic_large = 2131231170;
            
            // Создано из: Resources\drawable\ic_launcher.png
            public const int ic_launcher = 2131231171;
            
            // Создано из: Resources\drawable\ic_more_vert_white_24dp.xml
            public const int ic_more_vert_white_24dp = 2131231172;
            
            // Создано из: Resources\drawable\ic_notification.png
            public const int ic_notification = 2131231173;
            
            // Создано из: Resources\drawable\ic_notify.xml
            public const int ic_notify = 2131231174;
            
            // Создано из: Resources\drawable\layer_background.xml
            public const int layer_background = 2131231175;
            
            // Создано из: Resources\drawable\layer_foreground.xml
            public const int layer_foreground = 2131231176;
            
            // Создано из: Resources\drawable\mbridge_banner_close.xml
            public const int mbridge_banner_close = 2131231177;
            
            // Создано из: Resources\drawable\mbridge_bottom_media_control.xml
            public const int mbridge_bottom_media_control = 2131231178;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_bg.xml
            public const int mbridge_cm_alertview_bg = 2131231179;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_cancel_bg.xml
            public const int mbridge_cm_alertview_cancel_bg = 2131231180;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_cancel_bg_nor.xml
            public const int mbridge_cm_alertview_cancel_bg_nor = 2131231181;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_cancel_bg_pressed.xml
            public const int mbridge_cm_alertview_cancel_bg_pressed = 2131231182;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_confirm_bg.xml
            public const int mbridge_cm_alertview_confirm_bg = 2131231183;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_confirm_bg_nor.xml
            public const int mbridge_cm_alertview_confirm_bg_nor = 2131231184;
            
            // Создано из: Resources\drawable\mbridge_cm_alertview_confirm_bg_pressed.xml
            public const int mbridge_cm_alertview_confirm_bg_pressed = 2131231185;
            
            // Создано из: Resources\drawable\mbridge_cm_backward.xml
            public const int mbridge_cm_backward = 2131231186;
            
            // Создано из: Resources\drawable\mbridge_cm_backward_disabled.xml
            public const int mbridge_cm_backward_disabled = 2131231187;
            
            // Создано из: Resources\drawable\mbridge_cm_backward_nor.xml
            public const int mbridge_cm_backward_nor = 2131231188;
            
            // Создано из: Resources\drawable\mbridge_cm_backward_selected.xml
            public const int mbridge_cm_backward_selected = 2131231189;
            
            // Создано из: Resources\drawable\mbridge_cm_btn_shake.xml
            public const int mbridge_cm_btn_shake = 2131231190;
            
            // Создано из: Resources\drawable\mbridge_cm_circle_50black.xml
            public const int mbridge_cm_circle_50black = 2131231191;
            
            // Создано из: Resources\drawable\mbridge_cm_end_animation.xml
            public const int mbridge_cm_end_animation = 2131231192;
            
            // Создано из: Resources\drawable\mbridge_cm_exits.xml
            public const int mbridge_cm_exits = 2131231193;
            
            // Создано из: Resources\drawable\mbridge_cm_exits_nor.xml
            public const int mbridge_cm_exits_nor = 2131231194;
            
            // Создано из: Resources\drawable\mbridge_cm_exits_selected.xml
            public const int mbridge_cm_exits_selected = 2131231195;
            
            // Создано из: Resources\drawable\mbridge_cm_feedback_btn_bg.xml
            public const int mbridge_cm_feedback_btn_bg = 2131231196;
            
            // Создано из: Resources\drawable\mbridge_cm_feedback_choice_btn_bg.xml
            public const int mbridge_cm_feedback_choice_btn_bg = 2131231197;
            
            // Создано из: Resources\drawable\mbridge_cm_feedback_choice_btn_bg_nor.xml
            public const int mbridge_cm_feedback_choice_btn_bg_nor = 2131231198;
            
            // Создано из: Resources\drawable\mbridge_cm_feedback_choice_btn_bg_pressed.xml
            public const int mbridge_cm_feedback_choice_btn_bg_pressed = 2131231199;
            
            // Создано из: Resources\drawable\mbridge_cm_feedback_dialog_view_bg.xml
            public const int mbridge_cm_feedback_dialog_view_bg = 2131231200;
            
            // Создано из: Resources\drawable\mbridge_cm_feedback_dialog_view_btn_bg.xml
            public const int mbridge_cm_feedback_dialog_view_btn_bg = 2131231201;
            
            // Создано из: Resources\drawable\mbridge_cm_forward.xml
            public const int mbridge_cm_forward = 2131231202;
            
            // Создано из: Resources\drawable\mbridge_cm_forward_disabled.xml
            public const int mbridge_cm_forward_disabled = 2131231203;
            
            // Создано из: Resources\drawable\mbridge_cm_forward_nor.xml
            public const int mbridge_cm_forward_nor = 2131231204;
            
            // Создано из: Resources\drawable\mbridge_cm_forward_selected.xml
            public const int mbridge_cm_forward_selected = 2131231205;
            
            // Создано из: Resources\drawable\mbridge_cm_head.xml
            public const int mbridge_cm_head = 2131231206;
            
            // Создано из: Resources\drawable\mbridge_cm_highlight.xml
            public const int mbridge_cm_highlight = 2131231207;
            
            // Создано из: Resources\drawable\mbridge_cm_progress.xml
            public const int mbridge_cm_progress = 2131231208;
            
            // Создано из: Resources\drawable\mbridge_cm_progress_drawable.xml
            public const int mbridge_cm_progress_drawable = 2131231209;
            
            // Создано из: Resources\drawable\mbridge_cm_progress_icon.xml
            public const int mbridge_cm_progress_icon = 2131231210;
            
            // Создано из: Resources\drawable\mbridge_cm_refresh.xml
            public const int mbridge_cm_refresh = 2131231211;
            
            // Создано из: Resources\drawable\mbridge_cm_refresh_nor.xml
            public const int mbridge_cm_refresh_nor = 2131231212;
            
            // Создано из: Resources\drawable\mbridge_cm_refresh_selected.xml
            public const int mbridge_cm_refresh_selected = 2131231213;
            
            // Создано из: Resources\drawable\mbridge_cm_tail.xml
            public const int mbridge_cm_tail = 2131231214;
            
            // Создано из: Resources\drawable\mbridge_demo_star_nor.xml
            public const int mbridge_demo_star_nor = 2131231215;
            
            // Создано из: Resources\drawable\mbridge_demo_star_sel.xml
            public const int mbridge_demo_star_sel = 2131231216;
            
            // Создано из: Resources\drawable\mbridge_download_message_dialog_star_sel.xml
            public const int mbridge_download_message_dialog_star_sel = 2131231217;
            
            // Создано из: Resources\drawable\mbridge_download_message_dilaog_star_nor.xml
            public const int mbridge_download_message_dilaog_star_nor = 2131231218;
            
            // Создано из: Resources\drawable\mbridge_finger_media_control.xml
            public const int mbridge_finger_media_control = 2131231219;
            
            // Создано из: Resources\drawable\mbridge_icon_click_circle.xml
            public const int mbridge_icon_click_circle = 2131231220;
            
            // Создано из: Resources\drawable\mbridge_icon_click_hand.xml
            public const int mbridge_icon_click_hand = 2131231221;
            
            // Создано из: Resources\drawable\mbridge_icon_play_bg.xml
            public const int mbridge_icon_play_bg = 2131231222;
            
            // Создано из: Resources\drawable\mbridge_native_advanced_close_icon.xml
            public const int mbridge_native_advanced_close_icon = 2131231223;
            
            // Создано из: Resources\drawable\mbridge_native_bg_loading_camera.xml
            public const int mbridge_native_bg_loading_camera = 2131231224;
            
            // Создано из: Resources\drawable\mbridge_nativex_close.xml
            public const int mbridge_nativex_close = 2131231225;
            
            // Создано из: Resources\drawable\mbridge_nativex_cta_land_nor.xml
            public const int mbridge_nativex_cta_land_nor = 2131231226;
            
            // Создано из: Resources\drawable\mbridge_nativex_cta_land_pre.xml
            public const int mbridge_nativex_cta_land_pre = 2131231227;
            
            // Создано из: Resources\drawable\mbridge_nativex_cta_por_nor.xml
            public const int mbridge_nativex_cta_por_nor = 2131231228;
            
            // Создано из: Resources\drawable\mbridge_nativex_cta_por_pre.xml
            public const int mbridge_nativex_cta_por_pre = 2131231229;
            
            // Создано из: Resources\drawable\mbridge_nativex_full_land_close.xml
            public const int mbridge_nativex_full_land_close = 2131231230;
            
            // Создано из: Resources\drawable\mbridge_nativex_full_protial_close.xml
            public const int mbridge_nativex_full_protial_close = 2131231231;
            
            // Создано из: Resources\drawable\mbridge_nativex_fullview_background.xml
            public const int mbridge_nativex_fullview_background = 2131231232;
            
            // Создано из: Resources\drawable\mbridge_nativex_pause.xml
            public const int mbridge_nativex_pause = 2131231233;
            
            // Создано из: Resources\drawable\mbridge_nativex_play.xml
            public const int mbridge_nativex_play = 2131231234;
            
            // Создано из: Resources\drawable\mbridge_nativex_play_bg.xml
            public const int mbridge_nativex_play_bg = 2131231235;
            
            // Создано из: Resources\drawable\mbridge_nativex_play_progress.xml
            public const int mbridge_nativex_play_progress = 2131231236;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound1.xml
            public const int mbridge_nativex_sound1 = 2131231237;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound2.xml
            public const int mbridge_nativex_sound2 = 2131231238;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound3.xml
            public const int mbridge_nativex_sound3 = 2131231239;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound4.xml
            public const int mbridge_nativex_sound4 = 2131231240;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound5.xml
            public const int mbridge_nativex_sound5 = 2131231241;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound6.xml
            public const int mbridge_nativex_sound6 = 2131231242;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound7.xml
            public const int mbridge_nativex_sound7 = 2131231243;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound8.xml
            public const int mbridge_nativex_sound8 = 2131231244;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound_animation.xml
            public const int mbridge_nativex_sound_animation = 2131231245;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound_bg.xml
            public const int mbridge_nativex_sound_bg = 2131231246;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound_close.xml
            public const int mbridge_nativex_sound_close = 2131231247;
            
            // Создано из: Resources\drawable\mbridge_nativex_sound_open.xml
            public const int mbridge_nativex_sound_open = 2131231248;
            
            // Создано из: Resources\drawable\mbridge_order_layout_list_bg.xml
            public const int mbridge_order_layout_list_bg = 2131231249;
            
            // Создано из: Resources\drawable\mbridge_reward_activity_ad_end_land_des_rl_hot.xml
            public const int mbridge_reward_activity_ad_end_land_des_rl_hot = 2131231250;
            
            // Создано из: Resources\drawable\mbridge_reward_close.xml
            public const int mbridge_reward_close = 2131231251;
            
            // Создано из: Resources\drawable\mbridge_reward_close_ec.xml
            public const int mbridge_reward_close_ec = 2131231252;
            
            // Создано из: Resources\drawable\mbridge_reward_end_close_shape_oval.xml
            public const int mbridge_reward_end_close_shape_oval = 2131231253;
            
            // Создано из: Resources\drawable\mbridge_reward_end_land_shape.xml
            public const int mbridge_reward_end_land_shape = 2131231254;
            
            // Создано из: Resources\drawable\mbridge_reward_end_pager_logo.xml
            public const int mbridge_reward_end_pager_logo = 2131231255;
            
            // Создано из: Resources\drawable\mbridge_reward_end_shape_oval.xml
            public const int mbridge_reward_end_shape_oval = 2131231256;
            
            // Создано из: Resources\drawable\mbridge_reward_flag_cn.xml
            public const int mbridge_reward_flag_cn = 2131231257;
            
            // Создано из: Resources\drawable\mbridge_reward_flag_en.xml
            public const int mbridge_reward_flag_en = 2131231258;
            
            // Создано из: Resources\drawable\mbridge_reward_more_offer_default_bg.xml
            public const int mbridge_reward_more_offer_default_bg = 2131231259;
            
            // Создано из: Resources\drawable\mbridge_reward_notice.xml
            public const int mbridge_reward_notice = 2131231260;
            
            // Создано из: Resources\drawable\mbridge_reward_popview_close.xml
            public const int mbridge_reward_popview_close = 2131231261;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_choice.xml
            public const int mbridge_reward_shape_choice = 2131231262;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_choice_rl.xml
            public const int mbridge_reward_shape_choice_rl = 2131231263;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_end_pager.xml
            public const int mbridge_reward_shape_end_pager = 2131231264;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_mf_selector.xml
            public const int mbridge_reward_shape_mf_selector = 2131231265;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_mof_like_normal.xml
            public const int mbridge_reward_shape_mof_like_normal = 2131231266;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_mof_like_pressed.xml
            public const int mbridge_reward_shape_mof_like_pressed = 2131231267;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_order.xml
            public const int mbridge_reward_shape_order = 2131231268;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_order_history.xml
            public const int mbridge_reward_shape_order_history = 2131231269;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_progress.xml
            public const int mbridge_reward_shape_progress = 2131231270;
            
            // Создано из: Resources\drawable\mbridge_reward_shape_videoend_buttonbg.xml
            public const int mbridge_reward_shape_videoend_buttonbg = 2131231271;
            
            // Создано из: Resources\drawable\mbridge_reward_sound_close.xml
            public const int mbridge_reward_sound_close = 2131231272;
            
            // Создано из: Resources\drawable\mbridge_reward_sound_open.xml
            public const int mbridge_reward_sound_open = 2131231273;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_arabia_land.xml
            public const int mbridge_reward_two_title_arabia_land = 2131231274;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_arabia_por.xml
            public const int mbridge_reward_two_title_arabia_por = 2131231275;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_en_land.xml
            public const int mbridge_reward_two_title_en_land = 2131231276;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_en_por.xml
            public const int mbridge_reward_two_title_en_por = 2131231277;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_france_land.xml
            public const int mbridge_reward_two_title_france_land = 2131231278;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_france_por.xml
            public const int mbridge_reward_two_title_france_por = 2131231279;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_germany_land.xml
            public const int mbridge_reward_two_title_germany_land = 2131231280;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_germany_por.xml
            public const int mbridge_reward_two_title_germany_por = 2131231281;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_japan_land.xml
            public const int mbridge_reward_two_title_japan_land = 2131231282;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_japan_por.xml
            public const int mbridge_reward_two_title_japan_por = 2131231283;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_korea_land.xml
            public const int mbridge_reward_two_title_korea_land = 2131231284;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_korea_por.xml
            public const int mbridge_reward_two_title_korea_por = 2131231285;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_russian_land.xml
            public const int mbridge_reward_two_title_russian_land = 2131231286;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_russian_por.xml
            public const int mbridge_reward_two_title_russian_por = 2131231287;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_zh.xml
            public const int mbridge_reward_two_title_zh = 2131231288;
            
            // Создано из: Resources\drawable\mbridge_reward_two_title_zh_trad.xml
            public const int mbridge_reward_two_title_zh_trad = 2131231289;
            
            // Создано из: Resources\drawable\mbridge_reward_user.xml
            public const int mbridge_reward_user = 2131231290;
            
            // Создано из: Resources\drawable\mbridge_reward_vast_end_close.xml
            public const int mbridge_reward_vast_end_close = 2131231291;
            
            // Создано из: Resources\drawable\mbridge_reward_vast_end_ok.xml
            public const int mbridge_reward_vast_end_ok = 2131231292;
            
            // Создано из: Resources\drawable\mbridge_reward_video_icon.xml
            public const int mbridge_reward_video_icon = 2131231293;
            
            // Создано из: Resources\drawable\mbridge_reward_video_progress_bg.xml
            public const int mbridge_reward_video_progress_bg = 2131231294;
            
            // Создано из: Resources\drawable\mbridge_reward_video_progressbar_bg.xml
            public const int mbridge_reward_video_progressbar_bg = 2131231295;
            
            // Создано из: Resources\drawable\mbridge_reward_video_time_count_num_bg.xml
            public const int mbridge_reward_video_time_count_num_bg = 2131231296;
            
            // Создано из: Resources\drawable\mbridge_shape_btn.xml
            public const int mbridge_shape_btn = 2131231297;
            
            // Создано из: Resources\drawable\mbridge_shape_corners_bg.xml
            public const int mbridge_shape_corners_bg = 2131231298;
            
            // Создано из: Resources\drawable\mbridge_shape_line.xml
            public const int mbridge_shape_line = 2131231299;
            
            // Создано из: Resources\drawable\mbridge_shape_splash_circle_14.xml
            public const int mbridge_shape_splash_circle_14 = 2131231300;
            
            // Создано из: Resources\drawable\mbridge_shape_splash_corners_14.xml
            public const int mbridge_shape_splash_corners_14 = 2131231301;
            
            // Создано из: Resources\drawable\mbridge_shape_splash_rightbottom_corners_10.xml
            public const int mbridge_shape_splash_rightbottom_corners_10 = 2131231302;
            
            // Создано из: Resources\drawable\mbridge_slide_hand.xml
            public const int mbridge_slide_hand = 2131231303;
            
            // Создано из: Resources\drawable\mbridge_slide_rightarrow.xml
            public const int mbridge_slide_rightarrow = 2131231304;
            
            // Создано из: Resources\drawable\mbridge_splash_ad_right_bottom_corner_en.xml
            public const int mbridge_splash_ad_right_bottom_corner_en = 2131231305;
            
            // Создано из: Resources\drawable\mbridge_splash_ad_right_bottom_corner_zh.xml
            public const int mbridge_splash_ad_right_bottom_corner_zh = 2131231306;
            
            // Создано из: Resources\drawable\mbridge_splash_adchoice.xml
            public const int mbridge_splash_adchoice = 2131231307;
            
            // Создано из: Resources\drawable\mbridge_splash_btn_arrow_right.xml
            public const int mbridge_splash_btn_arrow_right = 2131231308;
            
            // Создано из: Resources\drawable\mbridge_splash_btn_circle.xml
            public const int mbridge_splash_btn_circle = 2131231309;
            
            // Создано из: Resources\drawable\mbridge_splash_btn_finger.xml
            public const int mbridge_splash_btn_finger = 2131231310;
            
            // Создано из: Resources\drawable\mbridge_splash_btn_go.xml
            public const int mbridge_splash_btn_go = 2131231311;
            
            // Создано из: Resources\drawable\mbridge_splash_btn_light.xml
            public const int mbridge_splash_btn_light = 2131231312;
            
            // Создано из: Resources\drawable\mbridge_splash_button_bg_gray.xml
            public const int mbridge_splash_button_bg_gray = 2131231313;
            
            // Создано из: Resources\drawable\mbridge_splash_button_bg_gray_55.xml
            public const int mbridge_splash_button_bg_gray_55 = 2131231314;
            
            // Создано из: Resources\drawable\mbridge_splash_button_bg_green.xml
            public const int mbridge_splash_button_bg_green = 2131231315;
            
            // Создано из: Resources\drawable\mbridge_splash_close_bg.xml
            public const int mbridge_splash_close_bg = 2131231316;
            
            // Создано из: Resources\drawable\mbridge_splash_m_circle.xml
            public const int mbridge_splash_m_circle = 2131231317;
            
            // Создано из: Resources\drawable\mbridge_splash_notice.xml
            public const int mbridge_splash_notice = 2131231318;
            
            // Создано из: Resources\drawable\mbridge_splash_pop_ad.xml
            public const int mbridge_splash_pop_ad = 2131231319;
            
            // Создано из: Resources\drawable\mbridge_splash_pop_ad_en.xml
            public const int mbridge_splash_pop_ad_en = 2131231320;
            
            // Создано из: Resources\drawable\mbridge_splash_popview_close.xml
            public const int mbridge_splash_popview_close = 2131231321;
            
            // Создано из: Resources\drawable\mbridge_splash_popview_default.xml
            public const int mbridge_splash_popview_default = 2131231322;
            
            // Создано из: Resources\drawable\mbridge_video_common_full_star.xml
            public const int mbridge_video_common_full_star = 2131231323;
            
            // Создано из: Resources\drawable\mbridge_video_common_full_while_star.xml
            public const int mbridge_video_common_full_while_star = 2131231324;
            
            // Создано из: Resources\drawable\mbridge_video_common_half_star.xml
            public const int mbridge_video_common_half_star = 2131231325;
            
            // Создано из: Resources\drawable\mobilefuse_close_btn.xml
            public const int mobilefuse_close_btn = 2131231326;
            
            // Создано из: Resources\drawable\mobilefuse_mraid_close_btn.xml
            public const int mobilefuse_mraid_close_btn = 2131231327;
            
            // Создано из: Resources\drawable\mobilefuse_mraid_transparent_close_btn.xml
            public const int mobilefuse_mraid_transparent_close_btn = 2131231328;
            
            // Создано из: Resources\drawable\mobilefuse_vast_endcard_close_btn.xml
            public const int mobilefuse_vast_endcard_close_btn = 2131231329;
            
            // Создано из: Resources\drawable\mobilefuse_vast_endcard_transparent_close_btn.xml
            public const int mobilefuse_vast_endcard_transparent_close_btn = 2131231330;
            
            // Создано из: Resources\drawable\monetization_ads_internal_adtune_control_shape_white.xml
            public const int monetization_ads_internal_adtune_control_shape_white = 2131231331;
            
            // Создано из: Resources\drawable\monetization_ads_internal_adtune_webview_container_shape_white.xml
            public const int monetization_ads_internal_adtune_webview_container_shape_white = 2131231332;
            
            // Создано из: Resources\drawable\monetization_ads_internal_adtune_white.xml
            public const int monetization_ads_internal_adtune_white = 2131231333;
            
            // Создано из: Resources\drawable\monetization_ads_internal_adtune_white_background.9.png
            public const int monetization_ads_internal_adtune_white_background = 2131231334;
            
            // Создано из: Resources\drawable\monetization_ads_internal_app_install_circle_for_dark_background.xml
            public const int monetization_ads_internal_app_install_circle_for_dark_background = 2131231335;
            
            // Создано из: Resources\drawable\monetization_ads_internal_app_install_circle_for_light_background.xml
            public const int monetization_ads_internal_app_install_circle_for_light_background = 2131231336;
            
            // Создано из: Resources\drawable\monetization_ads_internal_app_install_close_grey.xml
            public const int monetization_ads_internal_app_install_close_grey = 2131231337;
            
            // Создано из: Resources\drawable\monetization_ads_internal_app_install_close_white.xml
            public const int monetization_ads_internal_app_install_close_white = 2131231338;
            
            // Создано из: Resources\drawable\monetization_ads_internal_app_install_feedback_grey.xml
            public const int monetization_ads_internal_app_install_feedback_grey = 2131231339;
            
            // Создано из: Resources\drawable\monetization_ads_internal_app_install_feedback_white.xml
            public const int monetization_ads_internal_app_install_feedback_white = 2131231340;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_background.9.png
            public const int monetization_ads_internal_call_to_action_background = 2131231341;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_background_dark.9.png
            public const int monetization_ads_internal_call_to_action_background_dark = 2131231342;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_background_light.9.png
            public const int monetization_ads_internal_call_to_action_background_light = 2131231343;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_background_shape_blue.xml
            public const int monetization_ads_internal_call_to_action_background_shape_blue = 2131231344;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_blue_solid_background.xml
            public const int monetization_ads_internal_call_to_action_blue_solid_background = 2131231345;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_blue_stroke_background.xml
            public const int monetization_ads_internal_call_to_action_blue_stroke_background = 2131231346;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_gradient_yellow_background.xml
            public const int monetization_ads_internal_call_to_action_gradient_yellow_background = 2131231347;
            
            // Создано из: Resources\drawable\monetization_ads_internal_call_to_action_green_solid_background.xml
            public const int monetization_ads_internal_call_to_action_green_solid_background = 2131231348;
            
            // Создано из: Resources\drawable\monetization_ads_internal_circle_progress_bar.xml
            public const int monetization_ads_internal_circle_progress_bar = 2131231349;
            
            // Создано из: Resources\drawable\monetization_ads_internal_circular_close_progress.xml
            public const int monetization_ads_internal_circular_close_progress = 2131231350;
            
            // Создано из: Resources\drawable\monetization_ads_internal_close_light.xml
            public const int monetization_ads_internal_close_light = 2131231351;
            
            // Создано из: Resources\drawable\monetization_ads_internal_controls_background.xml
            public const int monetization_ads_internal_controls_background = 2131231352;
            
            // Создано из: Resources\drawable\monetization_ads_internal_default_adtune_feedback_icon.xml
            public const int monetization_ads_internal_default_adtune_feedback_icon = 2131231353;
            
            // Создано из: Resources\drawable\monetization_ads_internal_fullscreen_content_v1_background_tile.xml
            public const int monetization_ads_internal_fullscreen_content_v1_background_tile = 2131231354;
            
            // Создано из: Resources\drawable\monetization_ads_internal_fullscreen_content_v1_background_tile_dark.xml
            public const int monetization_ads_internal_fullscreen_content_v1_background_tile_dark = 2131231355;
            
            // Создано из: Resources\drawable\monetization_ads_internal_fullscreen_content_v1_close_disabled.xml
            public const int monetization_ads_internal_fullscreen_content_v1_close_disabled = 2131231356;
            
            // Создано из: Resources\drawable\monetization_ads_internal_fullscreen_content_v1_close_enabled.xml
            public const int monetization_ads_internal_fullscreen_content_v1_close_enabled = 2131231357;
            
            // Создано из: Resources\drawable\monetization_ads_internal_fullscreen_content_v1_close_selector.xml
            public const int monetization_ads_internal_fullscreen_content_v1_close_selector = 2131231358;
            
            // Создано из: Resources\drawable\monetization_ads_internal_fullscreen_content_v1_icon_background.xml
            public const int monetization_ads_internal_fullscreen_content_v1_icon_background = 2131231359;
            
            // Создано из: Resources\drawable\monetization_ads_internal_google_play_icon_white.xml
            public const int monetization_ads_internal_google_play_icon_white = 2131231360;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_close_gray.xml
            public const int monetization_ads_internal_ic_close_gray = 2131231361;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_off_app_install.xml
            public const int monetization_ads_internal_ic_sound_off_app_install = 2131231362;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_off_default.xml
            public const int monetization_ads_internal_ic_sound_off_default = 2131231363;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_off_default_focused.xml
            public const int monetization_ads_internal_ic_sound_off_default_focused = 2131231364;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_off_default_unfocused.xml
            public const int monetization_ads_internal_ic_sound_off_default_unfocused = 2131231365;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_off_fullscreen_content_v1.xml
            public const int monetization_ads_internal_ic_sound_off_fullscreen_content_v1 = 2131231366;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_on_app_install.xml
            public const int monetization_ads_internal_ic_sound_on_app_install = 2131231367;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_on_default.xml
            public const int monetization_ads_internal_ic_sound_on_default = 2131231368;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_on_default_focused.xml
            public const int monetization_ads_internal_ic_sound_on_default_focused = 2131231369;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_on_default_unfocused.xml
            public const int monetization_ads_internal_ic_sound_on_default_unfocused = 2131231370;
            
            // Создано из: Resources\drawable\monetization_ads_internal_ic_sound_on_fullscreen_content_v1.xml
            public const int monetization_ads_internal_ic_sound_on_fullscreen_content_v1 = 2131231371;
            
            // Создано из: Resources\drawable\monetization_ads_internal_icon_empty.xml
            public const int monetization_ads_internal_icon_empty = 2131231372;
            
            // Создано из: Resources\drawable\monetization_ads_internal_icon_grey_solid_background_large_corners.xml
            public const int monetization_ads_internal_icon_grey_solid_background_large_corners = 2131231373;
            
            // Создано из: Resources\drawable\monetization_ads_internal_icon_grey_solid_background_small_corners.xml
            public const int monetization_ads_internal_icon_grey_solid_background_small_corners = 2131231374;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_adtune_control_v2.xml
            public const int monetization_ads_internal_instream_adtune_control_v2 = 2131231375;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_advertiser_block_background.xml
            public const int monetization_ads_internal_instream_advertiser_block_background = 2131231376;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_call_to_action_background.xml
            public const int monetization_ads_internal_instream_call_to_action_background = 2131231377;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_ic_sound_off_v2.xml
            public const int monetization_ads_internal_instream_ic_sound_off_v2 = 2131231378;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_ic_sound_on_v2.xml
            public const int monetization_ads_internal_instream_ic_sound_on_v2 = 2131231379;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_mute_checkable_v2.xml
            public const int monetization_ads_internal_instream_mute_checkable_v2 = 2131231380;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_skip_arrow.xml
            public const int monetization_ads_internal_instream_skip_arrow = 2131231381;
            
            // Создано из: Resources\drawable\monetization_ads_internal_instream_trademark_icon.xml
            public const int monetization_ads_internal_instream_trademark_icon = 2131231382;
            
            // Создано из: Resources\drawable\monetization_ads_internal_landscape_close_button.xml
            public const int monetization_ads_internal_landscape_close_button = 2131231383;
            
            // Создано из: Resources\drawable\monetization_ads_internal_multibanner_left_button_icon.xml
            public const int monetization_ads_internal_multibanner_left_button_icon = 2131231384;
            
            // Создано из: Resources\drawable\monetization_ads_internal_multibanner_right_button_icon.xml
            public const int monetization_ads_internal_multibanner_right_button_icon = 2131231385;
            
            // Создано из: Resources\drawable\monetization_ads_internal_mute_checkable_app_install.xml
            public const int monetization_ads_internal_mute_checkable_app_install = 2131231386;
            
            // Создано из: Resources\drawable\monetization_ads_internal_mute_checkable_default.xml
            public const int monetization_ads_internal_mute_checkable_default = 2131231387;
            
            // Создано из: Resources\drawable\monetization_ads_internal_mute_checkable_fullscreen_content_v1.xml
            public const int monetization_ads_internal_mute_checkable_fullscreen_content_v1 = 2131231388;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rating_bar.xml
            public const int monetization_ads_internal_rating_bar = 2131231389;
            
            // Создано из: Resources\drawable\monetization_ads_internal_reward_timer_view_shape_gray.xml
            public const int monetization_ads_internal_reward_timer_view_shape_gray = 2131231390;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_close.xml
            public const int monetization_ads_internal_rewarded_close = 2131231391;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_close_shape_gray.xml
            public const int monetization_ads_internal_rewarded_close_shape_gray = 2131231392;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_close_verification_background.xml
            public const int monetization_ads_internal_rewarded_close_verification_background = 2131231393;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_close_verification_button_close_background.xml
            public const int monetization_ads_internal_rewarded_close_verification_button_close_background = 2131231394;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_close_verification_button_dismiss_background.xml
            public const int monetization_ads_internal_rewarded_close_verification_button_dismiss_background = 2131231395;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_close_with_padding.xml
            public const int monetization_ads_internal_rewarded_close_with_padding = 2131231396;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_feedback.xml
            public const int monetization_ads_internal_rewarded_feedback = 2131231397;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_feedback_with_padding.xml
            public const int monetization_ads_internal_rewarded_feedback_with_padding = 2131231398;
            
            // Создано из: Resources\drawable\monetization_ads_internal_rewarded_timer_background.xml
            public const int monetization_ads_internal_rewarded_timer_background = 2131231399;
            
            // Создано из: Resources\drawable\monetization_ads_internal_sponsored_container_background.xml
            public const int monetization_ads_internal_sponsored_container_background = 2131231400;
            
            // Создано из: Resources\drawable\monetization_ads_internal_star_black.xml
            public const int monetization_ads_internal_star_black = 2131231401;
            
            // Создано из: Resources\drawable\monetization_ads_internal_star_black_16dp.xml
            public const int monetization_ads_internal_star_black_16dp = 2131231402;
            
            // Создано из: Resources\drawable\monetization_ads_internal_star_half_black.xml
            public const int monetization_ads_internal_star_half_black = 2131231403;
            
            // Создано из: Resources\drawable\monetization_ads_internal_star_half_black_16dp.xml
            public const int monetization_ads_internal_star_half_black_16dp = 2131231404;
            
            // Создано из: Resources\drawable\monetization_ads_progress_view_background.xml
            public const int monetization_ads_progress_view_background = 2131231405;
            
            // Создано из: Resources\drawable\monetization_ads_video_ic_replay.xml
            public const int monetization_ads_video_ic_replay = 2131231406;
            
            // Создано из: Resources\drawable\monetization_ads_video_progress_bar_background.xml
            public const int monetization_ads_video_progress_bar_background = 2131231407;
            
            // Создано из: Resources\drawable\monetization_instream_internal_advertiser.xml
            public const int monetization_instream_internal_advertiser = 2131231408;
            
            // Создано из: Resources\drawable\monetization_instream_internal_advertiser_social.xml
            public const int monetization_instream_internal_advertiser_social = 2131231409;
            
            // Создано из: Resources\drawable\monetization_instream_internal_click_button.xml
            public const int monetization_instream_internal_click_button = 2131231410;
            
            // Создано из: Resources\drawable\monetization_instream_internal_progress_display.xml
            public const int monetization_instream_internal_progress_display = 2131231411;
            
            // Создано из: Resources\drawable\monetization_instream_internal_progress_display_v2.xml
            public const int monetization_instream_internal_progress_display_v2 = 2131231412;
            
            // Создано из: Resources\drawable\monetization_instream_internal_skip.xml
            public const int monetization_instream_internal_skip = 2131231413;
            
            // Создано из: Resources\drawable\monetization_instream_internal_skip_focused.xml
            public const int monetization_instream_internal_skip_focused = 2131231414;
            
            // Создано из: Resources\drawable\monetization_instream_internal_skip_unfocused.xml
            public const int monetization_instream_internal_skip_unfocused = 2131231415;
            
            // Создано из: Resources\drawable\mraid_close.xml
            public const int mraid_close = 2131231416;
            
            // Создано из: Resources\drawable\native_animation_background.xml
            public const int native_animation_background = 2131231417;
            
            // Создано из: Resources\drawable\notification_action_background.xml
            public const int notification_action_background = 2131231418;
            
            // Создано из: Resources\drawable\notification_bg.xml
            public const int notification_bg = 2131231419;
            
            // Создано из: Resources\drawable\notification_bg_low.xml
            public const int notification_bg_low = 2131231420;
            
            // Создано из: Resources\drawable\notification_bg_low_normal.xml
            public const int notification_bg_low_normal = 2131231421;
            
            // Создано из: Resources\drawable\notification_bg_low_pressed.xml
            public const int notification_bg_low_pressed = 2131231422;
            
            // Создано из: Resources\drawable\notification_bg_normal.xml
            public const int notification_bg_normal = 2131231423;
            
            // Создано из: Resources\drawable\notification_bg_normal_pressed.xml
            public const int notification_bg_normal_pressed = 2131231424;
            
            // Создано из: Resources\drawable\notification_icon_background.xml
            public const int notification_icon_background = 2131231425;
            
            // Создано из: Resources\drawable-v21\notification_oversize_large_icon_bg.xml
            public const int notification_oversize_large_icon_bg = 2131231426;
            
            // Создано из: Resources\drawable\notification_template_icon_bg.xml
            public const int notification_template_icon_bg = 2131231427;
            
            // Создано из: Resources\drawable\notification_template_icon_low_bg.xml
            public const int notification_template_icon_low_bg = 2131231428;
            
            // Создано из: Resources\drawable\notification_tile_bg.xml
            public const int notification_tile_bg = 2131231429;
            
            // Создано из: Resources\drawable\notify_panel_notification_icon_bg.xml
            public const int notify_panel_notification_icon_bg = 2131231430;
            
            // Создано из: Resources\drawable\outline_skip_next_white_18dp.xml
            public const int outline_skip_next_white_18dp = 2131231431;
            
            // Создано из: Resources\drawable\outline_volume_off_white_18dp.xml
            public const int outline_volume_off_white_18dp = 2131231432;
            
            // Создано из: Resources\drawable\outline_volume_up_white_18dp.xml
            public const int outline_volume_up_white_18dp = 2131231433;
            
            // Создано из: Resources\drawable\overflow_menu_button.xml
            public const int overflow_menu_button = 2131231434;
            
            // Создано из: Resources\drawable\p301.png
            public const int p301 = 2131231435;
            
            // Создано из: Resources\drawable\pyramid.png
            public const int pyramid = 2131231436;
            
            // Создано из: Resources\drawable\Splash.png
            public const int Splash = 2131231437;
            
            // Создано из: Resources\drawable\tabs_default_indicator.xml
            public const int tabs_default_indicator = 2131231438;
            
            // Создано из: Resources\drawable\test_level_drawable.xml
            public const int test_level_drawable = 2131231439;
            
            // Создано из: Resources\drawable\tooltip_frame_dark.xml
            public const int tooltip_frame_dark = 2131231440;
            
            // Создано из: Resources\drawable\tooltip_frame_light.xml
            public const int tooltip_frame_light = 2131231441;
            
            // Создано из: Resources\drawable\trouble.png
            public const int trouble = 2131231442;
            
            // Создано из: Resources\drawable\trouble2.png
            public const int trouble2 = 2131231443;
            
            // Создано из: Resources\drawable\trouble3.png
            public const int trouble3 = 2131231444;
            
            // Создано из: Resources\drawable\trouble4.png
            public const int trouble4 = 2131231445;
            
            // Создано из: Resources\drawable\tt_ad_arrow_backward.xml
            public const int tt_ad_arrow_backward = 2131231446;
            
            // Создано из: Resources\drawable\tt_ad_arrow_backward_wrapper.png
            public const int tt_ad_arrow_backward_wrapper = 2131231447;
            
            // Создано из: Resources\drawable\tt_ad_arrow_forward.xml
            public const int tt_ad_arrow_forward = 2131231448;
            
            // Создано из: Resources\drawable\tt_ad_arrow_forward_wrapper.png
            public const int tt_ad_arrow_forward_wrapper = 2131231449;
            
            // Создано из: Resources\drawable\tt_ad_closed_background_300_250.xml
            public const int tt_ad_closed_background_300_250 = 2131231450;
            
            // Создано из: Resources\drawable\tt_ad_closed_background_320_50.xml
            public const int tt_ad_closed_background_320_50 = 2131231451;
            
            // Создано из: Resources\drawable\tt_ad_closed_logo_red.xml
            public const int tt_ad_closed_logo_red = 2131231452;
            
            // Создано из: Resources\drawable\tt_ad_cover_btn_begin_bg.xml
            public const int tt_ad_cover_btn_begin_bg = 2131231453;
            
            // Создано из: Resources\drawable\tt_ad_download_progress_bar_horizontal.xml
            public const int tt_ad_download_progress_bar_horizontal = 2131231454;
            
            // Создано из: Resources\drawable\tt_ad_feedback.png
            public const int tt_ad_feedback = 2131231455;
            
            // Создано из: Resources\drawable-hdpi\tt_ad_landing_loading_three_left.png
            public const int tt_ad_landing_loading_three_left = 2131231456;
            
            // Создано из: Resources\drawable-hdpi\tt_ad_landing_loading_three_mid.png
            public const int tt_ad_landing_loading_three_mid = 2131231457;
            
            // Создано из: Resources\drawable-hdpi\tt_ad_landing_loading_three_right.png
            public const int tt_ad_landing_loading_three_right = 2131231458;
            
            // Создано из: Resources\drawable\tt_ad_link.png
            public const int tt_ad_link = 2131231459;
            
            // Создано из: Resources\drawable\tt_ad_loading_rect.xml
            public const int tt_ad_loading_rect = 2131231460;
            
            // Создано из: Resources\drawable-hdpi\tt_ad_loading_three_left.png
            public const int tt_ad_loading_three_left = 2131231461;
            
            // Создано из: Resources\drawable-hdpi\tt_ad_loading_three_mid.png
            public const int tt_ad_loading_three_mid = 2131231462;
            
            // Создано из: Resources\drawable-hdpi\tt_ad_loading_three_right.png
            public const int tt_ad_loading_three_right = 2131231463;
            
            // Создано из: Resources\drawable\tt_ad_logo.png
            public const int tt_ad_logo = 2131231464;
            
            // Создано из: Resources\drawable\tt_ad_logo_new.png
            public const int tt_ad_logo_new = 2131231465;
            
            // Создано из: Resources\drawable\tt_ad_logo_reward_full.png
            public const int tt_ad_logo_reward_full = 2131231466;
            
            // Создано из: Resources\drawable\tt_ad_refresh.png
            public const int tt_ad_refresh = 2131231467;
            
            // Создано из: Resources\drawable\tt_ad_report_info_bg.xml
            public const int tt_ad_report_info_bg = 2131231468;
            
            // Создано из: Resources\drawable\tt_ad_report_info_button_bg.xml
            public const int tt_ad_report_info_button_bg = 2131231469;
            
            // Создано из: Resources\drawable\tt_ad_skip_btn_bg.xml
            public const int tt_ad_skip_btn_bg = 2131231470;
            
            // Создано из: Resources\drawable\tt_ad_skip_btn_bg2.xml
            public const int tt_ad_skip_btn_bg2 = 2131231471;
            
            // Создано из: Resources\drawable\tt_ad_threedots.png
            public const int tt_ad_threedots = 2131231472;
            
            // Создано из: Resources\drawable\tt_ad_xmark.png
            public const int tt_ad_xmark = 2131231473;
            
            // Создано из: Resources\drawable\tt_app_open_top_bg.xml
            public const int tt_app_open_top_bg = 2131231474;
            
            // Создано из: Resources\drawable\tt_back_video.xml
            public const int tt_back_video = 2131231475;
            
            // Создано из: Resources\drawable\tt_backup_btn_1.xml
            public const int tt_backup_btn_1 = 2131231476;
            
            // Создано из: Resources\drawable\tt_backup_btn_2.xml
            public const int tt_backup_btn_2 = 2131231477;
            
            // Создано из: Resources\drawable\tt_browser_download_selector.xml
            public const int tt_browser_download_selector = 2131231478;
            
            // Создано из: Resources\drawable\tt_browser_progress_style.xml
            public const int tt_browser_progress_style = 2131231479;
            
            // Создано из: Resources\drawable\tt_button_back.png
            public const int tt_button_back = 2131231480;
            
            // Создано из: Resources\drawable\tt_circle_solid_mian.xml
            public const int tt_circle_solid_mian = 2131231481;
            
            // Создано из: Resources\drawable\tt_close_btn.xml
            public const int tt_close_btn = 2131231482;
            
            // Создано из: Resources\drawable\tt_close_move_detail.png
            public const int tt_close_move_detail = 2131231483;
            
            // Создано из: Resources\drawable\tt_close_move_details_normal.xml
            public const int tt_close_move_details_normal = 2131231484;
            
            // Создано из: Resources\drawable\tt_close_move_details_pressed.xml
            public const int tt_close_move_details_pressed = 2131231485;
            
            // Создано из: Resources\drawable\tt_custom_dialog_bg.xml
            public const int tt_custom_dialog_bg = 2131231486;
            
            // Создано из: Resources\drawable\tt_detail_video_btn_bg.xml
            public const int tt_detail_video_btn_bg = 2131231487;
            
            // Создано из: Resources\drawable\tt_dislike_bottom_seletor.xml
            public const int tt_dislike_bottom_seletor = 2131231488;
            
            // Создано из: Resources\drawable\tt_dislike_cancle_bg_selector.xml
            public const int tt_dislike_cancle_bg_selector = 2131231489;
            
            // Создано из: Resources\drawable\tt_dislike_dialog_bg.xml
            public const int tt_dislike_dialog_bg = 2131231490;
            
            // Создано из: Resources\drawable\tt_dislike_icon.xml
            public const int tt_dislike_icon = 2131231491;
            
            // Создано из: Resources\drawable\tt_dislike_icon2.xml
            public const int tt_dislike_icon2 = 2131231492;
            
            // Создано из: Resources\drawable\tt_dislike_middle_seletor.xml
            public const int tt_dislike_middle_seletor = 2131231493;
            
            // Создано из: Resources\drawable\tt_dislike_top_bg.xml
            public const int tt_dislike_top_bg = 2131231494;
            
            // Создано из: Resources\drawable\tt_dislike_top_seletor.xml
            public const int tt_dislike_top_seletor = 2131231495;
            
            // Создано из: Resources\drawable\tt_download_corner_bg.xml
            public const int tt_download_corner_bg = 2131231496;
            
            // Создано из: Resources\drawable\tt_enlarge_video.png
            public const int tt_enlarge_video = 2131231497;
            
            // Создано из: Resources\drawable\tt_forward_video.xml
            public const int tt_forward_video = 2131231498;
            
            // Создано из: Resources\drawable\tt_full_reward_loading_progress_style.xml
            public const int tt_full_reward_loading_progress_style = 2131231499;
            
            // Создано из: Resources\drawable\tt_interact_circle.xml
            public const int tt_interact_circle = 2131231500;
            
            // Создано из: Resources\drawable\tt_interact_four_transparent_round_rect.xml
            public const int tt_interact_four_transparent_round_rect = 2131231501;
            
            // Создано из: Resources\drawable\tt_interact_oval.xml
            public const int tt_interact_oval = 2131231502;
            
            // Создано из: Resources\drawable\tt_interact_round_rect.xml
            public const int tt_interact_round_rect = 2131231503;
            
            // Создано из: Resources\drawable\tt_interact_round_rect_stroke.xml
            public const int tt_interact_round_rect_stroke = 2131231504;
            
            // Создано из: Resources\drawable\tt_item_background_material.xml
            public const int tt_item_background_material = 2131231505;
            
            // Создано из: Resources\drawable\tt_landingpage_loading_1_progress_style.xml
            public const int tt_landingpage_loading_1_progress_style = 2131231506;
            
            // Создано из: Resources\drawable\tt_landingpage_loading_text_rect.xml
            public const int tt_landingpage_loading_text_rect = 2131231507;
            
            // Создано из: Resources\drawable\tt_leftbackbutton_titlebar_photo_preview.xml
            public const int tt_leftbackbutton_titlebar_photo_preview = 2131231508;
            
            // Создано из: Resources\drawable\tt_leftbackicon_selector.xml
            public const int tt_leftbackicon_selector = 2131231509;
            
            // Создано из: Resources\drawable\tt_leftbackicon_selector_for_dark.xml
            public const int tt_leftbackicon_selector_for_dark = 2131231510;
            
            // Создано из: Resources\drawable\tt_lefterbackicon_titlebar.xml
            public const int tt_lefterbackicon_titlebar = 2131231511;
            
            // Создано из: Resources\drawable\tt_lefterbackicon_titlebar_for_dark.xml
            public const int tt_lefterbackicon_titlebar_for_dark = 2131231512;
            
            // Создано из: Resources\drawable\tt_lefterbackicon_titlebar_press.xml
            public const int tt_lefterbackicon_titlebar_press = 2131231513;
            
            // Создано из: Resources\drawable\tt_lefterbackicon_titlebar_press_for_dark.xml
            public const int tt_lefterbackicon_titlebar_press_for_dark = 2131231514;
            
            // Создано из: Resources\drawable\tt_lefterbackicon_titlebar_press_wrapper.png
            public const int tt_lefterbackicon_titlebar_press_wrapper = 2131231515;
            
            // Создано из: Resources\drawable\tt_mute.xml
            public const int tt_mute = 2131231516;
            
            // Создано из: Resources\drawable\tt_mute_btn_bg.xml
            public const int tt_mute_btn_bg = 2131231517;
            
            // Создано из: Resources\drawable\tt_mute_wrapper.png
            public const int tt_mute_wrapper = 2131231518;
            
            // Создано из: Resources\drawable\tt_new_pause_video.xml
            public const int tt_new_pause_video = 2131231519;
            
            // Создано из: Resources\drawable\tt_new_pause_video_press.xml
            public const int tt_new_pause_video_press = 2131231520;
            
            // Создано из: Resources\drawable\tt_new_play_video.xml
            public const int tt_new_play_video = 2131231521;
            
            // Создано из: Resources\drawable\tt_normalscreen_loading.xml
            public const int tt_normalscreen_loading = 2131231522;
            
            // Создано из: Resources\drawable\tt_pangle_ad_close_btn_bg.xml
            public const int tt_pangle_ad_close_btn_bg = 2131231523;
            
            // Создано из: Resources\drawable\tt_pangle_ad_close_drawable.xml
            public const int tt_pangle_ad_close_drawable = 2131231524;
            
            // Создано из: Resources\drawable\tt_pangle_ad_mute_btn_bg.xml
            public const int tt_pangle_ad_mute_btn_bg = 2131231525;
            
            // Создано из: Resources\drawable\tt_pangle_banner_btn_bg.xml
            public const int tt_pangle_banner_btn_bg = 2131231526;
            
            // Создано из: Resources\drawable\tt_pangle_btn_bg.xml
            public const int tt_pangle_btn_bg = 2131231527;
            
            // Создано из: Resources\drawable\tt_pangle_close_icon.xml
            public const int tt_pangle_close_icon = 2131231528;
            
            // Создано из: Resources\drawable\tt_pangle_logo_white.png
            public const int tt_pangle_logo_white = 2131231529;
            
            // Создано из: Resources\drawable\tt_pangle_star_empty_bg.png
            public const int tt_pangle_star_empty_bg = 2131231530;
            
            // Создано из: Resources\drawable\tt_pangle_star_full_bg.png
            public const int tt_pangle_star_full_bg = 2131231531;
            
            // Создано из: Resources\drawable\tt_play_movebar_textpage.xml
            public const int tt_play_movebar_textpage = 2131231532;
            
            // Создано из: Resources\drawable\tt_playable_btn_bk.xml
            public const int tt_playable_btn_bk = 2131231533;
            
            // Создано из: Resources\drawable\tt_playable_progress_style.xml
            public const int tt_playable_progress_style = 2131231534;
            
            // Создано из: Resources\drawable\tt_privacy_back_icon.png
            public const int tt_privacy_back_icon = 2131231535;
            
            // Создано из: Resources\drawable\tt_privacy_bg.xml
            public const int tt_privacy_bg = 2131231536;
            
            // Создано из: Resources\drawable\tt_privacy_btn_bg.xml
            public const int tt_privacy_btn_bg = 2131231537;
            
            // Создано из: Resources\drawable\tt_privacy_progress_style.xml
            public const int tt_privacy_progress_style = 2131231538;
            
            // Создано из: Resources\drawable\tt_privacy_webview_bg.xml
            public const int tt_privacy_webview_bg = 2131231539;
            
            // Создано из: Resources\drawable\tt_refreshing_video_textpage.xml
            public const int tt_refreshing_video_textpage = 2131231540;
            
            // Создано из: Resources\drawable\tt_refreshing_video_textpage_normal.xml
            public const int tt_refreshing_video_textpage_normal = 2131231541;
            
            // Создано из: Resources\drawable\tt_refreshing_video_textpage_pressed.xml
            public const int tt_refreshing_video_textpage_pressed = 2131231542;
            
            // Создано из: Resources\drawable\tt_reward_countdown_bg.xml
            public const int tt_reward_countdown_bg = 2131231543;
            
            // Создано из: Resources\drawable\tt_reward_dislike_icon.xml
            public const int tt_reward_dislike_icon = 2131231544;
            
            // Создано из: Resources\drawable\tt_reward_full_feedback.xml
            public const int tt_reward_full_feedback = 2131231545;
            
            // Создано из: Resources\drawable\tt_reward_full_mute.png
            public const int tt_reward_full_mute = 2131231546;
            
            // Создано из: Resources\drawable\tt_reward_full_new_bar_bg.xml
            public const int tt_reward_full_new_bar_bg = 2131231547;
            
            // Создано из: Resources\drawable\tt_reward_full_new_bar_btn_bg.png
            public const int tt_reward_full_new_bar_btn_bg = 2131231548;
            
            // Создано из: Resources\drawable\tt_reward_full_unmute.png
            public const int tt_reward_full_unmute = 2131231549;
            
            // Создано из: Resources\drawable\tt_reward_full_video_backup_btn_bg.xml
            public const int tt_reward_full_video_backup_btn_bg = 2131231550;
            
            // Создано из: Resources\drawable\tt_reward_video_download_btn_bg.xml
            public const int tt_reward_video_download_btn_bg = 2131231551;
            
            // Создано из: Resources\drawable\tt_seek_progress.xml
            public const int tt_seek_progress = 2131231552;
            
            // Создано из: Resources\drawable\tt_seek_thumb.xml
            public const int tt_seek_thumb = 2131231553;
            
            // Создано из: Resources\drawable\tt_seek_thumb_fullscreen.xml
            public const int tt_seek_thumb_fullscreen = 2131231554;
            
            // Создано из: Resources\drawable\tt_seek_thumb_fullscreen_press.xml
            public const int tt_seek_thumb_fullscreen_press = 2131231555;
            
            // Создано из: Resources\drawable\tt_seek_thumb_fullscreen_selector.xml
            public const int tt_seek_thumb_fullscreen_selector = 2131231556;
            
            // Создано из: Resources\drawable\tt_seek_thumb_normal.xml
            public const int tt_seek_thumb_normal = 2131231557;
            
            // Создано из: Resources\drawable\tt_seek_thumb_press.xml
            public const int tt_seek_thumb_press = 2131231558;
            
            // Создано из: Resources\drawable\tt_shadow_btn_back.xml
            public const int tt_shadow_btn_back = 2131231559;
            
            // Создано из: Resources\drawable\tt_shadow_btn_back_withoutnight.xml
            public const int tt_shadow_btn_back_withoutnight = 2131231560;
            
            // Создано из: Resources\drawable\tt_shadow_fullscreen_top.xml
            public const int tt_shadow_fullscreen_top = 2131231561;
            
            // Создано из: Resources\drawable\tt_shadow_lefterback_titlebar.xml
            public const int tt_shadow_lefterback_titlebar = 2131231562;
            
            // Создано из: Resources\drawable\tt_shadow_lefterback_titlebar_press.xml
            public const int tt_shadow_lefterback_titlebar_press = 2131231563;
            
            // Создано из: Resources\drawable\tt_shadow_lefterback_titlebar_press_withoutnight.xml
            public const int tt_shadow_lefterback_titlebar_press_withoutnight = 2131231564;
            
            // Создано из: Resources\drawable\tt_shadow_lefterback_titlebar_withoutnight.xml
            public const int tt_shadow_lefterback_titlebar_withoutnight = 2131231565;
            
            // Создано из: Resources\drawable\tt_shrink_fullscreen.png
            public const int tt_shrink_fullscreen = 2131231566;
            
            // Создано из: Resources\drawable\tt_shrink_video.png
            public const int tt_shrink_video = 2131231567;
            
            // Создано из: Resources\drawable\tt_skip_btn.xml
            public const int tt_skip_btn = 2131231568;
            
            // Создано из: Resources\drawable\tt_skip_btn_wrapper.png
            public const int tt_skip_btn_wrapper = 2131231569;
            
            // Создано из: Resources\drawable\tt_slide_up_1.png
            public const int tt_slide_up_1 = 2131231570;
            
            // Создано из: Resources\drawable\tt_slide_up_10.png
            public const int tt_slide_up_10 = 2131231571;
            
            // Создано из: Resources\drawable\tt_slide_up_11.png
            public const int tt_slide_up_11 = 2131231572;
            
            // Создано из: Resources\drawable\tt_slide_up_12.png
            public const int tt_slide_up_12 = 2131231573;
            
            // Создано из: Resources\drawable\tt_slide_up_13.png
            public const int tt_slide_up_13 = 2131231574;
            
            // Создано из: Resources\drawable\tt_slide_up_14.png
            public const int tt_slide_up_14 = 2131231575;
            
            // Создано из: Resources\drawable\tt_slide_up_15.png
            public const int tt_slide_up_15 = 2131231576;
            
            // Создано из: Resources\drawable\tt_slide_up_2.png
            public const int tt_slide_up_2 = 2131231577;
            
            // Создано из: Resources\drawable\tt_slide_up_3.png
            public const int tt_slide_up_3 = 2131231578;
            
            // Создано из: Resources\drawable\tt_slide_up_4.png
            public const int tt_slide_up_4 = 2131231579;
            
            // Создано из: Resources\drawable\tt_slide_up_5.png
            public const int tt_slide_up_5 = 2131231580;
            
            // Создано из: Resources\drawable\tt_slide_up_6.png
            public const int tt_slide_up_6 = 2131231581;
            
            // Создано из: Resources\drawable\tt_slide_up_7.png
            public const int tt_slide_up_7 = 2131231582;
            
            // Создано из: Resources\drawable\tt_slide_up_8.png
            public const int tt_slide_up_8 = 2131231583;
            
            // Создано из: Resources\drawable\tt_slide_up_9.png
            public const int tt_slide_up_9 = 2131231584;
            
            // Создано из: Resources\drawable\tt_splash_brush_bg.png
            public const int tt_splash_brush_bg = 2131231585;
            
            // Создано из: Resources\drawable\tt_splash_hand.png
            public const int tt_splash_hand = 2131231586;
            
            // Создано из: Resources\drawable-hdpi\tt_splash_hand2.png
            public const int tt_splash_hand2 = 2131231587;
            
            // Создано из: Resources\drawable-hdpi\tt_splash_hand3.png
            public const int tt_splash_hand3 = 2131231588;
            
            // Создано из: Resources\drawable\tt_splash_mute.xml
            public const int tt_splash_mute = 2131231589;
            
            // Создано из: Resources\drawable\tt_splash_rock.png
            public const int tt_splash_rock = 2131231590;
            
            // Создано из: Resources\drawable-hdpi\tt_splash_shake_hand.png
            public const int tt_splash_shake_hand = 2131231591;
            
            // Создано из: Resources\drawable\tt_splash_slide_right_bg.xml
            public const int tt_splash_slide_right_bg = 2131231592;
            
            // Создано из: Resources\drawable\tt_splash_slide_right_circle.xml
            public const int tt_splash_slide_right_circle = 2131231593;
            
            // Создано из: Resources\drawable\tt_splash_slide_up_10.xml
            public const int tt_splash_slide_up_10 = 2131231594;
            
            // Создано из: Resources\drawable\tt_splash_slide_up_arrow.xml
            public const int tt_splash_slide_up_arrow = 2131231595;
            
            // Создано из: Resources\drawable\tt_splash_slide_up_bg.xml
            public const int tt_splash_slide_up_bg = 2131231596;
            
            // Создано из: Resources\drawable\tt_splash_slide_up_circle.xml
            public const int tt_splash_slide_up_circle = 2131231597;
            
            // Создано из: Resources\drawable\tt_splash_slide_up_finger.xml
            public const int tt_splash_slide_up_finger = 2131231598;
            
            // Создано из: Resources\drawable\tt_splash_twist.png
            public const int tt_splash_twist = 2131231599;
            
            // Создано из: Resources\drawable\tt_splash_unlock_btn_bg.xml
            public const int tt_splash_unlock_btn_bg = 2131231600;
            
            // Создано из: Resources\drawable\tt_splash_unlock_icon_empty.xml
            public const int tt_splash_unlock_icon_empty = 2131231601;
            
            // Создано из: Resources\drawable\tt_splash_unlock_image_arrow.xml
            public const int tt_splash_unlock_image_arrow = 2131231602;
            
            // Создано из: Resources\drawable\tt_splash_unlock_image_arrow_wrapper.png
            public const int tt_splash_unlock_image_arrow_wrapper = 2131231603;
            
            // Создано из: Resources\drawable\tt_splash_unlock_image_go.xml
            public const int tt_splash_unlock_image_go = 2131231604;
            
            // Создано из: Resources\drawable\tt_splash_unmute.xml
            public const int tt_splash_unmute = 2131231605;
            
            // Создано из: Resources\drawable\tt_star.xml
            public const int tt_star = 2131231606;
            
            // Создано из: Resources\drawable\tt_star_thick.xml
            public const int tt_star_thick = 2131231607;
            
            // Создано из: Resources\drawable\tt_stop_movebar_textpage.xml
            public const int tt_stop_movebar_textpage = 2131231608;
            
            // Создано из: Resources\drawable\tt_suggestion_logo.png
            public const int tt_suggestion_logo = 2131231609;
            
            // Создано из: Resources\drawable\tt_titlebar_close.xml
            public const int tt_titlebar_close = 2131231610;
            
            // Создано из: Resources\drawable\tt_titlebar_close_drawable.xml
            public const int tt_titlebar_close_drawable = 2131231611;
            
            // Создано из: Resources\drawable\tt_titlebar_close_for_dark.xml
            public const int tt_titlebar_close_for_dark = 2131231612;
            
            // Создано из: Resources\drawable\tt_titlebar_close_press.xml
            public const int tt_titlebar_close_press = 2131231613;
            
            // Создано из: Resources\drawable\tt_titlebar_close_press_for_dark.xml
            public const int tt_titlebar_close_press_for_dark = 2131231614;
            
            // Создано из: Resources\drawable\tt_titlebar_close_seletor.xml
            public const int tt_titlebar_close_seletor = 2131231615;
            
            // Создано из: Resources\drawable\tt_titlebar_close_seletor_for_dark.xml
            public const int tt_titlebar_close_seletor_for_dark = 2131231616;
            
            // Создано из: Resources\drawable\tt_unmute.xml
            public const int tt_unmute = 2131231617;
            
            // Создано из: Resources\drawable\tt_unmute_wrapper.png
            public const int tt_unmute_wrapper = 2131231618;
            
            // Создано из: Resources\drawable\tt_up_slide.png
            public const int tt_up_slide = 2131231619;
            
            // Создано из: Resources\drawable\tt_user.png
            public const int tt_user = 2131231620;
            
            // Создано из: Resources\drawable\tt_user_info.png
            public const int tt_user_info = 2131231621;
            
            // Создано из: Resources\drawable\tt_video_black_desc_gradient.xml
            public const int tt_video_black_desc_gradient = 2131231622;
            
            // Создано из: Resources\drawable\tt_video_close.xml
            public const int tt_video_close = 2131231623;
            
            // Создано из: Resources\drawable\tt_video_close_drawable.xml
            public const int tt_video_close_drawable = 2131231624;
            
            // Создано из: Resources\drawable\tt_video_loading_progress_bar.xml
            public const int tt_video_loading_progress_bar = 2131231625;
            
            // Создано из: Resources\drawable\tt_video_progress.xml
            public const int tt_video_progress = 2131231626;
            
            // Создано из: Resources\drawable\tt_video_progress_drawable.xml
            public const int tt_video_progress_drawable = 2131231627;
            
            // Создано из: Resources\drawable\tt_white_lefterbackicon_titlebar.xml
            public const int tt_white_lefterbackicon_titlebar = 2131231628;
            
            // Создано из: Resources\drawable\tt_white_lefterbackicon_titlebar_press.xml
            public const int tt_white_lefterbackicon_titlebar_press = 2131231629;
            
            // Создано из: Resources\drawable\tt_white_righterbackicon_titlebar.xml
            public const int tt_white_righterbackicon_titlebar = 2131231630;
            
            // Создано из: Resources\drawable\tt_white_slide_up.png
            public const int tt_white_slide_up = 2131231631;
            
            // Создано из: Resources\drawable\warning_counter_background.xml
            public const int warning_counter_background = 2131231632;
            
            // Создано из: Resources\drawable\warning_error_counter_background.xml
            public const int warning_error_counter_background = 2131231633;
            
            // Создано из: Resources\drawable\white_hand.png
            public const int white_hand = 2131231634;
        }
    }
}
