// Stand-in for the Galvono consent SDK's Java side (com/galvono/consent/...): the consent status, the info update
// request, loading the consent form and showing it on the device's screen (the console), canShowAds and revoke.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace JavaSide.Consent
{
    [JavaClass("com/galvono/consent/ConsentStatus")]
    public sealed class ConsentStatusSide : JavaSideEnum
    {
        [Register("Unknown")] public static readonly ConsentStatusSide Unknown = new ConsentStatusSide("Unknown", 0, "UNKNOWN");
        [Register("Required")] public static readonly ConsentStatusSide Required = new ConsentStatusSide("Required", 1, "REQUIRED");
        [Register("NotRequired")] public static readonly ConsentStatusSide NotRequired = new ConsentStatusSide("NotRequired", 2, "NOT_REQUIRED");
        [Register("Obtained")] public static readonly ConsentStatusSide Obtained = new ConsentStatusSide("Obtained", 3, "OBTAINED");

        readonly string statusName;

        ConsentStatusSide(string name, int ordinal, string statusName) : base(name, ordinal) { this.statusName = statusName; }

        [Register("getStatusName", "()Ljava/lang/String;", "")]
        public string GetStatusName() => statusName;
    }

    [JavaClass("com/galvono/consent/ConsentUpdateRequestParameters")]
    public sealed class ConsentUpdateRequestParametersSide
    {
        [Register("<init>", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
        public ConsentUpdateRequestParametersSide(object activity, string appKey) { AppKey = appKey; }

        public string AppKey { get; }
    }

    [JavaClass("com/galvono/consent/ConsentInformation")]
    public sealed class ConsentInformationSide
    {
        [Register("getStatus", "()Lcom/galvono/consent/ConsentStatus;", "")]
        public ConsentStatusSide GetStatus() => ConsentManagerSide.Status;
    }

    [JavaClass("com/galvono/consent/ConsentManagerError")]
    public sealed class ConsentManagerErrorSide
    {
        public ConsentManagerErrorSide(string message) { Message = message; }

        public string Message { get; }

        [Register("getMessage", "()Ljava/lang/String;", "")]
        public string GetMessage() => Message;

        public override string ToString() => Message;
    }

    [JavaClass("com/galvono/consent/ConsentForm")]
    public sealed class ConsentFormSide
    {
        // Opens the form on the device's screen; the answer comes later, then the form reports its dismissal.
        [Register("show", "(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;)V", "")]
        public void Show(object activity, object dismissedListener) => Device.Open(new Screen(dismissedListener));

        sealed class Screen : IDeviceScreen
        {
            readonly object dismissedListener;

            public Screen(object dismissedListener) { this.dismissedListener = dismissedListener; }

            public string Text() => "[Consent] We and our ad partners use your data to show ads. Do you agree?\n  1. agree\n  2. disagree\n  (back: decide later)";

            public bool Answer(string line)
            {
                bool agreed = line == "1" || string.Equals(line, "agree", StringComparison.OrdinalIgnoreCase);
                bool declined = line == "2" || string.Equals(line, "disagree", StringComparison.OrdinalIgnoreCase);
                if (!agreed && !declined && !string.Equals(line, "back", StringComparison.OrdinalIgnoreCase))
                    return false;
                Device.Close(this);
                if (agreed || declined)
                    ConsentManagerSide.Decide(ConsentStatusSide.Obtained, agreed);
                Sdk.Report(dismissedListener, "onConsentFormDismissed", "(Lcom/galvono/consent/ConsentManagerError;)V",
                    agreed || declined ? null : new ConsentManagerErrorSide("consent form closed without an answer"));
                return true;
            }
        }
    }

    [JavaClass("com/galvono/consent/ConsentManager")]
    public sealed class ConsentManagerSide
    {
        [Register("INSTANCE")]
        public static readonly ConsentManagerSide Instance = new ConsentManagerSide();

        static ConsentStatusSide status;
        static bool personalized;

        internal static ConsentStatusSide Status
        {
            get { Restore(); return status; }
        }

        // Whether the person agreed to personalized ads (false after "disagree").
        public static bool Personalized
        {
            get { Restore(); return personalized; }
        }

        // The answer is kept in the app's SharedPreferences, as the SDK keeps it, so a restart remembers it.
        static ISharedPreferences Preferences() => Application.Context.GetSharedPreferences("galvono_consent", FileCreationMode.Private);

        static void Restore()
        {
            if (status != null)
                return;
            var preferences = Preferences();
            string name = preferences.GetString("status", ConsentStatusSide.Unknown.Name);
            status = Array.Find(new[] { ConsentStatusSide.Unknown, ConsentStatusSide.Required, ConsentStatusSide.NotRequired, ConsentStatusSide.Obtained }, s => s.Name == name) ?? ConsentStatusSide.Unknown;
            personalized = preferences.GetBoolean("personalized", false);
        }

        internal static void Decide(ConsentStatusSide newStatus, bool newPersonalized)
        {
            status = newStatus;
            personalized = newPersonalized;
            Preferences().Edit().PutString("status", newStatus.Name).PutBoolean("personalized", newPersonalized).Apply();
        }

        [Register("getStatus", "()Lcom/galvono/consent/ConsentStatus;", "")]
        public static ConsentStatusSide GetStatus() => Status;

        // Without an answer the consent is required; an answer already given stays.
        static void UpdateStatus()
        {
            if (Status == ConsentStatusSide.Unknown)
                Decide(ConsentStatusSide.Required, false);
        }

        [Register("requestConsentInfoUpdate", "(Lcom/galvono/consent/ConsentUpdateRequestParameters;Lcom/galvono/consent/ConsentInfoUpdateCallback;)V", "")]
        public static void RequestConsentInfoUpdate(ConsentUpdateRequestParametersSide parameters, object callback)
        {
            if (parameters == null || string.IsNullOrEmpty(parameters.AppKey))
            {
                Sdk.Report(callback, "onFailedToUpdateConsentInfo", "(Lcom/galvono/consent/ConsentManagerError;)V", new ConsentManagerErrorSide("app key is empty"));
                return;
            }
            UpdateStatus();
            Sdk.Report(callback, "onConsentInfoUpdated", "(Lcom/galvono/consent/ConsentInformation;)V", new ConsentInformationSide());
        }

        [Register("load", "(Landroid/content/Context;Lcom/galvono/consent/OnConsentFormLoadSuccessListener;Lcom/galvono/consent/OnConsentFormLoadFailureListener;)V", "")]
        public static void Load(object context, object successListener, object failureListener)
        {
            if (Status == ConsentStatusSide.Unknown)
                Sdk.Report(failureListener, "onConsentFormLoadFailure", "(Lcom/galvono/consent/ConsentManagerError;)V", new ConsentManagerErrorSide("consent info not updated"));
            else
                Sdk.Report(successListener, "onConsentFormLoadSuccess", "(Lcom/galvono/consent/ConsentForm;)V", new ConsentFormSide());
        }

        [Register("loadAndShowConsentFormIfRequired", "(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;)V", "")]
        public static void LoadAndShowConsentFormIfRequired(object activity, object dismissedListener)
        {
            UpdateStatus();
            if (Status == ConsentStatusSide.Required)
                new ConsentFormSide().Show(activity, dismissedListener);
            else
                Sdk.Report(dismissedListener, "onConsentFormDismissed", "(Lcom/galvono/consent/ConsentManagerError;)V", (object)null);
        }

        [Register("canShowAds", "()Z", "")]
        public static bool CanShowAds() => Status == ConsentStatusSide.Obtained || Status == ConsentStatusSide.NotRequired;

        [Register("revoke", "(Landroid/content/Context;)V", "")]
        public static void Revoke(object context) => Decide(ConsentStatusSide.Unknown, false);
    }
}
