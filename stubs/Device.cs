// Stand-in for the phone that hosts the app: its system features, its camera, its main thread,
// and a user's hands. The example and the tests launch and drive MainActivity through it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public static class Device
	{
		static readonly Queue<Action> mainThread = new Queue<Action> ();

		/// <summary>The system features that PackageManager.HasSystemFeature answers from.</summary>
		public static ISet<string> Features { get; set; } = new HashSet<string> { PackageManager.FeatureCamera, PackageManager.FeatureCameraFlash };

		/// <summary>The camera last opened, null before.</summary>
		public static Android.Hardware.Camera Camera { get; internal set; }

		internal static void Post (Action action)
		{
			mainThread.Enqueue (action);
		}

		/// <summary>Creates and resumes the activity, then makes its surfaces available.</summary>
		public static void Launch (Activity activity)
		{
			Camera = null;
			mainThread.Clear ();
			activity.OnCreate (null);
			activity.OnResume ();
			foreach (var view in activity.Views.Values.OfType<TextureView> ())
				view.SurfaceTextureListener?.OnSurfaceTextureAvailable (view.SurfaceTexture, 720, 1280);
			RunPosted ();
		}

		/// <summary>Taps the view of this id name, if it is visible.</summary>
		public static void Tap (Activity activity, string id)
		{
			Reach (activity, id)?.PerformClick ();
			RunPosted ();
		}

		/// <summary>Long-presses the view of this id name, if it is visible.</summary>
		public static void Hold (Activity activity, string id)
		{
			Reach (activity, id)?.PerformLongClick ();
			RunPosted ();
		}

		/// <summary>Drags the slider of this id name to the progress, if it is visible.</summary>
		public static void Slide (Activity activity, string id, int progress)
		{
			(Reach (activity, id) as SeekBar)?.SetProgress (progress, true);
			RunPosted ();
		}

		/// <summary>Leaves the app: pauses the activity, and destroys it once it has finished itself.</summary>
		public static void Back (Activity activity)
		{
			activity.OnPause ();
			if (activity.IsFinishing)
			{
				activity.OnDestroy ();
				foreach (var view in activity.Views.Values.OfType<TextureView> ())
					view.SurfaceTextureListener?.OnSurfaceTextureDestroyed (view.SurfaceTexture);
			}
			RunPosted ();
		}

		static View Reach (Activity activity, string id)
		{
			var view = activity.Views[id];
			return view.Visibility == ViewStates.Visible ? view : null;
		}

		static void RunPosted ()
		{
			while (mainThread.Count > 0)
				mainThread.Dequeue () ();
		}
	}
}
