/*
 * Starts the in-app review flow. RequestReviewFlow creates the manager and registers this object
 * for completion, and OnComplete launches the flow with the returned ReviewInfo; a failed request
 * is ignored. The manager is kept in a field because OnComplete needs it.
 */
using Android.Gms.Tasks;
using AndroidX.Activity.Result.Contract;
using Com.Google.Android.Play.Core.Review;
using System;

namespace CubeXNA
{
    class ReviewListener : Java.Lang.Object, IOnCompleteListener
    {
        private IReviewManager manager;

        public void RequestReviewFlow()
        {
            manager = ReviewManagerFactory.Create(Activity1.me);
            manager.RequestReviewFlow().AddOnCompleteListener(this);
        }

        public void OnComplete(Task task)
        {
            if (task.IsSuccessful)
            {
                ReviewInfo reviewInfo = (ReviewInfo)task.Result;
                manager.LaunchReviewFlow(Activity1.me, reviewInfo);
            }
        }
    }
}
