// Android platform stand-in: java.lang.Throwable's managed peer (a System.Exception, as in Xamarin.Android).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        /// <summary>
        /// No Java message reaches Exception here, so Message is the .NET default text.
        /// Xamarin.Android's Throwable reports the Java exception's message instead.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = JavaVm.AttachPeer(this, handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        public void Dispose()
        {
            JavaVm.DetachPeer(this, Handle);
            Handle = IntPtr.Zero;
        }
    }
}
