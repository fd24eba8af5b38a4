/*
 * String constants for telemetry: top-level category, event and user-property keys, then three
 * nested classes named for analytics services, each holding a TargetAnalyticsValue and its own
 * parameter keys.
 */
namespace BradeZo.Core.Telemetry
{
    public static class TelemetryConstants
    {
        /// <summary>
        /// Shares its name with the TargetAnalyticsValue constant that each nested class defines.
        /// </summary>
        public const string TargetAnalyticsKey = "TargetAnalytics";
        /// <summary>
        /// Casing and spacing differ from one value to the next ("STATS", "login", "Session
        /// Started"), so a new key cannot be derived from a pattern; copy the exact string.
        /// </summary>
        public const string StatisticsCategoryKey = "STATS";
        public const string UserInteractionKey = "UX";
        public const string OptionsKey = "OPTIONS";
        public const string NavdataKey = "NAVDATA";
        public const string ChartKey = "CHART";
        public const string ChartZoomKey = "ZOOM"; 
        public const string LayersKey = "LAYER"; 
        public const string SliderButtonKey = "Slider_Button";
        public const string SliderDragKey = "Slider_Drag";
        public const string PinchKey = "Pinch";
        public const string SessionStartKey = "Session Started";
        public const string LoginKey = "login";
        public const string LogoutKey = "logout";
        public const string SignUpKey = "sign_up";
        public const string ShareKey = "share";
        public const string IsFaceBookAccountKey = "IsFaceBookAccount";
        public const string IsGoogleAccountKey = "IsGoogleAccount";
        public const string IsAppleAccountKey = "IsAppleAccount";
        public const string ScreenView = "ScreenView";
        public const string ScreenName = "ScreenName";
        public const string ScreenClass = "ScreenClass";

        #region Target Analytics

        public static class Facebook
        {
            /// <summary>
            /// Values in this group are PascalCase, unlike the snake_case values of the Firebase
            /// group.
            /// </summary>
            public const string TargetAnalyticsValue = "Facebook";
            public const string ValueToSumKey = "ValueToSum";
            public const string CompletedRegistrationKey = "CompletedRegistration";
            public const string UserDidAttemptToRateAppKey = "AttemptToRateApp";
            public const string ChartTypeKey = "ChartType";
        }

        public static class FirebaseAnalytics
        {
            public const string TargetAnalyticsValue = "Firebase";
            /// <summary>
            /// Firebase values are lower-case snake_case strings.
            /// </summary>
            public const string InAppPurchaseKey = "in_app_purchase";
            public const string ProductIdKey = "product_id";
            public const string ProductNameKey = "product_name";
            public const string ProductPriceKey = "price";
            public const string DiscountedKey = "price_is_discounted";
            public const string ValueKey = "value";
            public const string CurrencyKey = "currency";
            public const string QuantityKey = "quantity";
            /// <summary>
            /// Same "label" value as GoogleAnalytics.LabelKey, but the two constants are separate
            /// and can change independently.
            /// </summary>
            public const string LabelKey = "label";
        }

        public static class GoogleAnalytics
        {
            /// <summary>
            /// This group holds only a target value plus category and label keys.
            /// </summary>
            public const string TargetAnalyticsValue = "GoogleAnalytics";
            public const string CategoryKey = "category";
            public const string LabelKey = "label";
        }

        #endregion
    }
}
