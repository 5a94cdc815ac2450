/*
 * Receives the result of a consent information update from Java: one method on success, the other
 * on failure.
 */
using Android.Runtime;

namespace Com.Galvono.Consent
{
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentInfoUpdateCallback", "", "Com.Galvono.Consent.IConsentInfoUpdateCallbackInvoker")]
	public interface IConsentInfoUpdateCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Given the updated ConsentInformation; Register names the Java method, its JNI signature
		/// and the runtime handler.
		/// </summary>
		[global::Android.Runtime.Register ("onConsentInfoUpdated", "(Lcom/galvono/consent/ConsentInformation;)V", "GetOnConsentInfoUpdated_Lcom_galvono_consent_ConsentInformation_Handler:Com.Galvono.Consent.IConsentInfoUpdateCallbackInvoker, Com.Galvono.Ads.Consent")]
		void OnConsentInfoUpdated (global::Com.Galvono.Consent.ConsentInformation p0);

		/// <summary>
		/// Receives the ConsentManagerError reported for a failed update.
		/// </summary>
		[global::Android.Runtime.Register ("onFailedToUpdateConsentInfo", "(Lcom/galvono/consent/ConsentManagerError;)V", "GetOnFailedToUpdateConsentInfo_Lcom_galvono_consent_ConsentManagerError_Handler:Com.Galvono.Consent.IConsentInfoUpdateCallbackInvoker, Com.Galvono.Ads.Consent")]
		void OnFailedToUpdateConsentInfo (global::Com.Galvono.Consent.ConsentManagerError p0);
	}
}
