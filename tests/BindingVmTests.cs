/*
 * Exercises the VM plumbing the bindings rest on. It parses JNI method signatures and decodes raw
 * JniArgumentValue arrays by them. It dispatches a Java-side call to the managed method registered
 * for its name and signature, and reads bound enum values from static fields. It also resolves
 * Java class names to managed types and wraps a VM handle in the mapped peer type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvono.Consent;
using Java.Interop;
using Xunit;

namespace CubeXNA.Tests
{
    /// <summary>
    /// Registered under a Java class name that has a bound managed type, so GetObject has a handle
    /// of a mapped class to wrap.
    /// </summary>
    [JavaClass("com/mintegral/msdk/base/common/net/Aa")]
    class AaSide { }

    [Collection("Bindings")]
    public class BindingVmTests
    {
        [Fact]
        public unsafe void ArgumentsAreDecodedFromTheSignature()
        {
            const string signature = "(ZI[Ljava/lang/String;DLjava/util/List;)V";
            // Array and object types keep their whole descriptor, including the bracket and the
            // semicolon. The return type comes back separately through ret.
            Assert.Equal(new[] { "Z", "I", "[Ljava/lang/String;", "D", "Ljava/util/List;" }, JavaVm.ParseSignature(signature, out var ret));
            Assert.Equal("V", ret);
            var text = JNIEnv.NewString("text");
            var args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(true);
            args[1] = new JniArgumentValue(42);
            // A zero handle for the String array decodes to null.
            args[2] = new JniArgumentValue(IntPtr.Zero);
            args[3] = new JniArgumentValue(2.5);
            // The object argument is a JNI string handle, which decodes back to the managed
            // string.
            args[4] = new JniArgumentValue(text);
            Assert.Equal(new object[] { true, 42, null, 2.5, "text" }, JavaVm.DecodeArguments(signature, args));
        }

        [Fact]
        public void JavaCallsReachTheManagedMethodByRegister()
        {
            var callbacks = new Recorder();
            JavaVm.Call(callbacks, "onRewardedVideoFinished", "(DLjava/lang/String;)V", 3.0, "stars");
            // The List parameter receives an empty managed list.
            JavaVm.Call(callbacks, "onInitializationFinished", "(Ljava/util/List;)V", new List<object>());
            Assert.Equal(new[] { "finished 3 stars", "initialized" }, callbacks.Events);
            // Dispatch matches the whole signature, so the same name with an int parameter finds
            // no method.
            Assert.Throws<MissingMethodException>(() => JavaVm.Call(callbacks, "onRewardedVideoFinished", "(I)V", 3));
        }

        [Fact]
        public void EnumValuesComeFromStaticFields()
        {
            // Names come in declaration order, which makes Obtained's ordinal 3.
            Assert.Equal(new[] { "Unknown", "Required", "NotRequired", "Obtained" }, Array.ConvertAll(ConsentStatus.Values(), v => v.Name()));
            Assert.Same(ConsentStatus.Obtained, ConsentStatus.ValueOf("Obtained"));
            Assert.Equal(3, ConsentStatus.Obtained.Ordinal());
            // An unknown name throws rather than returning null.
            Assert.Throws<ArgumentException>(() => ConsentStatus.ValueOf("Maybe"));
        }

        [Fact]
        public void TypeMappingsResolveAfterStart()
        {
            // The nested class Converter$Factory maps to ConverterFactory.
            Assert.Equal(typeof(Retrofit2.ConverterFactory), TypeManager.GetJavaToManagedType("retrofit2/Converter$Factory"));
            Assert.Equal(typeof(Com.Mintegral.Msdk.Base.Common.Net.Aa), TypeManager.GetJavaToManagedType("com/mintegral/msdk/base/common/net/Aa"));
            // A Java class with no mapping yields null.
            Assert.Null(TypeManager.GetJavaToManagedType("retrofit2/Retrofit"));
            // Each entry is written as javaName:managedName and only an exact Java name matches,
            // so the outer class a/B misses the a/B$C entry.
            Assert.Equal("X.Y", TypeManager.LookupTypeMapping(new[] { "a/B$C:X.Y" }, "a/B$C"));
            Assert.Null(TypeManager.LookupTypeMapping(new[] { "a/B$C:X.Y" }, "a/B"));
        }

        [Fact]
        public void GetObjectWrapsAHandleInTheMappedType()
        {
            JavaVm.RegisterClass(typeof(AaSide));
            var handle = JavaVm.NewRef(new AaSide());
            var peer = Java.Lang.Object.GetObject<Java.Lang.Object>(handle, JniHandleOwnership.DoNotTransfer);
            Assert.IsType<Com.Mintegral.Msdk.Base.Common.Net.Aa>(peer);
            // A second wrap of the same handle returns the cached peer, even when asked to take
            // over the local reference.
            Assert.Same(peer, Java.Lang.Object.GetObject<Java.Lang.Object>(handle, JniHandleOwnership.TransferLocalRef));
            // After the transfer the handle is released, so dereferencing it throws.
            Assert.Throws<InvalidOperationException>(() => JavaVm.Deref(handle));
        }
    }
}
