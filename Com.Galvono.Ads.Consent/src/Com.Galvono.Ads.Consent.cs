/*
 * Exposes a Java consent library to .NET by wrapping its Java types: two enums, an interface with
 * a fallback wrapper, a singleton with static entry points, and an abstract error type. Each type
 * keeps one static JniPeerMembers, built from its Java class name, and every accessor uses it to
 * find a field or method by a "name.descriptor" string and then read, write or invoke it. Managed
 * arguments reach Java as handles, or as new Java strings whose local references are deleted in
 * finally blocks. Java results come back as local references whose ownership passes to the
 * wrapping call. Apart from cached lookups and one delegate, all state lives in the Java objects,
 * so every read crosses the JNI boundary again.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvono.Consent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']"
	[global::Android.Runtime.Register ("com/galvono/consent/CmpType", DoNotGenerateAcw=true)]
	public sealed class CmpType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/field[@name='a']"
		[Register ("a")]
		public string A {
			get {
				// Reads the Java instance field a, declared as String. The lookup string must
				// match the Java field's name and descriptor exactly; a mismatch is only detected
				// at runtime, when the lookup fails.
				global::Java.Interop.JniObjectReference __jobj = _members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this);
				// TransferLocalRef lets GetString take the local reference, convert it to a .NET
				// string and release it, so repeated reads do not fill the JNI local-reference
				// table. A null Java field yields null.
				return global::Android.Runtime.JNIEnv.GetString (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString copies the managed text into a new Java string held by a local
				// reference that this setter owns and must free.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Once SetValue returns, the Java field holds its own reference to the string,
					// so the local reference is no longer needed.
					_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws, for
					// example when the field lookup fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/field[@name='b']"
		[Register ("b")]
		public static global::System.Collections.Generic.IList<global::Com.Galvono.Consent.CmpType> B {
			get {
				// The descriptor prefix "[L" marks a Java array of CmpType, so the static field b
				// is read as a whole array rather than as a single constant.
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("b.[Lcom/galvono/consent/CmpType;");
				// The array handle is wrapped as a JavaArray that implements IList, and
				// TransferLocalRef passes the local reference to that wrapper.
				return global::Android.Runtime.JavaArray<global::Com.Galvono.Consent.CmpType>.FromJniHandle (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Galvono.Consent.CmpType None {
			get {
				// Each read goes back to the Java static field; nothing is cached on the managed
				// side, so every access costs one JNI field read.
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("None.Lcom/galvono/consent/CmpType;");
				// GetObject maps the handle to a managed CmpType wrapper, using the internal
				// (IntPtr, JniHandleOwnership) constructor when it needs a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.CmpType> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/field[@name='Ump']"
		[Register ("Ump")]
		public static global::Com.Galvono.Consent.CmpType Ump {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("Ump.Lcom/galvono/consent/CmpType;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.CmpType> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other bindings the JNI class handle that _members resolved for this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The one lookup table for this type. It caches the class reference and the field and
		/// method IDs used below, keyed by the strings passed to it, so the Java class name here
		/// must match the real class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/CmpType", typeof (CmpType));

		/// <summary>
		/// Hands this type's lookup table to the Java.Lang.Object base, so members reached through
		/// the base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base plumbing which Java class and managed
		/// type make up this binding level when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the type registered with _members, which here is CmpType itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Construct a <see cref="global::Com.Galvono.Consent.CmpType" /> from the correct unmanaged memory.</summary>
		internal CmpType (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/method[@name='getTypeName' and count(parameter)=0]"
		[Register ("getTypeName", "()Ljava/lang/String;", "")]
		public unsafe string TypeName {
			get {
				const string __id = "getTypeName.()Ljava/lang/String;";
				// A nonvirtual call runs the getTypeName declared on CmpType. The null argument
				// pointer matches the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvono/consent/CmpType;", "")]
		public static unsafe global::Com.Galvono.Consent.CmpType ValueOf (string p0)
		{
			// The Java string created from p0 is owned here and is released in the finally block
			// after valueOf returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot is allocated on the stack. It is valid only for the duration
				// of this call, which is all that InvokeObjectMethod needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java enum's valueOf accepts only the exact, case-sensitive name of a declared
				// constant. For any other name the Java exception reaches the managed caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvono/consent/CmpType;", __args);
				// The returned local reference passes to GetObject, which wraps it as the matching
				// CmpType constant.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.CmpType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so a valueOf that throws does not leak the argument's local
				// reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='CmpType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvono/consent/CmpType;", "")]
		public static unsafe global::Com.Galvono.Consent.CmpType[] Values ()
		{
			const string __id = "values.()[Lcom/galvono/consent/CmpType;";
			// Java enum values() returns a new array each time, in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the elements into a new managed array and takes the Java array's
			// local reference, so changes to the returned array are not seen in Java.
			return (global::Com.Galvono.Consent.CmpType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvono.Consent.CmpType));
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.consent']/interface[@name='ConsentInformation']"
	[Register ("com/galvono/consent/ConsentInformation", DoNotGenerateAcw=true)]
	public abstract class ConsentInformation : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/interface[@name='ConsentInformation']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Lcom/galvono/consent/ConsentStatus;", "GetGetStatusHandler")]
		public abstract global::Com.Galvono.Consent.ConsentStatus Status { get; }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/interface[@name='ConsentInformation']/field[@name='a']"
		[Register ("a")]
		public global::Com.Galvono.Consent.CmpType A {
			// Reads an instance field a of type CmpType on the Java object; wrapping follows the
			// same TransferLocalRef rule as the getters above.
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.InstanceFields.GetObjectValue ("a.Lcom/galvono/consent/CmpType;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.CmpType> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the Java object behind value
				// (zero for null), so deleting it in finally leaves value's own handle valid.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("a.Lcom/galvono/consent/CmpType;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java interface, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for the Java interface. Status is abstract here, so only A and Type read
		/// through it directly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentInformation", typeof (ConsentInformation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the interface's class handle as this binding level for dispatch decisions in the
		/// base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Construct a <see cref="global::Com.Galvono.Consent.ConsentInformation" />.</summary>
		/// <remarks>
		///   <para>Called by the generated <c><see cref="global::Com.Galvono.Consent.ConsentInformationInvoker" /></c> constructor.</para>
		/// </remarks>
		protected ConsentInformation (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The Register attribute on Status names this connector. The runtime calls it to get the
		/// native callback for getStatus when a managed subclass is exposed to Java. The delegate
		/// is built once and kept in cb_getStatus; the null check takes no lock, so two first calls
		/// may each build one and the last one stored is kept.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			// Wrapping n_GetStatus through JNINativeWrapper lets a managed exception thrown in
			// Status be turned into a Java exception instead of crossing JNI unhandled.
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Java calls this when getStatus is invoked on a Java object backed by a managed subclass;
		/// native__this is the Java this.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller and must not be
			// deleted here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed Status result, or zero for null, which
			// JNI passes back to Java as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate built by GetGetStatusHandler; warning 0169 is turned off around it.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/interface[@name='ConsentInformation']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/galvono/consent/CmpType;", "")]
		public unsafe global::Com.Galvono.Consent.CmpType Type {
			get {
				const string __id = "getType.()Lcom/galvono/consent/CmpType;";
				// Calls getType nonvirtually on the interface's class and wraps the returned
				// CmpType constant, taking over its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.CmpType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java name as ConsentInformation. It gives the runtime a concrete
	/// type to create when a Java object that implements the interface has no managed class of its
	/// own.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentInformation", DoNotGenerateAcw=true)]
	internal class ConsentInformationInvoker : ConsentInformation {
		/// <summary>
		/// Only forwards to the protected base constructor; the runtime supplies the handle and its
		/// ownership.
		/// </summary>
		public ConsentInformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate lookup table, so method IDs resolved here belong to the invoker, while the
		/// inherited A and Type still use the base table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentInformation", typeof (ConsentInformationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is replaced; ThresholdClass is inherited from ConsentInformation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/interface[@name='ConsentInformation']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Lcom/galvono/consent/ConsentStatus;", "GetGetStatusHandler")]
		public override unsafe global::Com.Galvono.Consent.ConsentStatus Status {
			get {
				const string __id = "getStatus.()Lcom/galvono/consent/ConsentStatus;";
				// The abstract invoke dispatches virtually, so the Java object's own getStatus
				// runs. The result's local reference is taken over by GetObject.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']"
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentManager", DoNotGenerateAcw=true)]
	public sealed class ConsentManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/field[@name='b']"
		[Register ("b")]
		public static global::Kotlin.ILazy B {
			get {
				// Returns the Kotlin Lazy holder stored in the static field b. Reading the field
				// does not compute the lazy value; that happens when the holder's Value is read.
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("b.Lkotlin/Lazy;");
				return global::Java.Lang.Object.GetObject<global::Kotlin.ILazy> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/field[@name='c']"
		[Register ("c")]
		public static global::Com.Galvono.Consent.ConsentInformation C {
			get {
				// Reads the static field c, which can hold any ConsentInformation or null;
				// GetObject picks a wrapper type for the Java object it finds.
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("c.Lcom/galvono/consent/ConsentInformation;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentInformation> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new local reference to value's Java object is passed for the store and deleted
				// afterwards; after SetValue the Java static field holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("c.Lcom/galvono/consent/ConsentInformation;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Galvono.Consent.ConsentManager Instance {
			get {
				// The Kotlin singleton instance. The methods below are static and do not take it.
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/galvono/consent/ConsentManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentManager> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentManager", typeof (ConsentManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Construct a <see cref="global::Com.Galvono.Consent.ConsentManager" /> from the correct unmanaged memory.</summary>
		internal ConsentManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Lcom/galvono/consent/ConsentStatus;", "")]
		public static unsafe global::Com.Galvono.Consent.ConsentStatus Status {
			get {
				const string __id = "getStatus.()Lcom/galvono/consent/ConsentStatus;";
				// Static call with no arguments; a null Java result becomes null, otherwise a
				// ConsentStatus wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='a' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.consent.OnConsentFormDismissedListener'] and parameter[3][@type='com.galvono.consent.ConsentForm']]"
		[Register ("a", "(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;Lcom/galvono/consent/ConsentForm;)V", "")]
		public static unsafe void A (global::Android.App.Activity p0, global::Com.Galvono.Consent.IOnConsentFormDismissedListener p1, global::Com.Galvono.Consent.IConsentForm p2)
		{
			// The try exists only so that the KeepAlive calls in finally run after the Java call,
			// whether it returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java sees as null. Casting to
				// Java.Lang.Object means any non-null argument must be a Java-bound object; a
				// plain interface implementation would throw InvalidCastException here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("a.(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;Lcom/galvono/consent/ConsentForm;)V", __args);
			} finally {
				// KeepAlive keeps each argument reachable until Java returns, so the GC cannot
				// collect a wrapper and release its handle while Java is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.galvono.consent.OnConsentFormDismissedListener'] and parameter[2][@type='com.galvono.consent.ConsentManagerError']]"
		[Register ("a", "(Lcom/galvono/consent/OnConsentFormDismissedListener;Lcom/galvono/consent/ConsentManagerError;)V", "")]
		public static unsafe void A (global::Com.Galvono.Consent.IOnConsentFormDismissedListener p0, global::Com.Galvono.Consent.ConsentManagerError p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// ConsentManagerError already derives from Java.Lang.Object through Throwable, so
				// its Handle is read without the cast used for the listener.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.StaticMethods.InvokeVoidMethod ("a.(Lcom/galvono/consent/OnConsentFormDismissedListener;Lcom/galvono/consent/ConsentManagerError;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='canShowAds' and count(parameter)=0]"
		[Register ("canShowAds", "()Z", "")]
		public static unsafe bool CanShowAds ()
		{
			const string __id = "canShowAds.()Z";
			// No arguments; the JNI boolean result maps directly to bool.
			return _members.StaticMethods.InvokeBooleanMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='load' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvono.consent.OnConsentFormLoadSuccessListener'] and parameter[3][@type='com.galvono.consent.OnConsentFormLoadFailureListener']]"
		[Register ("load", "(Landroid/content/Context;Lcom/galvono/consent/OnConsentFormLoadSuccessListener;Lcom/galvono/consent/OnConsentFormLoadFailureListener;)V", "")]
		public static unsafe void Load (global::Android.Content.Context p0, global::Com.Galvono.Consent.IOnConsentFormLoadSuccessListener p1, global::Com.Galvono.Consent.IOnConsentFormLoadFailureListener p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Same null-to-Zero rule and cast as in A: the context and both listeners must be
				// Java-bound when they are not null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("load.(Landroid/content/Context;Lcom/galvono/consent/OnConsentFormLoadSuccessListener;Lcom/galvono/consent/OnConsentFormLoadFailureListener;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='loadAndShowConsentFormIfRequired' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.consent.OnConsentFormDismissedListener']]"
		[Register ("loadAndShowConsentFormIfRequired", "(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;)V", "")]
		public static unsafe void LoadAndShowConsentFormIfRequired (global::Android.App.Activity p0, global::Com.Galvono.Consent.IOnConsentFormDismissedListener p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passes the activity and the dismissal listener; the KeepAlive calls in finally
				// keep both alive until the call returns.
				_members.StaticMethods.InvokeVoidMethod ("loadAndShowConsentFormIfRequired.(Landroid/app/Activity;Lcom/galvono/consent/OnConsentFormDismissedListener;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='requestConsentInfoUpdate' and count(parameter)=2 and parameter[1][@type='com.galvono.consent.ConsentUpdateRequestParameters'] and parameter[2][@type='com.galvono.consent.ConsentInfoUpdateCallback']]"
		[Register ("requestConsentInfoUpdate", "(Lcom/galvono/consent/ConsentUpdateRequestParameters;Lcom/galvono/consent/ConsentInfoUpdateCallback;)V", "")]
		public static unsafe void RequestConsentInfoUpdate (global::Com.Galvono.Consent.ConsentUpdateRequestParameters p0, global::Com.Galvono.Consent.IConsentInfoUpdateCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Both arguments are converted with the same null-to-Zero rule and kept alive
				// until the call returns.
				_members.StaticMethods.InvokeVoidMethod ("requestConsentInfoUpdate.(Lcom/galvono/consent/ConsentUpdateRequestParameters;Lcom/galvono/consent/ConsentInfoUpdateCallback;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManager']/method[@name='revoke' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("revoke", "(Landroid/content/Context;)V", "")]
		public static unsafe void Revoke (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Only the context is passed; null reaches Java as a null reference.
				_members.StaticMethods.InvokeVoidMethod ("revoke.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManagerError']"
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentManagerError", DoNotGenerateAcw=true)]
	public abstract class ConsentManagerError : global::Java.Lang.Throwable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManagerError']/field[@name='a']"
		[Register ("a")]
		public string A {
			get {
				// Reads the Java instance field a, declared as String, on the Throwable; ownership
				// of the local reference passes to GetString.
				global::Java.Interop.JniObjectReference __jobj = _members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string owned by this setter, following the same pattern as
				// CmpType.A.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentManagerError']/field[@name='b']"
		[Register ("b")]
		public global::Java.Lang.Throwable B {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.InstanceFields.GetObjectValue ("b.Ljava/lang/Throwable;", this);
				// Reads the Throwable stored in field b; null becomes null, otherwise the Java
				// object is wrapped as a managed Throwable.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference to value's Java object, deleted in finally once the field store
				// has returned or thrown.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("b.Ljava/lang/Throwable;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for the Java error class, shared by the A and B accessors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentManagerError", typeof (ConsentManagerError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Construct a <see cref="global::Com.Galvono.Consent.ConsentManagerError" />.</summary>
		/// <remarks>
		///   <para>Called by the generated <c><see cref="global::Com.Galvono.Consent.ConsentManagerErrorInvoker" /></c> constructor.</para>
		/// </remarks>
		protected ConsentManagerError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


	}

	/// <summary>
	/// Gives the runtime a concrete type to create when Java hands out a ConsentManagerError whose
	/// actual class has no managed binding of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentManagerError", DoNotGenerateAcw=true)]
	internal class ConsentManagerErrorInvoker : ConsentManagerError {
		public ConsentManagerErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker keeps its own lookup table; the inherited A and B accessors still use the
		/// base table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentManagerError", typeof (ConsentManagerErrorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']"
	[global::Android.Runtime.Register ("com/galvono/consent/ConsentStatus", DoNotGenerateAcw=true)]
	public sealed class ConsentStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/field[@name='a']"
		[Register ("a")]
		public string A {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/field[@name='b']"
		[Register ("b")]
		public static global::System.Collections.Generic.IList<global::Com.Galvono.Consent.ConsentStatus> B {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("b.[Lcom/galvono/consent/ConsentStatus;");
				// Static array field b of ConsentStatus constants, wrapped as an IList in the same
				// way as CmpType.B.
				return global::Android.Runtime.JavaArray<global::Com.Galvono.Consent.ConsentStatus>.FromJniHandle (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/field[@name='NotRequired']"
		[Register ("NotRequired")]
		public static global::Com.Galvono.Consent.ConsentStatus NotRequired {
			get {
				// Reads the constant from its Java static field on every access; the same holds
				// for Obtained, Required and Unknown below.
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("NotRequired.Lcom/galvono/consent/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/field[@name='Obtained']"
		[Register ("Obtained")]
		public static global::Com.Galvono.Consent.ConsentStatus Obtained {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("Obtained.Lcom/galvono/consent/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/field[@name='Required']"
		[Register ("Required")]
		public static global::Com.Galvono.Consent.ConsentStatus Required {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("Required.Lcom/galvono/consent/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Com.Galvono.Consent.ConsentStatus Unknown {
			get {
				global::Java.Interop.JniObjectReference __jobj = _members.StaticFields.GetObjectValue ("Unknown.Lcom/galvono/consent/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__jobj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for the ConsentStatus Java enum, shared by every accessor of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/consent/ConsentStatus", typeof (ConsentStatus));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Construct a <see cref="global::Com.Galvono.Consent.ConsentStatus" /> from the correct unmanaged memory.</summary>
		internal ConsentStatus (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/method[@name='getStatusName' and count(parameter)=0]"
		[Register ("getStatusName", "()Ljava/lang/String;", "")]
		public unsafe string StatusName {
			get {
				const string __id = "getStatusName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Nonvirtual getStatusName call; the returned string's local reference is taken
				// over and converted by GetString.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvono/consent/ConsentStatus;", "")]
		public static unsafe global::Com.Galvono.Consent.ConsentStatus ValueOf (string p0)
		{
			// The argument string is a new local reference owned here until the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvono/consent/ConsentStatus;", __args);
				// Only the exact declared name of a constant is accepted; the Java exception for
				// any other name reaches the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Consent.ConsentStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.consent']/class[@name='ConsentStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvono/consent/ConsentStatus;", "")]
		public static unsafe global::Com.Galvono.Consent.ConsentStatus[] Values ()
		{
			const string __id = "values.()[Lcom/galvono/consent/ConsentStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array returned by values() into a new managed array, in declaration
			// order; the Java array's local reference is taken over.
			return (global::Com.Galvono.Consent.ConsentStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvono.Consent.ConsentStatus));
		}

	}
}
#pragma warning restore 1591
