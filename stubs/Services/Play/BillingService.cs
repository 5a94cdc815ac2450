// Stand-in for the Google Play billing service (the store's purchase flow) as Activity1 calls it. It always answers unpaid:
// only a test's own call to MarkPaid may mark a product paid.
using System;
using System.Collections.Generic;
using Android.App;

namespace Services.Play
{
    public enum PurchaseResult
    {
        Purchased,
        Unpaid
    }

    public class ProductDetails
    {
        public string ProductId { get; set; }
        public string Title { get; set; }
        public string Price { get; set; }
    }

    public class BillingService
    {
        public static readonly BillingService Instance = new BillingService();

        private readonly HashSet<string> paid = new HashSet<string>();

        public bool IsReady { get; private set; }

        /// <summary>The store's country (ISO code) as the billing configuration reports it.</summary>
        public string CountryCode { get; set; } = "US";

        /// <summary>For tests only: the store takes the payment for this product.</summary>
        public void MarkPaid(string productId)
        {
            lock (paid)
                paid.Add(productId);
        }

        /// <summary>For tests only: the store forgets every payment (a new account).</summary>
        public void ForgetPurchases()
        {
            lock (paid)
                paid.Clear();
        }

        public void StartConnection(Action<bool> onSetupFinished)
        {
            IsReady = true;
            UiThread.Post(() => onSetupFinished(true));
        }

        public void QueryProductDetails(IList<string> productIds, Action<IList<ProductDetails>, string> onResult)
        {
            var details = new List<ProductDetails>();
            foreach (var id in productIds)
                details.Add(new ProductDetails { ProductId = id, Title = id, Price = "$1.99" });
            UiThread.Post(() => onResult(details, CountryCode));
        }

        public void QueryPurchases(Action<IList<string>> onResult)
        {
            List<string> owned;
            lock (paid)
                owned = new List<string>(paid);
            UiThread.Post(() => onResult(owned));
        }

        /// <summary>
        /// The store's purchase screen: here it tells on the console that no payment is taken, and answers
        /// unpaid unless a test marked the product paid.
        /// </summary>
        public void LaunchBillingFlow(Activity activity, string productId, Action<string, PurchaseResult> onResult)
        {
            bool isPaid;
            lock (paid)
                isPaid = paid.Contains(productId);
            Console.WriteLine("[billing] purchase of " + productId + ": " + (isPaid ? "paid" : "no payment taken, unpaid"));
            UiThread.Post(() => onResult(productId, isPaid ? PurchaseResult.Purchased : PurchaseResult.Unpaid));
        }
    }
}
