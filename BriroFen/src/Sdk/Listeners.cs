/*
 * Declares managed bindings for six Java callback interfaces in the com.brirevio.sdk package,
 * covering activity lifecycle events, ad loading, a phone UI result, initialization, order
 * creation and payment. Each interface's Register attribute names its Java type and an Invoker
 * class, which is used when a Java object implementing the interface is passed into managed code.
 * Each method's Register ties it to a Java method name, a JNI signature and a handler getter on
 * that Invoker, which is how calls from Java reach a managed implementation. Because every
 * interface extends IJavaObject and IJavaPeerable, any implementation must be a Java peer.
 */
using Android.Runtime;

namespace Com.Brirevio.Sdk
{
    /// <summary>
    /// The second argument is empty because an interface has no JNI signature of its own. The
    /// Invoker is looked up by its full name, so renaming IActivityCallbackInvoker or moving it to
    /// another namespace breaks calls from Java.
    /// </summary>
    [Register("com/brirevio/sdk/IActivityCallback", "", "Com.Brirevio.Sdk.IActivityCallbackInvoker")]
    public interface IActivityCallback : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Each method's second argument is its JNI signature and must match the Java method
        /// exactly, or the runtime will not find it; the third names a handler getter on the
        /// Invoker in the BriroFen assembly.
        /// </summary>
        [Register("attachBaseContext", "(Landroid/content/Context;)V", "GetAttachBaseContext_Landroid_content_Context_Handler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void AttachBaseContext(Android.Content.Context p0);
        /// <summary>
        /// In this signature, II stands for the two ints p0 and p1, Landroid/content/Intent; for
        /// p2, and V for the void return. Reordering the managed parameters would break the match.
        /// </summary>
        [Register("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnActivityResult(int p0, int p1, Android.Content.Intent p2);
        /// <summary>
        /// A parameterless method uses the ()V signature, and its getter name is Get, then the
        /// method name, then Handler, with no type suffix.
        /// </summary>
        [Register("onBackPressed", "()V", "GetOnBackPressedHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnBackPressed();
        [Register("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnConfigurationChanged(Android.Content.Res.Configuration p0);
        [Register("onCreate", "()V", "GetOnCreateHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnCreate();
        [Register("onDestroy", "()V", "GetOnDestroyHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnDestroy();
        [Register("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnNewIntent(Android.Content.Intent p0);
        [Register("onPause", "()V", "GetOnPauseHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnPause();
        [Register("onRequestPermissionResult", "(I[Ljava/lang/String;[I)V", "GetOnRequestPermissionResult_IarrayLjava_lang_String_arrayIHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnRequestPermissionResult(int p0, string[] p1, int[] p2);
        [Register("onRestart", "()V", "GetOnRestartHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnRestart();
        [Register("onResume", "()V", "GetOnResumeHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnResume();
        [Register("onStart", "()V", "GetOnStartHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnStart();
        [Register("onStop", "()V", "GetOnStopHandler:Com.Brirevio.Sdk.IActivityCallbackInvoker, BriroFen")]
        void OnStop();
    }

    /// <summary>
    /// Here IJavaObject is written without a namespace; it resolves through the using directive for
    /// Android.Runtime.
    /// </summary>
    [Register("com/brirevio/sdk/IAdsListener", "", "Com.Brirevio.Sdk.IAdsListenerInvoker")]
    public interface IAdsListener : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Neither ad callback takes arguments, so an implementation learns only that the event
        /// happened.
        /// </summary>
        [Register("onAdsComplete", "()V", "GetOnAdsCompleteHandler:Com.Brirevio.Sdk.IAdsListenerInvoker, BriroFen")]
        void OnAdsComplete();
        [Register("onAdsLoaded", "()V", "GetOnAdsLoadedHandler:Com.Brirevio.Sdk.IAdsListenerInvoker, BriroFen")]
        void OnAdsLoaded();
    }

    [Register("com/brirevio/sdk/ICSPhoneUiListener", "", "Com.Brirevio.Sdk.ICSPhoneUiListenerInvoker")]
    public interface ICSPhoneUiListener : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("onFailed", "()V", "GetOnFailedHandler:Com.Brirevio.Sdk.ICSPhoneUiListenerInvoker, BriroFen")]
        void OnFailed();
        /// <summary>
        /// A Ljava/lang/String; parameter maps to a managed string, so p0 arrives already
        /// converted.
        /// </summary>
        [Register("onSucceed", "(Ljava/lang/String;)V", "GetOnSucceed_Ljava_lang_String_Handler:Com.Brirevio.Sdk.ICSPhoneUiListenerInvoker, BriroFen")]
        void OnSucceed(string p0);
    }

    [Register("com/brirevio/sdk/IInitListener", "", "Com.Brirevio.Sdk.IInitListenerInvoker")]
    public interface IInitListener : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The getter name encodes the signature by turning slashes into underscores and dropping
        /// the semicolon.
        /// </summary>
        [Register("onInitializeFailed", "(Ljava/lang/String;)V", "GetOnInitializeFailed_Ljava_lang_String_Handler:Com.Brirevio.Sdk.IInitListenerInvoker, BriroFen")]
        void OnInitializeFailed(string p0);
        /// <summary>
        /// The Java parameter type com/brirevio/sdk/UserInfo must stay bound to
        /// Com.Brirevio.Sdk.UserInfo for this signature to resolve.
        /// </summary>
        [Register("onInitialized", "(Lcom/brirevio/sdk/UserInfo;)V", "GetOnInitialized_Lcom_brirevio_sdk_UserInfo_Handler:Com.Brirevio.Sdk.IInitListenerInvoker, BriroFen")]
        void OnInitialized(Com.Brirevio.Sdk.UserInfo p0);
    }

    [Register("com/brirevio/sdk/INewOrderListener", "", "Com.Brirevio.Sdk.INewOrderListenerInvoker")]
    public interface INewOrderListener : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("onFailure", "(Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Handler:Com.Brirevio.Sdk.INewOrderListenerInvoker, BriroFen")]
        void OnFailure(string p0);
        /// <summary>
        /// NewOrderData belongs to the com/brirevio/sdk/server/json package, so its managed binding
        /// must stay in Com.Brirevio.Sdk.Server.Json for this signature to resolve.
        /// </summary>
        [Register("onSuccess", "(Lcom/brirevio/sdk/server/json/NewOrderData;)V", "GetOnSuccess_Lcom_brirevio_sdk_server_json_NewOrderData_Handler:Com.Brirevio.Sdk.INewOrderListenerInvoker, BriroFen")]
        void OnSuccess(Com.Brirevio.Sdk.Server.Json.NewOrderData p0);
    }

    [Register("com/brirevio/sdk/IPayListener", "", "Com.Brirevio.Sdk.IPayListenerInvoker")]
    public interface IPayListener : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Success delivers a PayResult object, but failure delivers only a string, so the two
        /// paths give the caller different data.
        /// </summary>
        [Register("onPaid", "(Lcom/brirevio/sdk/PayResult;)V", "GetOnPaid_Lcom_brirevio_sdk_PayResult_Handler:Com.Brirevio.Sdk.IPayListenerInvoker, BriroFen")]
        void OnPaid(Com.Brirevio.Sdk.PayResult p0);
        [Register("onPayFailed", "(Ljava/lang/String;)V", "GetOnPayFailed_Ljava_lang_String_Handler:Com.Brirevio.Sdk.IPayListenerInvoker, BriroFen")]
        void OnPayFailed(string p0);
    }
}
