/*
 * Lets C# receive ad revenue events from the Java library, one RevenueInfo per call.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Revenue {
	[global::Android.Runtime.Register ("com/galvono/ads/revenue/AdRevenueCallbacks", "", "Com.Galvono.Ads.Revenue.IAdRevenueCallbacksInvoker")]
	public interface IAdRevenueCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The argument is nullable, and RevenueInfo exposes no members here, so an implementation
		/// can only forward it or keep it.
		/// </summary>
		[global::Android.Runtime.Register ("onAdRevenueReceive", "(Lcom/galvono/ads/revenue/RevenueInfo;)V", "GetOnAdRevenueReceive_Lcom_galvono_ads_revenue_RevenueInfo_Handler:Com.Galvono.Ads.Revenue.IAdRevenueCallbacksInvoker, Com.Galvono.Ads.Base")]
		void OnAdRevenueReceive (global::Com.Galvono.Ads.Revenue.RevenueInfo? revenueInfo);

	}
}
