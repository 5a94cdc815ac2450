// Android platform stand-in: java.lang.Object's managed peer. Made in managed code it is its own Java object
// in the Java VM stand-in; made from a handle it wraps the Java object that handle refers to.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
            Handle = JavaVm.NewRef(this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = JavaVm.AttachPeer(this, handle, transfer);
        }

        public IntPtr Handle { get; protected set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = JavaVm.AttachPeer(this, value, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JavaVm.GetPeer(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JavaVm.GetPeer(handle, transfer, typeof(T));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            JavaVm.DetachPeer(this, Handle);
            Handle = IntPtr.Zero;
        }
    }
}
