using Android.Runtime;

namespace Com.Galvono.Consent
{
	/// <summary>
	/// Registered under its Java name; incoming calls go through the named invoker class, so both
	/// strings must stay in step with the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/consent/OnConsentFormLoadFailureListener", "", "Com.Galvono.Consent.IOnConsentFormLoadFailureListenerInvoker")]
	public interface IOnConsentFormLoadFailureListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Signature expects one ConsentManagerError argument and void return; the handler string
		/// resolves the invoker in Com.Galvono.Ads.Consent, so an assembly rename breaks this
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("onConsentFormLoadFailure", "(Lcom/galvono/consent/ConsentManagerError;)V", "GetOnConsentFormLoadFailure_Lcom_galvono_consent_ConsentManagerError_Handler:Com.Galvono.Consent.IOnConsentFormLoadFailureListenerInvoker, Com.Galvono.Ads.Consent")]
		void OnConsentFormLoadFailure (global::Com.Galvono.Consent.ConsentManagerError p0);

	}
}
