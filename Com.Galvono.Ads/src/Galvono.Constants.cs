// The ad type constants of com.galvono.ads.Galvono (its static
// final ints, which the generator writes as constants), combined with "|" for the adTypes arguments.
namespace Com.Galvono.Ads {
	public sealed partial class Galvono {
		[global::Android.Runtime.Register ("INTERSTITIAL")]
		public const int Interstitial = 1;

		[global::Android.Runtime.Register ("REWARDED_VIDEO")]
		public const int RewardedVideo = 2;

		[global::Android.Runtime.Register ("BANNER")]
		public const int Banner = 4;

		[global::Android.Runtime.Register ("BANNER_BOTTOM")]
		public const int BannerBottom = 8;

		[global::Android.Runtime.Register ("BANNER_TOP")]
		public const int BannerTop = 16;
	}
}
