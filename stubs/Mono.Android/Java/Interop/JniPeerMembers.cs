// Android platform stand-in: Java.Interop's peer-member access (JniPeerMembers and its method/field tables,
// JniType, JniObjectReference, JniArgumentValue, IJavaPeerable), answered by the Java VM stand-in (JavaVm).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// Java.Interop's IJavaPeerable also requires peer-state, disposal and finalization members.
    /// Here a peer only has to give its reference.
    /// </summary>
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }

    /// <summary>
    /// Only a raw handle is held here. Java.Interop's reference also records whether it is local,
    /// global or weak global.
    /// </summary>
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal byte z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        /// <summary>
        /// Java.Interop also has constructors for sbyte, char, short and float values. Here only
        /// the union fields exist for them, with no constructor.
        /// </summary>
        public JniArgumentValue(bool value) { this = default; z = value ? (byte)1 : (byte)0; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(long value) { this = default; j = value; }
        public JniArgumentValue(double value) { this = default; d = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
        public JniArgumentValue(JniObjectReference value) { this = default; l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
    }

    public sealed class JniType
    {
        public JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        // The class is looked up on first use, so a binding's static members can be built before the VM starts.
        public JniObjectReference PeerReference => new JniObjectReference(JavaVm.FindClass(Name));
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        // An id is "name.signature", as the generated code writes it.
        internal static void Split(string id, out string name, out string signature)
        {
            int dot = id.IndexOf('.');
            name = id.Substring(0, dot);
            signature = id.Substring(dot + 1);
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            object Invoke(string id, JniArgumentValue* args)
            {
                Split(id, out var name, out var signature);
                return JavaVm.CallStatic(members.JniPeerTypeName, name, signature, JavaVm.DecodeArguments(signature, args));
            }

            public void InvokeVoidMethod(string id, JniArgumentValue* args) => Invoke(id, args);
            public bool InvokeBooleanMethod(string id, JniArgumentValue* args) => Convert.ToBoolean(Invoke(id, args));
            public int InvokeInt32Method(string id, JniArgumentValue* args) => Convert.ToInt32(Invoke(id, args));
            public long InvokeInt64Method(string id, JniArgumentValue* args) => Convert.ToInt64(Invoke(id, args));
            public double InvokeDoubleMethod(string id, JniArgumentValue* args) => Convert.ToDouble(Invoke(id, args));
            public JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* args) => new JniObjectReference(JavaVm.NewRef(Invoke(id, args)));
        }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            static object Invoke(string id, IJavaPeerable self, JniArgumentValue* args)
            {
                Split(id, out var name, out var signature);
                return JavaVm.Call(JavaVm.Deref(self.PeerReference.Handle), name, signature, JavaVm.DecodeArguments(signature, args));
            }

            /// <summary>
            /// Virtual, abstract and nonvirtual calls all go through the same Invoke on the object
            /// here. In Java.Interop, a nonvirtual call runs the declaring class's own method
            /// rather than an override.
            /// </summary>
            public void InvokeVirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* args) => Invoke(id, self, args);
            public void InvokeAbstractVoidMethod(string id, IJavaPeerable self, JniArgumentValue* args) => Invoke(id, self, args);
            public int InvokeVirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt32(Invoke(id, self, args));
            public JniObjectReference InvokeNonvirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* args) => new JniObjectReference(JavaVm.NewRef(Invoke(id, self, args)));
            public JniObjectReference InvokeAbstractObjectMethod(string id, IJavaPeerable self, JniArgumentValue* args) => new JniObjectReference(JavaVm.NewRef(Invoke(id, self, args)));

            // Creates the Java object of this class; a managed subclass gets the bound class's Java object.
            public JniObjectReference StartCreateInstance(string signature, Type declaringType, JniArgumentValue* args)
            {
                return new JniObjectReference(JavaVm.NewRef(JavaVm.New(members.JniPeerTypeName, signature, JavaVm.DecodeArguments(signature, args))));
            }

            public void FinishCreateInstance(string signature, IJavaPeerable self, JniArgumentValue* args) { }
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string id)
            {
                // Here and in JniInstanceFields, the type part of the id is dropped and the field
                // is found by name alone. Java.Interop uses that signature to look up the field.
                Split(id, out var name, out _);
                return new JniObjectReference(JavaVm.NewRef(JavaVm.GetStaticField(members.JniPeerTypeName, name)));
            }

            public void SetValue(string id, JniObjectReference value)
            {
                Split(id, out var name, out _);
                JavaVm.SetStaticField(members.JniPeerTypeName, name, JavaVm.Deref(value.Handle));
            }
        }

        public sealed class JniInstanceFields
        {
            internal JniInstanceFields(JniPeerMembers members) { }

            public JniObjectReference GetObjectValue(string id, IJavaPeerable self)
            {
                Split(id, out var name, out _);
                return new JniObjectReference(JavaVm.NewRef(JavaVm.GetField(JavaVm.Deref(self.PeerReference.Handle), name)));
            }

            public void SetValue(string id, IJavaPeerable self, JniObjectReference value)
            {
                Split(id, out var name, out _);
                JavaVm.SetField(JavaVm.Deref(self.PeerReference.Handle), name, JavaVm.Deref(value.Handle));
            }
        }
    }
}
