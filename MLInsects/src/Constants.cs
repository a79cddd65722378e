/*
 * Holds app-wide read-only settings: the display name, the API client identifier, support
 * contacts, web and store links, and public keys for analytics and purchase services.
 */
namespace MLInsects
{
    /// <summary>
    /// App constants
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// These are static readonly rather than const, so referencing assemblies read the current
        /// value at run time instead of copying it in at compile time.
        /// </summary>
        public static readonly bool OptionCameraAutoDetect = true;

        public static readonly string AppName = "Insect Identifier";

        public static readonly string ApiClientName = "InsectsAndroid";

        public static readonly string EmailSupport = "support@app-mail.example";

        /// <summary>
        /// The blank lines come before a footer in which {0} is a composite format slot for the
        /// user id.
        /// </summary>
        public static readonly string
             EmailSupportBody = "\n\n\n\n\n\nMy User id: {0}";

        /// <summary>
        /// Uses the same layout with a second slot, {1}, for the observation id.
        /// </summary>
        public static readonly string
             EmailExpertBody = "\n\n\n\n\n\nMy User id: {0}\nObservation id: {1}";

        public static readonly string EmailExpert
            = "support@app-mail.example";

        public static readonly string UrlApiBase = "https://api.app-backend.example/";

        public static readonly string UrlShareApp
            = "https://share.app-backend.example/share";


        public static readonly string UrlTerms
            = "https://firebasestorage.googleapis.com/v0/b/app-storage.appspot.com/o/Terms%20of%20Service-11_01_2021.html?alt=media&token=YOUR_TERMS_TOKEN";

        public static readonly string UrlPrivacy
            = "https://firebasestorage.googleapis.com/v0/b/app-storage.appspot.com/o/Privacy%20Policy-11_01_2021.html?alt=media&token=YOUR_PRIVACY_TOKEN";

        public static readonly string UrlAndroidCancelSubscription
            = "https://support.google.com/googleplay/answer/7018481";

        public static readonly string AppsFlyerPublicKey
            = "YOUR_APPSFLYER_KEY";

        public static readonly string AmplitudePublicKey
            = "YOUR_AMPLITUDE_KEY";

        public static readonly string AdaptyPublicKey
            = "YOUR_ADAPTY_KEY";
    }
}
