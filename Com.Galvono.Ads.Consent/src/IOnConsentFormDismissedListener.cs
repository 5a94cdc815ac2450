using Android.Runtime;

namespace Com.Galvono.Consent
{
	/// <summary>
	/// Binds the Java interface by its JNI name; calls from Java are routed through the named
	/// invoker type, so renaming that class or the Java path breaks dispatch.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/consent/OnConsentFormDismissedListener", "", "Com.Galvono.Consent.IOnConsentFormDismissedListenerInvoker")]
	public interface IOnConsentFormDismissedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature takes one ConsentManagerError and returns void; the handler lookup
		/// names the invoker in assembly Com.Galvono.Ads.Consent, which must match the built
		/// assembly.
		/// </summary>
		[global::Android.Runtime.Register ("onConsentFormDismissed", "(Lcom/galvono/consent/ConsentManagerError;)V", "GetOnConsentFormDismissed_Lcom_galvono_consent_ConsentManagerError_Handler:Com.Galvono.Consent.IOnConsentFormDismissedListenerInvoker, Com.Galvono.Ads.Consent")]
		void OnConsentFormDismissed (global::Com.Galvono.Consent.ConsentManagerError p0);

	}
}
