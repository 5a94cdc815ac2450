/*
 * Android application object created by the runtime: the constructor stores the instance in a
 * static field, and OnCreate runs the base setup and then initializes the referral library's
 * automatic session. OnError and OnSuccess are empty.
 */
using System;

using Android.App;
using Android.Runtime;

using Android.Content;

using Android.Net;
using Com.Galvono.Ads;

using CubeXNA;

using Android.Provider;
using IO.Branch.Referral;

namespace CubeXNA
{
    [Application(Debuggable = false)]
    public class Application1 : Application
    {
        private static Application1 me;
        
        public Application1(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            me = this;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            
            Branch.GetAutoInstance(this);
        }

        public void OnError(int p0, string p1)
        {
        }

        public void OnSuccess()
        {
        }

    }
}
