namespace MELBEVAN.Resx {
    /// <summary>
    ///   厳密に型指定されたリソース クラスなどを備えたリソース クラス 特定のカルチャに
    ///   ついてリソースのルックアップを実行したりします。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ScreenNameResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MELBEVAN.Resx.ScreenNameResources", typeof(ScreenNameResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjusting the Home Positions.
        /// </summary>
        public static string adjusting_the_home_positions {
            get {
                return ResourceManager.GetString("adjusting_the_home_positions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Settings.
        /// </summary>
        public static string alarm_a {
            get {
                return ResourceManager.GetString("alarm_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Altitude Correction Setting.
        /// </summary>
        public static string altitude_correction_setting {
            get {
                return ResourceManager.GetString("altitude_correction_setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Altitude Measurement Interval.
        /// </summary>
        public static string altitude_measurement_interval_setting {
            get {
                return ResourceManager.GetString("altitude_measurement_interval_setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect To a Different Watch.
        /// </summary>
        public static string connect_to_a_different_watch {
            get {
                return ResourceManager.GetString("connect_to_a_different_watch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demo Mode.
        /// </summary>
        public static string demo_mode {
            get {
                return ResourceManager.GetString("demo_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guide.
        /// </summary>
        public static string guide {
            get {
                return ResourceManager.GetString("guide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guide.
        /// </summary>
        public static string guide_200217_03 {
            get {
                return ResourceManager.GetString("guide_200217_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customizing the Watch Settings.
        /// </summary>
        public static string guide_customizing_the_watch_settings {
            get {
                return ResourceManager.GetString("guide_customizing_the_watch_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Data.
        /// </summary>
        public static string guide_log_data {
            get {
                return ResourceManager.GetString("guide_log_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return to Registered Location.
        /// </summary>
        public static string guide_return_to_registered_location {
            get {
                return ResourceManager.GetString("guide_return_to_registered_location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heading Calibration and Declination Settings.
        /// </summary>
        public static string heading_settings {
            get {
                return ResourceManager.GetString("heading_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Light Settings.
        /// </summary>
        public static string light_settings {
            get {
                return ResourceManager.GetString("light_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method of Calculating Calories.
        /// </summary>
        public static string method_of_calculating_calories {
            get {
                return ResourceManager.GetString("method_of_calculating_calories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation Mode Customization.
        /// </summary>
        public static string mode_customization {
            get {
                return ResourceManager.GetString("mode_customization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Finder Settings.
        /// </summary>
        public static string phone_finder_settings {
            get {
                return ResourceManager.GetString("phone_finder_settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set the Operation Sound.
        /// </summary>
        public static string set_the_operation_sound {
            get {
                return ResourceManager.GetString("set_the_operation_sound", resourceCulture);
            }
        }
        
        public static string set_the_time_for_connecting {
            get {
                return ResourceManager.GetString("set_the_time_for_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal Settings.
        /// </summary>
        public static string signal {
            get {
                return ResourceManager.GetString("signal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound list.
        /// </summary>
        public static string sound_list {
            get {
                return ResourceManager.GetString("sound_list", resourceCulture);
            }
        }
        
        public static string sr_brand_model_select {
            get {
                return ResourceManager.GetString("sr_brand_model_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Bluetooth function might be disabled..
        /// </summary>
        public static string sr_btoff {
            get {
                return ResourceManager.GetString("sr_btoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate the Bluetooth function of your watch..
        /// </summary>
        public static string sr_bton_guide {
            get {
                return ResourceManager.GetString("sr_bton_guide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate the Bluetooth connection on your MELBEVAN..
        /// </summary>
        public static string sr_bton_guide_new_ {
            get {
                return ResourceManager.GetString("sr_bton_guide_new_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        public static string sr_connected {
            get {
                return ResourceManager.GetString("sr_connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting.
        /// </summary>
        public static string sr_connecting {
            get {
                return ResourceManager.GetString("sr_connecting", resourceCulture);
            }
        }
        
        public static string sr_melbevan_home {
            get {
                return ResourceManager.GetString("sr_melbevan_home", resourceCulture);
            }
        }
        
        public static string sr_splash {
            get {
                return ResourceManager.GetString("sr_splash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching for a place.
        /// </summary>
        public static string sr_worldtime_city_search {
            get {
                return ResourceManager.GetString("sr_worldtime_city_search", resourceCulture);
            }
        }
        
        public static string sr_worldtime_current_city {
            get {
                return ResourceManager.GetString("sr_worldtime_current_city", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Saving Time Setting for Home Time.
        /// </summary>
        public static string summer_time_setting_for_home_time {
            get {
                return ResourceManager.GetString("summer_time_setting_for_home_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Adjustment.
        /// </summary>
        public static string time_adjustment {
            get {
                return ResourceManager.GetString("time_adjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timer Settings.
        /// </summary>
        public static string timer_a {
            get {
                return ResourceManager.GetString("timer_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch Name/Display Settings.
        /// </summary>
        public static string watch_display_settings {
            get {
                return ResourceManager.GetString("watch_display_settings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to About the Location Service Setting.
        /// </summary>
        public static string about_setting_of_location_service {
            get {
                return ResourceManager.GetString("about_setting_of_location_service", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clear the Pairing Information.
        /// </summary>
        public static string clear_the_pairing_information {
            get {
                return ResourceManager.GetString("clear_the_pairing_information", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete and Reinstall This App.
        /// </summary>
        public static string delete_and_reinstall_this_application {
            get {
                return ResourceManager.GetString("delete_and_reinstall_this_application", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to If the Watch Has Been Paired with Another Phone.
        /// </summary>
        public static string if_the_watch_has_been {
            get {
                return ResourceManager.GetString("if_the_watch_has_been", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to If This App Has Been Paired with Another Watch.
        /// </summary>
        public static string if_this_app_has_been {
            get {
                return ResourceManager.GetString("if_this_app_has_been", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to If You Change the Phone Model.
        /// </summary>
        public static string if_you_change_the_model {
            get {
                return ResourceManager.GetString("if_you_change_the_model", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to When the Phone Is Set to Power Saving Mode.
        /// </summary>
        public static string when_the_smartphone_is_set_to_the_power {
            get {
                return ResourceManager.GetString("when_the_smartphone_is_set_to_the_power", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You Cannot Connect When the App Is Not Running.
        /// </summary>
        public static string you_cannot_connect_when_the_app {
            get {
                return ResourceManager.GetString("you_cannot_connect_when_the_app", resourceCulture);
            }
        }
    }
}
