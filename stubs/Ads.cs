// Stand-in for Google Play services ads (Android.Gms.Ads): no ad is fetched; the banner only keeps
// its state and the request's test devices.
using System.Collections.Generic;
using Android.Views;

namespace Android.Gms.Ads
{
	public class AdRequest
	{
		public List<string> TestDevices { get; } = new List<string> ();

		public class Builder
		{
			readonly AdRequest request = new AdRequest ();

			public Builder AddTestDevice (string deviceId)
			{
				request.TestDevices.Add (deviceId);
				return this;
			}

			public AdRequest Build ()
			{
				return request;
			}
		}
	}

	public class AdView : View
	{
		/// <summary>Stand-in only: the request last loaded.</summary>
		public AdRequest Request { get; private set; }

		/// <summary>Stand-in only: loaded, paused, resumed or destroyed; null before LoadAd.</summary>
		public string State { get; private set; }

		public void LoadAd (AdRequest request)
		{
			Request = request;
			State = "loaded";
		}

		public void Pause ()
		{
			State = "paused";
		}

		public void Resume ()
		{
			State = "resumed";
		}

		public void Destroy ()
		{
			State = "destroyed";
		}
	}
}
