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

        IntPtr handle;
        bool ownJavaObject;

        // Its handle is made on first use, so objects never handed to Java take no place in the VM's table.
        public Object()
        {
            ownJavaObject = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = JavaVm.AttachPeer(this, handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && ownJavaObject)
                    lock (this)
                        if (handle == IntPtr.Zero && ownJavaObject)
                            handle = JavaVm.NewRef(this);
                return handle;
            }
            protected set
            {
                handle = value;
                ownJavaObject = false;
            }
        }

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

        // A peer of a Java object answers that object's toString().
        public override string ToString()
        {
            if (ownJavaObject || handle == IntPtr.Zero)
                return base.ToString();
            return (string)JavaVm.Call(JavaVm.Deref(handle), "toString", "()Ljava/lang/String;");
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
