// The start: does the host's part. It launches MainActivity on the stand-in device, whose system
// features are the arguments, then reads a user's commands, one a line, and prints the screen
// after each: tap ID, hold ID, slide ID N, back (ID being a view's id name in the layout).
using System;
using System.Linq;
using Android.App;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;
using s_plus_1_3;

namespace Example
{
	static class Program
	{
		static void Main (string[] args)
		{
			if (args.Length > 0)
				Device.Features = args.ToHashSet ();
			var activity = new MainActivity ();
			Device.Launch (activity);
			PrintScreen (activity);
			string line;
			while ((line = Console.ReadLine ()) != null && line.Trim () != "back")
			{
				var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
				var known = words.Length > 1 && activity.Views.ContainsKey (words[1]);
				if (known && words.Length == 2 && words[0] == "tap")
					Device.Tap (activity, words[1]);
				else if (known && words.Length == 2 && words[0] == "hold")
					Device.Hold (activity, words[1]);
				else if (known && words.Length == 3 && words[0] == "slide" && int.TryParse (words[2], out var progress))
					Device.Slide (activity, words[1], progress);
				else
					Console.WriteLine ("commands: tap ID, hold ID, slide ID N, back; IDs: " + string.Join (", ", activity.Views.Keys));
				PrintScreen (activity);
			}
			Device.Back (activity);
			PrintScreen (activity);
		}

		static void PrintScreen (Activity activity)
		{
			foreach (var (id, view) in activity.Views)
			{
				var line = id + " " + view.Visibility.ToString ().ToLowerInvariant ();
				if (view is ImageView image)
					line += " " + activity.NameOf ("Drawable", image.ImageResource);
				if (view is SeekBar bar)
					line += " progress " + bar.Progress;
				if (view is TextView text)
					line += " " + text.Text;
				if (view.KeepScreenOn)
					line += ", keeps the screen on";
				Console.WriteLine (line);
			}
			var camera = Device.Camera;
			if (camera == null)
				Console.WriteLine ("camera: closed");
			else
			{
				var parameters = camera.GetParameters ();
				Console.WriteLine ("camera: preview " + (camera.Previewing ? "on" : "off") + ", turned " + camera.DisplayOrientation
					+ ", flash " + parameters.FlashMode + ", zoom " + parameters.Zoom + (camera.Released ? ", released" : ""));
			}
			var banner = activity.Views.Values.OfType<AdView> ().First ();
			Console.WriteLine ("banner: " + banner.State + ", test devices " + string.Join (", ", banner.Request.TestDevices));
			Console.WriteLine ();
		}
	}
}
