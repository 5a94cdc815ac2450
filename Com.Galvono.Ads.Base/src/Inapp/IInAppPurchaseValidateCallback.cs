/*
 * Receives from Java the outcome of validating an in-app purchase; the library calls one method or
 * the other.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Inapp {
	[global::Android.Runtime.Register ("com/galvono/ads/inapp/InAppPurchaseValidateCallback", "", "Com.Galvono.Ads.Inapp.IInAppPurchaseValidateCallbackInvoker")]
	public interface IInAppPurchaseValidateCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Register gives the Java name, the JNI signature (an InAppPurchase and a java.util.List,
		/// returning void) and the handler that routes the Java call into a C# implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onInAppPurchaseValidateFail", "(Lcom/galvono/ads/inapp/InAppPurchase;Ljava/util/List;)V", "GetOnInAppPurchaseValidateFail_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_Handler:Com.Galvono.Ads.Inapp.IInAppPurchaseValidateCallbackInvoker, Com.Galvono.Ads.Base")]
		void OnInAppPurchaseValidateFail (global::Com.Galvono.Ads.Inapp.InAppPurchase? purchase, global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Service.ServiceError>? errors);

		/// <summary>
		/// Takes the same arguments as the failure case; both are nullable, so implementations
		/// check them before use.
		/// </summary>
		[global::Android.Runtime.Register ("onInAppPurchaseValidateSuccess", "(Lcom/galvono/ads/inapp/InAppPurchase;Ljava/util/List;)V", "GetOnInAppPurchaseValidateSuccess_Lcom_galvono_ads_inapp_InAppPurchase_Ljava_util_List_Handler:Com.Galvono.Ads.Inapp.IInAppPurchaseValidateCallbackInvoker, Com.Galvono.Ads.Base")]
		void OnInAppPurchaseValidateSuccess (global::Com.Galvono.Ads.Inapp.InAppPurchase? purchase, global::System.Collections.Generic.IList<global::Com.Galvono.Ads.Service.ServiceError>? errors);

	}
}
