// Android platform stand-in: Play's in-app review (ReviewManagerFactory, IReviewManager, ReviewInfo). The
// review sheet opens on the console: 1 to 5 stars, `not now` or `back` close it and finish the flow's task.
using Android.App;
using Android.Content;
using Android.Gms.Tasks;

namespace Com.Google.Android.Play.Core.Review
{
    public partial class ReviewInfo : Java.Lang.Object
    {
    }

    public partial interface IReviewManager : global::Android.Runtime.IJavaObject
    {
        Task RequestReviewFlow();
        Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo);
    }

    public partial class ReviewManagerFactory : Java.Lang.Object
    {
        public static IReviewManager Create(Context context) => new ReviewManager();

        private sealed class ReviewManager : Java.Lang.Object, IReviewManager
        {
            public Task RequestReviewFlow() => new DoneTask(new ReviewInfo());

            // Its task is done when the person closed the sheet.
            public Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo)
            {
                var task = new ReviewTask();
                Device.Open(new ReviewSheet(task));
                return task;
            }
        }

        private sealed class ReviewSheet : IDeviceScreen
        {
            private readonly ReviewTask task;

            internal ReviewSheet(ReviewTask task) { this.task = task; }

            public string Text() => "[in-app review] Rate " + Device.AppLabel + "\n  1 2 3 4 5 (stars)  [Not now]";

            public bool Answer(string line)
            {
                bool stars = int.TryParse(line, out int n) && n >= 1 && n <= 5;
                if (!stars && !Device.Same(line, "not now") && !Device.Same(line, "back"))
                    return false;
                Device.Close(this);
                if (stars)
                    Device.Print("(review: " + n + " stars)");
                task.Finish();
                return true;
            }
        }

        private sealed class ReviewTask : Task
        {
            private IOnCompleteListener listener;

            public override bool IsComplete => done;
            public override bool IsSuccessful => done;
            public override Java.Lang.Object Result => null;
            private bool done;

            public override Task AddOnCompleteListener(IOnCompleteListener l)
            {
                // Only the last listener is kept in this stub, unlike Play's tasks, which call
                // every listener added.
                listener = l;
                if (done)
                    UiThread.Post(() => l.OnComplete(this));
                return this;
            }

            internal void Finish()
            {
                done = true;
                if (listener != null)
                    UiThread.Post(() => listener.OnComplete(this));
            }
        }
    }
}
