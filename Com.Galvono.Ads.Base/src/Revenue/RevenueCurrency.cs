/*
 * Exposes the Java enum RevenueCurrency to managed code. Every member goes through one static
 * peer-member table keyed by the Java class name. That table reads the USD constant, invokes
 * getStringValue and asCurrency on an instance, and invokes the static valueOf and values. Each
 * Java result arrives as a local reference that is handed on with TransferLocalRef, so the managed
 * result takes ownership of it. Instances exist only as wrappers around handles Java already
 * holds, because the sole constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Revenue {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.revenue']/class[@name='RevenueCurrency']"
	[global::Android.Runtime.Register ("com/galvono/ads/revenue/RevenueCurrency", DoNotGenerateAcw=true)]
	public sealed class RevenueCurrency : global::Java.Lang.Enum {
		/// <summary>
		/// Single lookup table for all fields and methods below, keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/revenue/RevenueCurrency", typeof (RevenueCurrency));

		/// <summary>
		/// Hides the base class_ref so callers get this enum's class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike an interface invoker, the threshold class is the enum class itself, not the
		/// instance's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java constant; managed code cannot create new enum values.
		/// </summary>
		internal RevenueCurrency (global::System.IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.revenue']/class[@name='RevenueCurrency']/field[@name='USD']"
		[Register ("USD")]
		public static global::Com.Galvono.Ads.Revenue.RevenueCurrency Usd {
			get {
				// The lookup key has the form name.descriptor, here the static field USD of type
				// RevenueCurrency.
				const string __id = "USD.Lcom/galvono/ads/revenue/RevenueCurrency;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The field read returns a local reference, and TransferLocalRef hands it to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Revenue.RevenueCurrency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.revenue']/class[@name='RevenueCurrency']/method[@name='getStringValue' and count(parameter)=0]"
		public unsafe string? StringValue {
			[Register ("getStringValue", "()Ljava/lang/String;", "")]
			get  {
				const string __id = "getStringValue.()Ljava/lang/String;";
		
				// Nonvirtual invocation calls RevenueCurrency's own getStringValue on this
				// instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.revenue']/class[@name='RevenueCurrency']/method[@name='asCurrency' and count(parameter)=0]"
		[Register ("asCurrency", "()Ljava/util/Currency;", "")]
		public unsafe global::Java.Util.Currency? AsCurrency ()
		{
			const string __id = "asCurrency.()Ljava/util/Currency;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is wrapped as a java.util.Currency, which takes ownership of the returned
			// reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.revenue']/class[@name='RevenueCurrency']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvono/ads/revenue/RevenueCurrency;", "")]
		public static unsafe global::Com.Galvono.Ads.Revenue.RevenueCurrency? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvono/ads/revenue/RevenueCurrency;";
			// The managed string becomes a Java string local reference, which the finally block
			// frees even when the Java call throws.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Static call resolved by name and descriptor; the single argument is the Java
				// string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Revenue.RevenueCurrency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.revenue']/class[@name='RevenueCurrency']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvono/ads/revenue/RevenueCurrency;", "")]
		public static unsafe global::Com.Galvono.Ads.Revenue.RevenueCurrency?[]? Values ()
		{
			const string __id = "values.()[Lcom/galvono/ads/revenue/RevenueCurrency;";
			
			// The values call takes no arguments, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed RevenueCurrency array and
			// takes over the local reference.
			return (global::Com.Galvono.Ads.Revenue.RevenueCurrency?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvono.Ads.Revenue.RevenueCurrency));
		}

	}
}
