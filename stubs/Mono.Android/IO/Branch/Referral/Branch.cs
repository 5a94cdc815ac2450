// Stand-in for Branch's Android SDK (io.branch.referral): the app's Branch object.
using Android.Content;

namespace IO.Branch.Referral
{
    public partial class Branch : Java.Lang.Object
    {
        private static Branch instance;

        private Branch(Context context) { Context = context; }

        internal Context Context { get; }

        // The one Branch object of the app, made on first call.
        public static Branch GetAutoInstance(Context context) => instance ??= new Branch(context.ApplicationContext ?? context);
    }
}
