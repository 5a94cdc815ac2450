using Android.Runtime;

namespace Com.Galvono.Consent
{
	/// <summary>
	/// Maps to the Java listener interface; Java calls reach managed code only through the named
	/// invoker type, which must exist under that exact name.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/consent/OnConsentFormLoadSuccessListener", "", "Com.Galvono.Consent.IOnConsentFormLoadSuccessListenerInvoker")]
	public interface IOnConsentFormLoadSuccessListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature names the concrete ConsentForm class while the managed parameter is
		/// IConsentForm; the handler string ties dispatch to the Com.Galvono.Ads.Consent assembly.
		/// </summary>
		[global::Android.Runtime.Register ("onConsentFormLoadSuccess", "(Lcom/galvono/consent/ConsentForm;)V", "GetOnConsentFormLoadSuccess_Lcom_galvono_consent_ConsentForm_Handler:Com.Galvono.Consent.IOnConsentFormLoadSuccessListenerInvoker, Com.Galvono.Ads.Consent")]
		void OnConsentFormLoadSuccess (global::Com.Galvono.Consent.IConsentForm p0);

	}
}
