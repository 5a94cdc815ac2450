// Android platform stand-in: com.google.android.gms.tasks Task and its complete listener; a task is done
// when made and tells its listeners on the UI thread.
namespace Android.Gms.Tasks
{
    public partial interface IOnCompleteListener : global::Android.Runtime.IJavaObject
    {
        void OnComplete(Task task);
    }

    public abstract partial class Task : Java.Lang.Object
    {
        public abstract bool IsComplete { get; }
        public abstract bool IsSuccessful { get; }
        public abstract Java.Lang.Object Result { get; }
        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);
    }

    internal sealed partial class DoneTask : Task
    {
        private readonly Java.Lang.Object result;

        internal DoneTask(Java.Lang.Object result) { this.result = result; }

        public override bool IsComplete => true;
        public override bool IsSuccessful => true;
        public override Java.Lang.Object Result => result;

        public override Task AddOnCompleteListener(IOnCompleteListener listener)
        {
            global::Android.App.UiThread.Post(() => listener.OnComplete(this));
            return this;
        }
    }
}
