// Stand-in for Mono.Android's activity, its window and its context (Android.App, Android.Content,
// Android.Content.PM, Android.OS, Android.Runtime): the window inflates the app's own layout file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		/// <summary>Stand-in only: the content view's views by their id names, in layout order.</summary>
		public OrderedDictionary<string, View> Views { get; } = new OrderedDictionary<string, View> ();

		public bool IsFinishing { get; private set; }

		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnResume ()
		{
		}

		protected internal virtual void OnPause ()
		{
		}

		protected internal virtual void OnDestroy ()
		{
		}

		public void Finish ()
		{
			IsFinishing = true;
		}

		/// <summary>
		/// Reads the layout that the app's Resource.Layout names by this id, and creates a view for
		/// each element that has an android:id.
		/// </summary>
		public void SetContentView (int layoutResID)
		{
			var app = GetType ().Assembly;
			var layout = NameOf ("Layout", layoutResID);
			using var stream = app.GetManifestResourceStream ("layout/" + layout + ".axml")
				?? throw new InvalidOperationException ("no layout " + layout);
			Views.Clear ();
			foreach (var element in XDocument.Load (stream).Descendants ().Where (e => e.Attribute (android + "id") != null))
			{
				View view = element.Name.LocalName switch
				{
					"TextureView" => new TextureView (),
					"SeekBar" => new SeekBar (),
					"ImageView" => new ImageView (),
					"TextView" => new TextView (),
					"com.google.android.gms.ads.AdView" => new AdView (),
					_ => new View (),
				};
				var name = AttributeValue (element, "id");
				view.Id = IdOf ("Id", name);
				if (AttributeValue (element, "visibility") is string visibility)
					view.Visibility = Enum.Parse<ViewStates> (visibility, true);
				if (AttributeValue (element, "src") is string drawable)
					((ImageView) view).SetImageResource (IdOf ("Drawable", drawable));
				if (AttributeValue (element, "max") is string max)
					((SeekBar) view).Max = int.Parse (max);
				if (AttributeValue (element, "text") is string text)
					((TextView) view).Text = text;
				Views.Add (name, view);
			}
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) Views.Values.FirstOrDefault (view => view.Id == id);
		}

		/// <summary>An attribute's value; of a reference such as "@+id/name", the name.</summary>
		static string AttributeValue (XElement element, string attribute)
		{
			var value = (string) element.Attribute (android + attribute);
			return value != null && value.StartsWith ('@') ? value.Substring (value.IndexOf ('/') + 1) : value;
		}

		FieldInfo[] Fields (string kind)
		{
			return GetType ().Assembly.GetType (GetType ().Namespace + ".Resource+" + kind).GetFields ();
		}

		// Xamarin lowercases resource file names, so names are matched without regard to case.
		int IdOf (string kind, string name)
		{
			return (int) Fields (kind).First (f => string.Equals (f.Name, name, StringComparison.OrdinalIgnoreCase)).GetValue (null);
		}

		/// <summary>Stand-in only: the name of the app's resource of this kind ("Layout", "Drawable") and id.</summary>
		public string NameOf (string kind, int id)
		{
			return Fields (kind).First (f => (int) f.GetValue (null) == id).Name;
		}
	}
}

namespace Android.Content
{
	public class Context
	{
		public PackageManager PackageManager { get; } = new PackageManager ();

		public void SendBroadcast (Intent intent)
		{
			Console.WriteLine ("broadcast: " + intent.Action + " " + intent.Data);
		}
	}

	public class Intent
	{
		public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; }

		public Android.Net.Uri Data { get; private set; }

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	public class PackageManager
	{
		public const string FeatureCamera = "android.hardware.camera";
		public const string FeatureCameraFlash = "android.hardware.camera.flash";

		public bool HasSystemFeature (string name)
		{
			return Android.App.Device.Features.Contains (name);
		}
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>Xamarin renumbers library resources here at run time; the stand-in's ids are fixed.</summary>
		public static void UpdateIdValues ()
		{
		}
	}
}
