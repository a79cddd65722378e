namespace MLInsects.Resources.Strings {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Для добавления или удаления константы измените файл .resx и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ResStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResStrings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MLInsects.Resources.Strings.ResStrings", typeof(ResStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string achivement_received_titl {
            get {
                return ResourceManager.GetString("achivement-received-titl", resourceCulture);
            }
        }
        
        public static string Achivements {
            get {
                return ResourceManager.GetString("Achivements", resourceCulture);
            }
        }
        
        public static string active_subscription_dange {
            get {
                return ResourceManager.GetString("active-subscription-dange", resourceCulture);
            }
        }
        
        public static string AddedToCollection {
            get {
                return ResourceManager.GetString("AddedToCollection", resourceCulture);
            }
        }
        
        public static string advicesForPhoto {
            get {
                return ResourceManager.GetString("advicesForPhoto", resourceCulture);
            }
        }
        
        public static string annuall {
            get {
                return ResourceManager.GetString("annuall", resourceCulture);
            }
        }
        
        public static string any_insect {
            get {
                return ResourceManager.GetString("any-insect", resourceCulture);
            }
        }
        
        public static string Appearance {
            get {
                return ResourceManager.GetString("Appearance", resourceCulture);
            }
        }
        
        public static string application_data_setting {
            get {
                return ResourceManager.GetString("application-data-setting", resourceCulture);
            }
        }
        
        public static string ask_to_send_request_to_expert_descriptio {
            get {
                return ResourceManager.GetString("ask-to-send-request-to-expert-descriptio", resourceCulture);
            }
        }
        
        public static string ask_to_send_request_to_expert_titl {
            get {
                return ResourceManager.GetString("ask-to-send-request-to-expert-titl", resourceCulture);
            }
        }
        
        public static string attention_aggressiv {
            get {
                return ResourceManager.GetString("attention-aggressiv", resourceCulture);
            }
        }
        
        public static string bad_detection_othe {
            get {
                return ResourceManager.GetString("bad-detection-othe", resourceCulture);
            }
        }
        
        public static string bad_detection_sen {
            get {
                return ResourceManager.GetString("bad-detection-sen", resourceCulture);
            }
        }
        
        public static string bad_detection_titl {
            get {
                return ResourceManager.GetString("bad-detection-titl", resourceCulture);
            }
        }
        
        public static string bad_detection_wrong_result_sur {
            get {
                return ResourceManager.GetString("bad-detection-wrong-result-sur", resourceCulture);
            }
        }
        
        public static string bad_detection_wrong_results_for_same_imag {
            get {
                return ResourceManager.GetString("bad-detection-wrong-results-for-same-imag", resourceCulture);
            }
        }
        
        public static string bad_phot {
            get {
                return ResourceManager.GetString("bad-phot", resourceCulture);
            }
        }
        
        public static string bad_photo_descriptio {
            get {
                return ResourceManager.GetString("bad-photo-descriptio", resourceCulture);
            }
        }
        
        public static string bad_photo_titl {
            get {
                return ResourceManager.GetString("bad-photo-titl", resourceCulture);
            }
        }
        
        public static string BadDetectionNotSure {
            get {
                return ResourceManager.GetString("BadDetectionNotSure", resourceCulture);
            }
        }
        
        public static string BtnApply {
            get {
                return ResourceManager.GetString("BtnApply", resourceCulture);
            }
        }
        
        public static string BtnBuyRecognitions {
            get {
                return ResourceManager.GetString("BtnBuyRecognitions", resourceCulture);
            }
        }
        
        public static string BtnCancel {
            get {
                return ResourceManager.GetString("BtnCancel", resourceCulture);
            }
        }
        
        public static string BtnClose {
            get {
                return ResourceManager.GetString("BtnClose", resourceCulture);
            }
        }
        
        public static string BtnConfirm {
            get {
                return ResourceManager.GetString("BtnConfirm", resourceCulture);
            }
        }
        
        public static string BtnContactUs {
            get {
                return ResourceManager.GetString("BtnContactUs", resourceCulture);
            }
        }
        
        public static string BtnContinue {
            get {
                return ResourceManager.GetString("BtnContinue", resourceCulture);
            }
        }
        
        public static string BtnContinueNotPremium {
            get {
                return ResourceManager.GetString("BtnContinueNotPremium", resourceCulture);
            }
        }
        
        public static string BtnGetIt {
            get {
                return ResourceManager.GetString("BtnGetIt", resourceCulture);
            }
        }
        
        public static string BtnHowToCancelPremium {
            get {
                return ResourceManager.GetString("BtnHowToCancelPremium", resourceCulture);
            }
        }
        
        public static string BtnNext {
            get {
                return ResourceManager.GetString("BtnNext", resourceCulture);
            }
        }
        
        public static string BtnNo {
            get {
                return ResourceManager.GetString("BtnNo", resourceCulture);
            }
        }
        
        public static string BtnOk {
            get {
                return ResourceManager.GetString("BtnOk", resourceCulture);
            }
        }
        
        public static string BtnPremiumBecome {
            get {
                return ResourceManager.GetString("BtnPremiumBecome", resourceCulture);
            }
        }
        
        public static string BtnRestorePremium {
            get {
                return ResourceManager.GetString("BtnRestorePremium", resourceCulture);
            }
        }
        
        public static string BtnShare {
            get {
                return ResourceManager.GetString("BtnShare", resourceCulture);
            }
        }
        
        public static string BtnShareFriends {
            get {
                return ResourceManager.GetString("BtnShareFriends", resourceCulture);
            }
        }
        
        public static string BtnSkip {
            get {
                return ResourceManager.GetString("BtnSkip", resourceCulture);
            }
        }
        
        public static string BtnSubscribeAnnually {
            get {
                return ResourceManager.GetString("BtnSubscribeAnnually", resourceCulture);
            }
        }
        
        public static string BtnSubscribeNow {
            get {
                return ResourceManager.GetString("BtnSubscribeNow", resourceCulture);
            }
        }
        
        public static string BtnSuggestName {
            get {
                return ResourceManager.GetString("BtnSuggestName", resourceCulture);
            }
        }
        
        public static string BtnYes {
            get {
                return ResourceManager.GetString("BtnYes", resourceCulture);
            }
        }
        
        public static string by_expert_titl {
            get {
                return ResourceManager.GetString("by-expert-titl", resourceCulture);
            }
        }
        
        public static string camera_titl {
            get {
                return ResourceManager.GetString("camera-titl", resourceCulture);
            }
        }
        
        public static string can_bit {
            get {
                return ResourceManager.GetString("can-bit", resourceCulture);
            }
        }
        
        public static string can_stin {
            get {
                return ResourceManager.GetString("can-stin", resourceCulture);
            }
        }
        
        public static string CancelWhy1 {
            get {
                return ResourceManager.GetString("CancelWhy1", resourceCulture);
            }
        }
        
        public static string CancelWhy2 {
            get {
                return ResourceManager.GetString("CancelWhy2", resourceCulture);
            }
        }
        
        public static string cant_identify_exact_spiece_descriptio {
            get {
                return ResourceManager.GetString("cant-identify-exact-spiece-descriptio", resourceCulture);
            }
        }
        
        public static string cant_identify_exact_spiece_titl {
            get {
                return ResourceManager.GetString("cant-identify-exact-spiece-titl", resourceCulture);
            }
        }
        
        public static string Catalogue {
            get {
                return ResourceManager.GetString("Catalogue", resourceCulture);
            }
        }
        
        public static string change_language_setting {
            get {
                return ResourceManager.GetString("change-language-setting", resourceCulture);
            }
        }
        
        public static string Class {
            get {
                return ResourceManager.GetString("Class", resourceCulture);
            }
        }
        
        public static string Collection {
            get {
                return ResourceManager.GetString("Collection", resourceCulture);
            }
        }
        
        public static string ColorBeige {
            get {
                return ResourceManager.GetString("ColorBeige", resourceCulture);
            }
        }
        
        public static string ColorBlack {
            get {
                return ResourceManager.GetString("ColorBlack", resourceCulture);
            }
        }
        
        public static string ColorBlue {
            get {
                return ResourceManager.GetString("ColorBlue", resourceCulture);
            }
        }
        
        public static string ColorBrown {
            get {
                return ResourceManager.GetString("ColorBrown", resourceCulture);
            }
        }
        
        public static string ColorCopper {
            get {
                return ResourceManager.GetString("ColorCopper", resourceCulture);
            }
        }
        
        public static string ColorFuchsia {
            get {
                return ResourceManager.GetString("ColorFuchsia", resourceCulture);
            }
        }
        
        public static string ColorGold {
            get {
                return ResourceManager.GetString("ColorGold", resourceCulture);
            }
        }
        
        public static string ColorGray {
            get {
                return ResourceManager.GetString("ColorGray", resourceCulture);
            }
        }
        
        public static string ColorGreen {
            get {
                return ResourceManager.GetString("ColorGreen", resourceCulture);
            }
        }
        
        public static string ColorIvory {
            get {
                return ResourceManager.GetString("ColorIvory", resourceCulture);
            }
        }
        
        public static string ColorMaroon {
            get {
                return ResourceManager.GetString("ColorMaroon", resourceCulture);
            }
        }
        
        public static string ColorMetallic {
            get {
                return ResourceManager.GetString("ColorMetallic", resourceCulture);
            }
        }
        
        public static string ColorOlive {
            get {
                return ResourceManager.GetString("ColorOlive", resourceCulture);
            }
        }
        
        public static string ColorOrange {
            get {
                return ResourceManager.GetString("ColorOrange", resourceCulture);
            }
        }
        
        public static string ColorPeach {
            get {
                return ResourceManager.GetString("ColorPeach", resourceCulture);
            }
        }
        
        public static string ColorPurple {
            get {
                return ResourceManager.GetString("ColorPurple", resourceCulture);
            }
        }
        
        public static string ColorRed {
            get {
                return ResourceManager.GetString("ColorRed", resourceCulture);
            }
        }
        
        public static string Colors {
            get {
                return ResourceManager.GetString("Colors", resourceCulture);
            }
        }
        
        public static string ColorSalmon {
            get {
                return ResourceManager.GetString("ColorSalmon", resourceCulture);
            }
        }
        
        public static string ColorSilver {
            get {
                return ResourceManager.GetString("ColorSilver", resourceCulture);
            }
        }
        
        public static string ColorTan {
            get {
                return ResourceManager.GetString("ColorTan", resourceCulture);
            }
        }
        
        public static string ColorWhite {
            get {
                return ResourceManager.GetString("ColorWhite", resourceCulture);
            }
        }
        
        public static string ColorYellow {
            get {
                return ResourceManager.GetString("ColorYellow", resourceCulture);
            }
        }
        
        public static string Complex {
            get {
                return ResourceManager.GetString("Complex", resourceCulture);
            }
        }
        
        public static string confirm_delete_subtitl {
            get {
                return ResourceManager.GetString("confirm-delete-subtitl", resourceCulture);
            }
        }
        
        public static string confirm_delete_titl {
            get {
                return ResourceManager.GetString("confirm-delete-titl", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteItem {
            get {
                return ResourceManager.GetString("ConfirmDeleteItem", resourceCulture);
            }
        }
        
        public static string ConfirmIdentifyAs {
            get {
                return ResourceManager.GetString("ConfirmIdentifyAs", resourceCulture);
            }
        }
        
        public static string congratulation {
            get {
                return ResourceManager.GetString("congratulation", resourceCulture);
            }
        }
        
        public static string congratulations_descritio {
            get {
                return ResourceManager.GetString("congratulations-descritio", resourceCulture);
            }
        }
        
        public static string congratulations_titl {
            get {
                return ResourceManager.GetString("congratulations-titl", resourceCulture);
            }
        }
        
        public static string CopiedToClipboard {
            get {
                return ResourceManager.GetString("CopiedToClipboard", resourceCulture);
            }
        }
        
        public static string CorrectResultHint {
            get {
                return ResourceManager.GetString("CorrectResultHint", resourceCulture);
            }
        }
        
        public static string CorrectResultTitle {
            get {
                return ResourceManager.GetString("CorrectResultTitle", resourceCulture);
            }
        }
        
        public static string crop_pes {
            get {
                return ResourceManager.GetString("crop-pes", resourceCulture);
            }
        }
        
        public static string dail {
            get {
                return ResourceManager.GetString("dail", resourceCulture);
            }
        }
        
        public static string day_pric {
            get {
                return ResourceManager.GetString("day-pric", resourceCulture);
            }
        }
        
        public static string delete_insect_butto {
            get {
                return ResourceManager.GetString("delete-insect-butto", resourceCulture);
            }
        }
        
        public static string Descriptio {
            get {
                return ResourceManager.GetString("Descriptio", resourceCulture);
            }
        }
        
        public static string detected_titl {
            get {
                return ResourceManager.GetString("detected-titl", resourceCulture);
            }
        }
        
        public static string Detection {
            get {
                return ResourceManager.GetString("Detection", resourceCulture);
            }
        }
        
        public static string detection_good_titl {
            get {
                return ResourceManager.GetString("detection-good-titl", resourceCulture);
            }
        }
        
        public static string dislike_butto {
            get {
                return ResourceManager.GetString("dislike-butto", resourceCulture);
            }
        }
        
        public static string do_you_like_detecio {
            get {
                return ResourceManager.GetString("do-you-like-detecio", resourceCulture);
            }
        }
        
        public static string do_you_like_page_titl {
            get {
                return ResourceManager.GetString("do-you-like-page-titl", resourceCulture);
            }
        }
        
        public static string edit_insect_butto {
            get {
                return ResourceManager.GetString("edit-insect-butto", resourceCulture);
            }
        }
        
        public static string edit_name_placeholde {
            get {
                return ResourceManager.GetString("edit-name-placeholde", resourceCulture);
            }
        }
        
        public static string edit_name_titl {
            get {
                return ResourceManager.GetString("edit-name-titl", resourceCulture);
            }
        }
        
        public static string edit_photo_titl {
            get {
                return ResourceManager.GetString("edit-photo-titl", resourceCulture);
            }
        }
        
        public static string edit_profile_setting {
            get {
                return ResourceManager.GetString("edit-profile-setting", resourceCulture);
            }
        }
        
        public static string edit_resul {
            get {
                return ResourceManager.GetString("edit-resul", resourceCulture);
            }
        }
        
        public static string edit_subscription_setting {
            get {
                return ResourceManager.GetString("edit-subscription-setting", resourceCulture);
            }
        }
        
        public static string empty_collection_titl {
            get {
                return ResourceManager.GetString("empty-collection-titl", resourceCulture);
            }
        }
        
        public static string empty_search_descriptio {
            get {
                return ResourceManager.GetString("empty-search-descriptio", resourceCulture);
            }
        }
        
        public static string empty_search_titl {
            get {
                return ResourceManager.GetString("empty-search-titl", resourceCulture);
            }
        }
        
        public static string enable_notifications_butto {
            get {
                return ResourceManager.GetString("enable-notifications-butto", resourceCulture);
            }
        }
        
        public static string enableCameraPermissionInSetting {
            get {
                return ResourceManager.GetString("enableCameraPermissionInSetting", resourceCulture);
            }
        }
        
        public static string enableGalleryPermissionInSetting {
            get {
                return ResourceManager.GetString("enableGalleryPermissionInSetting", resourceCulture);
            }
        }
        
        public static string enableMicrophonePermissionInSetting {
            get {
                return ResourceManager.GetString("enableMicrophonePermissionInSetting", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string FailConnectRequired {
            get {
                return ResourceManager.GetString("FailConnectRequired", resourceCulture);
            }
        }
        
        public static string Famil {
            get {
                return ResourceManager.GetString("Famil", resourceCulture);
            }
        }
        
        public static string FromFile {
            get {
                return ResourceManager.GetString("FromFile", resourceCulture);
            }
        }
        
        public static string garden_and_tree_pes {
            get {
                return ResourceManager.GetString("garden-and-tree-pes", resourceCulture);
            }
        }
        
        public static string garden_pes {
            get {
                return ResourceManager.GetString("garden-pes", resourceCulture);
            }
        }
        
        public static string Genu {
            get {
                return ResourceManager.GetString("Genu", resourceCulture);
            }
        }
        
        public static string get_premium_button_titl {
            get {
                return ResourceManager.GetString("get-premium-button-titl", resourceCulture);
            }
        }
        
        public static string Habit {
            get {
                return ResourceManager.GetString("Habit", resourceCulture);
            }
        }
        
        public static string harmfu {
            get {
                return ResourceManager.GetString("harmfu", resourceCulture);
            }
        }
        
        public static string harmful_garden_and_tree_pes {
            get {
                return ResourceManager.GetString("harmful-garden-and-tree-pes", resourceCulture);
            }
        }
        
        public static string harmful_garden_pes {
            get {
                return ResourceManager.GetString("harmful-garden-pes", resourceCulture);
            }
        }
        
        public static string HarmfulMask {
            get {
                return ResourceManager.GetString("HarmfulMask", resourceCulture);
            }
        }
        
        public static string harmles {
            get {
                return ResourceManager.GetString("harmles", resourceCulture);
            }
        }
        
        public static string harmless_can_bit {
            get {
                return ResourceManager.GetString("harmless-can-bit", resourceCulture);
            }
        }
        
        public static string has_premium_titl {
            get {
                return ResourceManager.GetString("has-premium-titl", resourceCulture);
            }
        }
        
        public static string HintFocus {
            get {
                return ResourceManager.GetString("HintFocus", resourceCulture);
            }
        }
        
        public static string how_make_perfect_phot {
            get {
                return ResourceManager.GetString("how-make-perfect-phot", resourceCulture);
            }
        }
        
        public static string HowTo {
            get {
                return ResourceManager.GetString("HowTo", resourceCulture);
            }
        }
        
        public static string HowToIdentify {
            get {
                return ResourceManager.GetString("HowToIdentify", resourceCulture);
            }
        }
        
        public static string HowToPic {
            get {
                return ResourceManager.GetString("HowToPic", resourceCulture);
            }
        }
        
        public static string HowToPic1 {
            get {
                return ResourceManager.GetString("HowToPic1", resourceCulture);
            }
        }
        
        public static string HowToPic2 {
            get {
                return ResourceManager.GetString("HowToPic2", resourceCulture);
            }
        }
        
        public static string HowToPic3 {
            get {
                return ResourceManager.GetString("HowToPic3", resourceCulture);
            }
        }
        
        public static string HowToPic4 {
            get {
                return ResourceManager.GetString("HowToPic4", resourceCulture);
            }
        }
        
        public static string identification_failed_descriptio {
            get {
                return ResourceManager.GetString("identification-failed-descriptio", resourceCulture);
            }
        }
        
        public static string identification_failed_searc {
            get {
                return ResourceManager.GetString("identification-failed-searc", resourceCulture);
            }
        }
        
        public static string identification_failed_titl {
            get {
                return ResourceManager.GetString("identification-failed-titl", resourceCulture);
            }
        }
        
        public static string identification_failed_try_agai {
            get {
                return ResourceManager.GetString("identification-failed-try-agai", resourceCulture);
            }
        }
        
        public static string IdentificationInProgress {
            get {
                return ResourceManager.GetString("IdentificationInProgress", resourceCulture);
            }
        }
        
        public static string identify_insects_to_ge {
            get {
                return ResourceManager.GetString("identify-insects-to-ge", resourceCulture);
            }
        }
        
        public static string identify_like_pro_descriptio {
            get {
                return ResourceManager.GetString("identify-like-pro-descriptio", resourceCulture);
            }
        }
        
        public static string identify_like_pro_titl {
            get {
                return ResourceManager.GetString("identify-like-pro-titl", resourceCulture);
            }
        }
        
        public static string insect_page_ask_exper {
            get {
                return ResourceManager.GetString("insect-page-ask-exper", resourceCulture);
            }
        }
        
        public static string insect_page_ask_expert_tutoria {
            get {
                return ResourceManager.GetString("insect-page-ask-expert-tutoria", resourceCulture);
            }
        }
        
        public static string insect_page_edit_resul {
            get {
                return ResourceManager.GetString("insect-page-edit-resul", resourceCulture);
            }
        }
        
        public static string insect_page_edit_result_tutoria {
            get {
                return ResourceManager.GetString("insect-page-edit-result-tutoria", resourceCulture);
            }
        }
        
        public static string insectFamilyTitl {
            get {
                return ResourceManager.GetString("insectFamilyTitl", resourceCulture);
            }
        }
        
        public static string insects_data_bas {
            get {
                return ResourceManager.GetString("insects-data-bas", resourceCulture);
            }
        }
        
        public static string InsectSize {
            get {
                return ResourceManager.GetString("InsectSize", resourceCulture);
            }
        }
        
        public static string Instructions {
            get {
                return ResourceManager.GetString("Instructions", resourceCulture);
            }
        }
        
        public static string Kingdo {
            get {
                return ResourceManager.GetString("Kingdo", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string leaderboar {
            get {
                return ResourceManager.GetString("leaderboar", resourceCulture);
            }
        }
        
        public static string lifetim {
            get {
                return ResourceManager.GetString("lifetim", resourceCulture);
            }
        }
        
        public static string like_butto {
            get {
                return ResourceManager.GetString("like-butto", resourceCulture);
            }
        }
        
        public static string limit_reached_titl {
            get {
                return ResourceManager.GetString("limit-reached-titl", resourceCulture);
            }
        }
        
        public static string LimitedOfferDescription {
            get {
                return ResourceManager.GetString("LimitedOfferDescription", resourceCulture);
            }
        }
        
        public static string LimitedTimeOffer {
            get {
                return ResourceManager.GetString("LimitedTimeOffer", resourceCulture);
            }
        }
        
        public static string main_screen_share_titl {
            get {
                return ResourceManager.GetString("main-screen-share-titl", resourceCulture);
            }
        }
        
        public static string main_screen_ta {
            get {
                return ResourceManager.GetString("main-screen-ta", resourceCulture);
            }
        }
        
        public static string make_new_phot {
            get {
                return ResourceManager.GetString("make-new-phot", resourceCulture);
            }
        }
        
        public static string manage_subscriptions_butto {
            get {
                return ResourceManager.GetString("manage-subscriptions-butto", resourceCulture);
            }
        }
        
        public static string ManageSubsDesc {
            get {
                return ResourceManager.GetString("ManageSubsDesc", resourceCulture);
            }
        }
        
        public static string ManageSubsDescOr {
            get {
                return ResourceManager.GetString("ManageSubsDescOr", resourceCulture);
            }
        }
        
        public static string message_sent_titl {
            get {
                return ResourceManager.GetString("message-sent-titl", resourceCulture);
            }
        }
        
        public static string mont {
            get {
                return ResourceManager.GetString("mont", resourceCulture);
            }
        }
        
        public static string monthe {
            get {
                return ResourceManager.GetString("monthe", resourceCulture);
            }
        }
        
        public static string monthl {
            get {
                return ResourceManager.GetString("monthl", resourceCulture);
            }
        }
        
        public static string nearby_specie {
            get {
                return ResourceManager.GetString("nearby-specie", resourceCulture);
            }
        }
        
        public static string new_achivement_clos {
            get {
                return ResourceManager.GetString("new-achivement-clos", resourceCulture);
            }
        }
        
        public static string new_achivement_descriptio {
            get {
                return ResourceManager.GetString("new-achivement-descriptio", resourceCulture);
            }
        }
        
        public static string new_achivement_tutoria {
            get {
                return ResourceManager.GetString("new-achivement-tutoria", resourceCulture);
            }
        }
        
        public static string new_achivement_view_al {
            get {
                return ResourceManager.GetString("new-achivement-view-al", resourceCulture);
            }
        }
        
        public static string new_level_descriptio {
            get {
                return ResourceManager.GetString("new-level-descriptio", resourceCulture);
            }
        }
        
        public static string new_nam {
            get {
                return ResourceManager.GetString("new-nam", resourceCulture);
            }
        }
        
        public static string new_name_cance {
            get {
                return ResourceManager.GetString("new-name-cance", resourceCulture);
            }
        }
        
        public static string new_name_confir {
            get {
                return ResourceManager.GetString("new-name-confir", resourceCulture);
            }
        }
        
        public static string new_photo_butto {
            get {
                return ResourceManager.GetString("new-photo-butto", resourceCulture);
            }
        }
        
        public static string NewUserName {
            get {
                return ResourceManager.GetString("NewUserName", resourceCulture);
            }
        }
        
        public static string no_harm_dat {
            get {
                return ResourceManager.GetString("no-harm-dat", resourceCulture);
            }
        }
        
        public static string NoGoodResultQuestion {
            get {
                return ResourceManager.GetString("NoGoodResultQuestion", resourceCulture);
            }
        }
        
        public static string nothing_to_restor {
            get {
                return ResourceManager.GetString("nothing-to-restor", resourceCulture);
            }
        }
        
        public static string NotIdentified {
            get {
                return ResourceManager.GetString("NotIdentified", resourceCulture);
            }
        }
        
        public static string OfInsectsCaps {
            get {
                return ResourceManager.GetString("OfInsectsCaps", resourceCulture);
            }
        }
        
        public static string onboarding_final_cel {
            get {
                return ResourceManager.GetString("onboarding-final-cel", resourceCulture);
            }
        }
        
        public static string onboarding_ski {
            get {
                return ResourceManager.GetString("onboarding-ski", resourceCulture);
            }
        }
        
        public static string onboarding_start_butto {
            get {
                return ResourceManager.GetString("onboarding-start-butto", resourceCulture);
            }
        }
        
        public static string onboarding_subtitl {
            get {
                return ResourceManager.GetString("onboarding-subtitl", resourceCulture);
            }
        }
        
        public static string onboarding_titl {
            get {
                return ResourceManager.GetString("onboarding-titl", resourceCulture);
            }
        }
        
        public static string onboarding_title_highligh {
            get {
                return ResourceManager.GetString("onboarding-title-highligh", resourceCulture);
            }
        }
        
        public static string one_paymen {
            get {
                return ResourceManager.GetString("one-paymen", resourceCulture);
            }
        }
        
        public static string open_instructions_butto {
            get {
                return ResourceManager.GetString("open-instructions-butto", resourceCulture);
            }
        }
        
        public static string Orde {
            get {
                return ResourceManager.GetString("Orde", resourceCulture);
            }
        }
        
        public static string paywall_with_options_subscribe_monthly_butto {
            get {
                return ResourceManager.GetString("paywall-with-options-subscribe-monthly-butto", resourceCulture);
            }
        }
        
        public static string PaywallAnnualActionWithPrice {
            get {
                return ResourceManager.GetString("PaywallAnnualActionWithPrice", resourceCulture);
            }
        }
        
        public static string PaywallAnnualPrice {
            get {
                return ResourceManager.GetString("PaywallAnnualPrice", resourceCulture);
            }
        }
        
        public static string PaywallAnnualPriceAutoRenew {
            get {
                return ResourceManager.GetString("PaywallAnnualPriceAutoRenew", resourceCulture);
            }
        }
        
        public static string PaywallAnnualPriceOnly {
            get {
                return ResourceManager.GetString("PaywallAnnualPriceOnly", resourceCulture);
            }
        }
        
        public static string PaywallButtonTrial {
            get {
                return ResourceManager.GetString("PaywallButtonTrial", resourceCulture);
            }
        }
        
        public static string PaywallDailyTrial {
            get {
                return ResourceManager.GetString("PaywallDailyTrial", resourceCulture);
            }
        }
        
        public static string PaywallForFirstYear {
            get {
                return ResourceManager.GetString("PaywallForFirstYear", resourceCulture);
            }
        }
        
        public static string PaywallLegalNotes {
            get {
                return ResourceManager.GetString("PaywallLegalNotes", resourceCulture);
            }
        }
        
        public static string PaywallLifetime {
            get {
                return ResourceManager.GetString("PaywallLifetime", resourceCulture);
            }
        }
        
        public static string PaywallMatchFoundDesc {
            get {
                return ResourceManager.GetString("PaywallMatchFoundDesc", resourceCulture);
            }
        }
        
        public static string PaywallMatchFoundWithAnnualPrice {
            get {
                return ResourceManager.GetString("PaywallMatchFoundWithAnnualPrice", resourceCulture);
            }
        }
        
        public static string PaywallMonthlyPrice {
            get {
                return ResourceManager.GetString("PaywallMonthlyPrice", resourceCulture);
            }
        }
        
        public static string PaywallMonthlyPriceOnly {
            get {
                return ResourceManager.GetString("PaywallMonthlyPriceOnly", resourceCulture);
            }
        }
        
        public static string PaywallOfferUnlimitedSub {
            get {
                return ResourceManager.GetString("PaywallOfferUnlimitedSub", resourceCulture);
            }
        }
        
        public static string PaywallStartLine0 {
            get {
                return ResourceManager.GetString("PaywallStartLine0", resourceCulture);
            }
        }
        
        public static string PaywallStartLine1 {
            get {
                return ResourceManager.GetString("PaywallStartLine1", resourceCulture);
            }
        }
        
        public static string PaywallStartLine2 {
            get {
                return ResourceManager.GetString("PaywallStartLine2", resourceCulture);
            }
        }
        
        public static string PaywallStartPromo {
            get {
                return ResourceManager.GetString("PaywallStartPromo", resourceCulture);
            }
        }
        
        public static string PaywallSwitchFree {
            get {
                return ResourceManager.GetString("PaywallSwitchFree", resourceCulture);
            }
        }
        
        public static string per_yea {
            get {
                return ResourceManager.GetString("per-yea", resourceCulture);
            }
        }
        
        public static string Photo {
            get {
                return ResourceManager.GetString("Photo", resourceCulture);
            }
        }
        
        public static string photo_librar {
            get {
                return ResourceManager.GetString("photo-librar", resourceCulture);
            }
        }
        
        public static string photoGaller {
            get {
                return ResourceManager.GetString("photoGaller", resourceCulture);
            }
        }
        
        public static string Phylu {
            get {
                return ResourceManager.GetString("Phylu", resourceCulture);
            }
        }
        
        public static string pin {
            get {
                return ResourceManager.GetString("pin", resourceCulture);
            }
        }
        
        public static string PleaseChooseImage {
            get {
                return ResourceManager.GetString("PleaseChooseImage", resourceCulture);
            }
        }
        
        public static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        public static string popular_titl {
            get {
                return ResourceManager.GetString("popular-titl", resourceCulture);
            }
        }
        
        public static string premium_advices_descriptio {
            get {
                return ResourceManager.GetString("premium-advices-descriptio", resourceCulture);
            }
        }
        
        public static string premium_cente {
            get {
                return ResourceManager.GetString("premium-cente", resourceCulture);
            }
        }
        
        public static string PremiumAdvice {
            get {
                return ResourceManager.GetString("PremiumAdvice", resourceCulture);
            }
        }
        
        public static string PremiumBugsDesc {
            get {
                return ResourceManager.GetString("PremiumBugsDesc", resourceCulture);
            }
        }
        
        public static string PremiumBugsTitle {
            get {
                return ResourceManager.GetString("PremiumBugsTitle", resourceCulture);
            }
        }
        
        public static string PremiumExpertDesc {
            get {
                return ResourceManager.GetString("PremiumExpertDesc", resourceCulture);
            }
        }
        
        public static string PremiumExpertTitle {
            get {
                return ResourceManager.GetString("PremiumExpertTitle", resourceCulture);
            }
        }
        
        public static string PremiumFeature {
            get {
                return ResourceManager.GetString("PremiumFeature", resourceCulture);
            }
        }
        
        public static string PremiumHelpDesc {
            get {
                return ResourceManager.GetString("PremiumHelpDesc", resourceCulture);
            }
        }
        
        public static string PremiumLearnDesc {
            get {
                return ResourceManager.GetString("PremiumLearnDesc", resourceCulture);
            }
        }
        
        public static string PremiumLearnTitle {
            get {
                return ResourceManager.GetString("PremiumLearnTitle", resourceCulture);
            }
        }
        
        public static string PremiumNoAdsDesc {
            get {
                return ResourceManager.GetString("PremiumNoAdsDesc", resourceCulture);
            }
        }
        
        public static string PremiumNoAdsTitle {
            get {
                return ResourceManager.GetString("PremiumNoAdsTitle", resourceCulture);
            }
        }
        
        public static string PremiumSupportTitle {
            get {
                return ResourceManager.GetString("PremiumSupportTitle", resourceCulture);
            }
        }
        
        public static string PremiumUnlimited {
            get {
                return ResourceManager.GetString("PremiumUnlimited", resourceCulture);
            }
        }
        
        public static string PremiumUnlimitedMonth {
            get {
                return ResourceManager.GetString("PremiumUnlimitedMonth", resourceCulture);
            }
        }
        
        public static string PressBACKOnceAgain {
            get {
                return ResourceManager.GetString("PressBACKOnceAgain", resourceCulture);
            }
        }
        
        public static string price_titl {
            get {
                return ResourceManager.GetString("price-titl", resourceCulture);
            }
        }
        
        public static string price_title_with_tria {
            get {
                return ResourceManager.GetString("price-title-with-tria", resourceCulture);
            }
        }
        
        public static string privacy_policy_setting {
            get {
                return ResourceManager.GetString("privacy-policy-setting", resourceCulture);
            }
        }
        
        public static string profile_ta {
            get {
                return ResourceManager.GetString("profile-ta", resourceCulture);
            }
        }
        
        public static string progressPopupSubtitl {
            get {
                return ResourceManager.GetString("progressPopupSubtitl", resourceCulture);
            }
        }
        
        public static string purchase_identification_annual_titl {
            get {
                return ResourceManager.GetString("purchase-identification-annual-titl", resourceCulture);
            }
        }
        
        public static string purchase_identification_badg {
            get {
                return ResourceManager.GetString("purchase-identification-badg", resourceCulture);
            }
        }
        
        public static string purchase_identification_day_pric {
            get {
                return ResourceManager.GetString("purchase-identification-day-pric", resourceCulture);
            }
        }
        
        public static string purchase_identification_monthly_titl {
            get {
                return ResourceManager.GetString("purchase-identification-monthly-titl", resourceCulture);
            }
        }
        
        public static string purchase_identification_one_time_purchas {
            get {
                return ResourceManager.GetString("purchase-identification-one-time-purchas", resourceCulture);
            }
        }
        
        public static string purchase_identification_one_time_subtitl {
            get {
                return ResourceManager.GetString("purchase-identification-one-time-subtitl", resourceCulture);
            }
        }
        
        public static string purchase_identification_one_time_titl {
            get {
                return ResourceManager.GetString("purchase-identification-one-time-titl", resourceCulture);
            }
        }
        
        public static string purchase_identification_subscribe_annual {
            get {
                return ResourceManager.GetString("purchase-identification-subscribe-annual", resourceCulture);
            }
        }
        
        public static string purchase_identification_subscribe_monthl {
            get {
                return ResourceManager.GetString("purchase-identification-subscribe-monthl", resourceCulture);
            }
        }
        
        public static string PurchaseComplete {
            get {
                return ResourceManager.GetString("PurchaseComplete", resourceCulture);
            }
        }
        
        public static string Questionnaire1 {
            get {
                return ResourceManager.GetString("Questionnaire1", resourceCulture);
            }
        }
        
        public static string Questionnaire2 {
            get {
                return ResourceManager.GetString("Questionnaire2", resourceCulture);
            }
        }
        
        public static string Questionnaire3 {
            get {
                return ResourceManager.GetString("Questionnaire3", resourceCulture);
            }
        }
        
        public static string Questionnaire4 {
            get {
                return ResourceManager.GetString("Questionnaire4", resourceCulture);
            }
        }
        
        public static string Questionnaire5 {
            get {
                return ResourceManager.GetString("Questionnaire5", resourceCulture);
            }
        }
        
        public static string QuestionnaireAnswerNone {
            get {
                return ResourceManager.GetString("QuestionnaireAnswerNone", resourceCulture);
            }
        }
        
        public static string QuestionnaireHello {
            get {
                return ResourceManager.GetString("QuestionnaireHello", resourceCulture);
            }
        }
        
        public static string QuestionnaireQuestion {
            get {
                return ResourceManager.GetString("QuestionnaireQuestion", resourceCulture);
            }
        }
        
        public static string QuestionnaireSubQuestion {
            get {
                return ResourceManager.GetString("QuestionnaireSubQuestion", resourceCulture);
            }
        }
        
        public static string questions_and_answers_setting {
            get {
                return ResourceManager.GetString("questions-and-answers-setting", resourceCulture);
            }
        }
        
        public static string rating_tutoria {
            get {
                return ResourceManager.GetString("rating-tutoria", resourceCulture);
            }
        }
        
        public static string recognitions_coun {
            get {
                return ResourceManager.GetString("recognitions-coun", resourceCulture);
            }
        }
        
        public static string recognitions_purchase_subtitl {
            get {
                return ResourceManager.GetString("recognitions-purchase-subtitl", resourceCulture);
            }
        }
        
        public static string remove_limit_butto {
            get {
                return ResourceManager.GetString("remove-limit-butto", resourceCulture);
            }
        }
        
        public static string RemoveLimitations {
            get {
                return ResourceManager.GetString("RemoveLimitations", resourceCulture);
            }
        }
        
        public static string request_sen {
            get {
                return ResourceManager.GetString("request-sen", resourceCulture);
            }
        }
        
        public static string request_sent_close_butto {
            get {
                return ResourceManager.GetString("request-sent-close-butto", resourceCulture);
            }
        }
        
        public static string request_sent_view_reques {
            get {
                return ResourceManager.GetString("request-sent-view-reques", resourceCulture);
            }
        }
        
        public static string restored_oka {
            get {
                return ResourceManager.GetString("restored-oka", resourceCulture);
            }
        }
        
        public static string ResultFound {
            get {
                return ResourceManager.GetString("ResultFound", resourceCulture);
            }
        }
        
        public static string save_butto {
            get {
                return ResourceManager.GetString("save-butto", resourceCulture);
            }
        }
        
        public static string scientific_classification_titl {
            get {
                return ResourceManager.GetString("scientific-classification-titl", resourceCulture);
            }
        }
        
        public static string search_descriptio {
            get {
                return ResourceManager.GetString("search-descriptio", resourceCulture);
            }
        }
        
        public static string search_title_1 {
            get {
                return ResourceManager.GetString("search-title-1", resourceCulture);
            }
        }
        
        public static string search_title_2 {
            get {
                return ResourceManager.GetString("search-title-2", resourceCulture);
            }
        }
        
        public static string search_title_3 {
            get {
                return ResourceManager.GetString("search-title-3", resourceCulture);
            }
        }
        
        public static string SearchAction {
            get {
                return ResourceManager.GetString("SearchAction", resourceCulture);
            }
        }
        
        public static string SearchBarPlaceholder {
            get {
                return ResourceManager.GetString("SearchBarPlaceholder", resourceCulture);
            }
        }
        
        public static string SearchResults {
            get {
                return ResourceManager.GetString("SearchResults", resourceCulture);
            }
        }
        
        public static string Section {
            get {
                return ResourceManager.GetString("Section", resourceCulture);
            }
        }
        
        public static string SeeAll {
            get {
                return ResourceManager.GetString("SeeAll", resourceCulture);
            }
        }
        
        public static string SeeMore {
            get {
                return ResourceManager.GetString("SeeMore", resourceCulture);
            }
        }
        
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        public static string send_expert_butto {
            get {
                return ResourceManager.GetString("send-expert-butto", resourceCulture);
            }
        }
        
        public static string send_expert_descriptio {
            get {
                return ResourceManager.GetString("send-expert-descriptio", resourceCulture);
            }
        }
        
        public static string send_expert_email_titl {
            get {
                return ResourceManager.GetString("send-expert-email-titl", resourceCulture);
            }
        }
        
        public static string send_request_question_titl {
            get {
                return ResourceManager.GetString("send-request-question-titl", resourceCulture);
            }
        }
        
        public static string SendEmailChooser {
            get {
                return ResourceManager.GetString("SendEmailChooser", resourceCulture);
            }
        }
        
        public static string sent_to_exper {
            get {
                return ResourceManager.GetString("sent-to-exper", resourceCulture);
            }
        }
        
        public static string sent_to_expert_titl {
            get {
                return ResourceManager.GetString("sent-to-expert-titl", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string Skip_butto {
            get {
                return ResourceManager.GetString("Skip-butto", resourceCulture);
            }
        }
        
        public static string special_offer_per_yea {
            get {
                return ResourceManager.GetString("special-offer-per-yea", resourceCulture);
            }
        }
        
        public static string SpecialOfferNotification {
            get {
                return ResourceManager.GetString("SpecialOfferNotification", resourceCulture);
            }
        }
        
        public static string Specie {
            get {
                return ResourceManager.GetString("Specie", resourceCulture);
            }
        }
        
        public static string species_nearby_taxo {
            get {
                return ResourceManager.GetString("species-nearby-taxo", resourceCulture);
            }
        }
        
        public static string species_nearby_titl {
            get {
                return ResourceManager.GetString("species-nearby-titl", resourceCulture);
            }
        }
        
        public static string Specifications {
            get {
                return ResourceManager.GetString("Specifications", resourceCulture);
            }
        }
        
        public static string Start_paywall_titl {
            get {
                return ResourceManager.GetString("Start-paywall-titl", resourceCulture);
            }
        }
        
        public static string StatusDot1 {
            get {
                return ResourceManager.GetString("StatusDot1", resourceCulture);
            }
        }
        
        public static string StatusDot2 {
            get {
                return ResourceManager.GetString("StatusDot2", resourceCulture);
            }
        }
        
        public static string StatusDot3 {
            get {
                return ResourceManager.GetString("StatusDot3", resourceCulture);
            }
        }
        
        public static string StatusDot4 {
            get {
                return ResourceManager.GetString("StatusDot4", resourceCulture);
            }
        }
        
        public static string StatusLoadingModel {
            get {
                return ResourceManager.GetString("StatusLoadingModel", resourceCulture);
            }
        }
        
        public static string StatusModelLoaded {
            get {
                return ResourceManager.GetString("StatusModelLoaded", resourceCulture);
            }
        }
        
        public static string StatusModelLoadFailed {
            get {
                return ResourceManager.GetString("StatusModelLoadFailed", resourceCulture);
            }
        }
        
        public static string Subclas {
            get {
                return ResourceManager.GetString("Subclas", resourceCulture);
            }
        }
        
        public static string Subfamil {
            get {
                return ResourceManager.GetString("Subfamil", resourceCulture);
            }
        }
        
        public static string Subgenu {
            get {
                return ResourceManager.GetString("Subgenu", resourceCulture);
            }
        }
        
        public static string Suborde {
            get {
                return ResourceManager.GetString("Suborde", resourceCulture);
            }
        }
        
        public static string Subphylu {
            get {
                return ResourceManager.GetString("Subphylu", resourceCulture);
            }
        }
        
        public static string subscription_privacy_lin {
            get {
                return ResourceManager.GetString("subscription-privacy-lin", resourceCulture);
            }
        }
        
        public static string subscription_setting {
            get {
                return ResourceManager.GetString("subscription-setting", resourceCulture);
            }
        }
        
        public static string subscription_ta {
            get {
                return ResourceManager.GetString("subscription-ta", resourceCulture);
            }
        }
        
        public static string subscription_terms_lin {
            get {
                return ResourceManager.GetString("subscription-terms-lin", resourceCulture);
            }
        }
        
        public static string successfully_restore {
            get {
                return ResourceManager.GetString("successfully-restore", resourceCulture);
            }
        }
        
        public static string SuggestTip {
            get {
                return ResourceManager.GetString("SuggestTip", resourceCulture);
            }
        }
        
        public static string SystemSettings {
            get {
                return ResourceManager.GetString("SystemSettings", resourceCulture);
            }
        }
        
        public static string take_another_phot {
            get {
                return ResourceManager.GetString("take-another-phot", resourceCulture);
            }
        }
        
        public static string take_photo_butto {
            get {
                return ResourceManager.GetString("take-photo-butto", resourceCulture);
            }
        }
        
        public static string tap_to_continu {
            get {
                return ResourceManager.GetString("tap-to-continu", resourceCulture);
            }
        }
        
        public static string tap_to_copy_user_i {
            get {
                return ResourceManager.GetString("tap-to-copy-user-i", resourceCulture);
            }
        }
        
        public static string terms_of_use_setting {
            get {
                return ResourceManager.GetString("terms-of-use-setting", resourceCulture);
            }
        }
        
        public static string ThankYou {
            get {
                return ResourceManager.GetString("ThankYou", resourceCulture);
            }
        }
        
        public static string tip_ {
            get {
                return ResourceManager.GetString("tip-", resourceCulture);
            }
        }
        
        public static string tipsCloseTitl {
            get {
                return ResourceManager.GetString("tipsCloseTitl", resourceCulture);
            }
        }
        
        public static string tipsSecondTitl {
            get {
                return ResourceManager.GetString("tipsSecondTitl", resourceCulture);
            }
        }
        
        public static string tipsTitl {
            get {
                return ResourceManager.GetString("tipsTitl", resourceCulture);
            }
        }
        
        public static string to_receive_achivement_subtitl {
            get {
                return ResourceManager.GetString("to-receive-achivement-subtitl", resourceCulture);
            }
        }
        
        public static string to_receive_achivement_subtitle_mor {
            get {
                return ResourceManager.GetString("to-receive-achivement-subtitle-mor", resourceCulture);
            }
        }
        
        public static string to_receive_achivement_titl {
            get {
                return ResourceManager.GetString("to-receive-achivement-titl", resourceCulture);
            }
        }
        
        public static string to_receive_reponse_titl {
            get {
                return ResourceManager.GetString("to-receive-reponse-titl", resourceCulture);
            }
        }
        
        public static string toda {
            get {
                return ResourceManager.GetString("toda", resourceCulture);
            }
        }
        
        public static string top_congratulations_titl {
            get {
                return ResourceManager.GetString("top-congratulations-titl", resourceCulture);
            }
        }
        
        public static string top_direct_lin {
            get {
                return ResourceManager.GetString("top-direct-lin", resourceCulture);
            }
        }
        
        public static string top_email_placeholde {
            get {
                return ResourceManager.GetString("top-email-placeholde", resourceCulture);
            }
        }
        
        public static string top_enter_email_titl {
            get {
                return ResourceManager.GetString("top-enter-email-titl", resourceCulture);
            }
        }
        
        public static string top_intro_header_titl {
            get {
                return ResourceManager.GetString("top-intro-header-titl", resourceCulture);
            }
        }
        
        public static string top_new_frame_titl {
            get {
                return ResourceManager.GetString("top-new-frame-titl", resourceCulture);
            }
        }
        
        public static string top_next_butto {
            get {
                return ResourceManager.GetString("top-next-butto", resourceCulture);
            }
        }
        
        public static string top_q_ {
            get {
                return ResourceManager.GetString("top-q-", resourceCulture);
            }
        }
        
        public static string top_q_1 {
            get {
                return ResourceManager.GetString("top-q-1", resourceCulture);
            }
        }
        
        public static string top_q_10_a_ {
            get {
                return ResourceManager.GetString("top-q-10-a-", resourceCulture);
            }
        }
        
        public static string top_q_9_a_ {
            get {
                return ResourceManager.GetString("top-q-9-a-", resourceCulture);
            }
        }
        
        public static string top_question_ {
            get {
                return ResourceManager.GetString("top-question-", resourceCulture);
            }
        }
        
        public static string top_question_1 {
            get {
                return ResourceManager.GetString("top-question-1", resourceCulture);
            }
        }
        
        public static string top_question_placeholde {
            get {
                return ResourceManager.GetString("top-question-placeholde", resourceCulture);
            }
        }
        
        public static string top_question_ste {
            get {
                return ResourceManager.GetString("top-question-ste", resourceCulture);
            }
        }
        
        public static string top_receive_titl {
            get {
                return ResourceManager.GetString("top-receive-titl", resourceCulture);
            }
        }
        
        public static string top_submit_button_ {
            get {
                return ResourceManager.GetString("top-submit-button-", resourceCulture);
            }
        }
        
        public static string top_title_ {
            get {
                return ResourceManager.GetString("top-title-", resourceCulture);
            }
        }
        
        public static string top_update_ {
            get {
                return ResourceManager.GetString("top-update-", resourceCulture);
            }
        }
        
        public static string top_update_butto {
            get {
                return ResourceManager.GetString("top-update-butto", resourceCulture);
            }
        }
        
        public static string top_update_descriptio {
            get {
                return ResourceManager.GetString("top-update-descriptio", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string tree_pes {
            get {
                return ResourceManager.GetString("tree-pes", resourceCulture);
            }
        }
        
        public static string trial_cancellation_descriptio {
            get {
                return ResourceManager.GetString("trial-cancellation-descriptio", resourceCulture);
            }
        }
        
        public static string upload_from_galler {
            get {
                return ResourceManager.GetString("upload-from-galler", resourceCulture);
            }
        }
        
        public static string use_application_butto {
            get {
                return ResourceManager.GetString("use-application-butto", resourceCulture);
            }
        }
        
        public static string UsefulArticles {
            get {
                return ResourceManager.GetString("UsefulArticles", resourceCulture);
            }
        }
        
        public static string venomou {
            get {
                return ResourceManager.GetString("venomou", resourceCulture);
            }
        }
        
        public static string venomous_and_can_bit {
            get {
                return ResourceManager.GetString("venomous-and-can-bit", resourceCulture);
            }
        }
        
        public static string view_all_butto {
            get {
                return ResourceManager.GetString("view-all-butto", resourceCulture);
            }
        }
        
        public static string view_expert_recognition_butto {
            get {
                return ResourceManager.GetString("view-expert-recognition-butto", resourceCulture);
            }
        }
        
        public static string view_tips_butto {
            get {
                return ResourceManager.GetString("view-tips-butto", resourceCulture);
            }
        }
        
        public static string vip_support_descriptio {
            get {
                return ResourceManager.GetString("vip-support-descriptio", resourceCulture);
            }
        }
        
        public static string vip_support_titl {
            get {
                return ResourceManager.GetString("vip-support-titl", resourceCulture);
            }
        }
        
        public static string WarningLocalData {
            get {
                return ResourceManager.GetString("WarningLocalData", resourceCulture);
            }
        }
        
        public static string we_belive_it_is_membe {
            get {
                return ResourceManager.GetString("we-belive-it-is-membe", resourceCulture);
            }
        }
        
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        public static string weekl {
            get {
                return ResourceManager.GetString("weekl", resourceCulture);
            }
        }
        
        public static string why_premium_ {
            get {
                return ResourceManager.GetString("why-premium-", resourceCulture);
            }
        }
        
        public static string why_premium_titl {
            get {
                return ResourceManager.GetString("why-premium-titl", resourceCulture);
            }
        }
        
        public static string WhyPremium1 {
            get {
                return ResourceManager.GetString("WhyPremium1", resourceCulture);
            }
        }
        
        public static string WhyPremium2 {
            get {
                return ResourceManager.GetString("WhyPremium2", resourceCulture);
            }
        }
        
        public static string WhyPremium3 {
            get {
                return ResourceManager.GetString("WhyPremium3", resourceCulture);
            }
        }
        
        public static string WhyPremium4 {
            get {
                return ResourceManager.GetString("WhyPremium4", resourceCulture);
            }
        }
        
        public static string WhyPremium5 {
            get {
                return ResourceManager.GetString("WhyPremium5", resourceCulture);
            }
        }
        
        public static string year {
            get {
                return ResourceManager.GetString("year", resourceCulture);
            }
        }
        
        public static string you_have_recognition {
            get {
                return ResourceManager.GetString("you-have-recognition", resourceCulture);
            }
        }
        
        public static string you_ke {
            get {
                return ResourceManager.GetString("you-ke", resourceCulture);
            }
        }
        
        public static string your_leve {
            get {
                return ResourceManager.GetString("your-leve", resourceCulture);
            }
        }
    }
}
