// What the app does, one test each, driving MainActivity on the stand-in device as the example does.
// The device's state is static, so the tests of this one class run one at a time.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;
using s_plus_1_3;
using SkiaSharp;
using Xunit;

namespace Tests
{
	/// <summary>
	/// xUnit builds a new instance for every test, so output and activity start fresh each time;
	/// only the static Device state and the EXTERNAL_STORAGE variable carry over from test to test.
	/// </summary>
	public class MainActivityTests
	{
		/// <summary>
		/// Launch points the console here, so the toasts and broadcasts that the stubs print can be
		/// searched for in the asserts.
		/// </summary>
		readonly StringWriter output = new StringWriter ();
		readonly MainActivity activity = new MainActivity ();

		void Launch (params string[] features)
		{
			Console.SetOut (output);
			// Replaces the whole feature set, so Launch with no arguments is a device that has
			// neither a camera nor a flash.
			Device.Features = features.ToHashSet ();
			// Device.Launch clears the last camera and any queued main-thread work before it
			// creates and resumes the activity, so an earlier test leaves none of these behind.
			Device.Launch (activity);
		}

		void LaunchWithTorch ()
		{
			Launch (PackageManager.FeatureCamera, PackageManager.FeatureCameraFlash);
		}

		View View (string id) => activity.Views[id];

		bool Visible (string id) => View (id).Visibility == ViewStates.Visible;

		/// <summary>
		/// Reads from a fresh copy of the parameters, so it shows only a zoom that SetParameters
		/// accepted, never one that was merely asked for.
		/// </summary>
		int Zoom => Device.Camera.GetParameters ().Zoom;

		/// <summary>
		/// The layout's AdView is found by its id name; the cast fails if that element is no ad
		/// view.
		/// </summary>
		AdView Banner => (AdView) View ("adView");

		/// <summary>A new external storage, with its pictures folder.</summary>
		static string PicturesFolder ()
		{
			// A new temp folder for each call keeps one test's photos out of another's folder.
			var storage = Directory.CreateTempSubdirectory ().FullName;
			Environment.SetEnvironmentVariable ("EXTERNAL_STORAGE", storage);
			// The folder is named as Environment.DirectoryPictures, which is where
			// GetExternalStoragePublicDirectory looks under the storage root.
			return Directory.CreateDirectory (Path.Combine (storage, "Pictures")).FullName;
		}

		[Fact]
		public void LaunchShowsTheRightSideWithTheTorchOnAndTheBanner ()
		{
			LaunchWithTorch ();

			Assert.True (Visible ("seekBarRight") && Visible ("imageViewtakePhotoButton") && Visible ("imageViewFlashButton"));
			Assert.False (Visible ("seekBarLeft") || Visible ("imageViewtakePhotoButtonLeft") || Visible ("imageViewLeft") || Visible ("imageViewRight") || Visible ("textViewSaved"));
			Assert.Equal (Resource.Drawable._On, ((ImageView) View ("imageViewFlashButton")).ImageResource);
			Assert.True (View ("textureViewCameraView").KeepScreenOn);
			Assert.Equal ("resumed", Banner.State);
			Assert.Equal (new[] { "TEST_DEVICE_ID" }, Banner.Request.TestDevices);
			Assert.True (Device.Camera.Previewing);
			Assert.Equal (90, Device.Camera.DisplayOrientation);
			Assert.Equal ("torch", Device.Camera.GetParameters ().FlashMode);
		}

		[Theory]
		[InlineData ("No Camera-Flash Available", PackageManager.FeatureCamera)]
		[InlineData ("No Back-Facing Camera Available")]
		public void MissingHardwareWarnsAndKeepsTheBannerFromResuming (string toast, params string[] features)
		{
			// With only the camera feature the flash toast is expected; with no features at all
			// the camera toast is expected.
			Launch (features);
			// Two taps on the flash button would end with the torch on again if either tap turned
			// it on, so an off flash afterwards shows that neither tap did.
			Device.Tap (activity, "imageViewFlashButton");
			Device.Tap (activity, "imageViewFlashButton");

			Assert.Contains ("toast: " + toast, output.ToString ());
			Assert.Equal ("loaded", Banner.State);
			Assert.True (Device.Camera.Previewing);
			Assert.Equal ("off", Device.Camera.GetParameters ().FlashMode);
		}

		[Fact]
		public void FlashButtonTogglesTheTorchAndKeepsTheZoom ()
		{
			LaunchWithTorch ();
			// Setting a zoom first shows that a flash toggle carries the zoom over instead of
			// resetting it.
			Device.Slide (activity, "seekBarRight", 12);

			Device.Tap (activity, "imageViewFlashButton");
			Assert.Equal ("off", Device.Camera.GetParameters ().FlashMode);
			Assert.Equal (Resource.Drawable._Off, ((ImageView) View ("imageViewFlashButton")).ImageResource);
			Assert.Equal (12, Zoom);

			Device.Tap (activity, "imageViewFlashButton");
			Assert.Equal ("torch", Device.Camera.GetParameters ().FlashMode);
			Assert.Equal (Resource.Drawable._On, ((ImageView) View ("imageViewFlashButton")).ImageResource);
			Assert.Equal (12, Zoom);
		}

		[Fact]
		public void ZoomFollowsTheVisibleSlider ()
		{
			LaunchWithTorch ();

			Device.Slide (activity, "seekBarRight", 20);
			Assert.Equal (20, Zoom);
			// A device with less zoom than the slider reaches holds at its highest.
			Device.Camera.MaxZoom = 10;
			Device.Slide (activity, "seekBarRight", 25);
			// The slider's 25 is above the new MaxZoom of 10, and the zoom holds at 10 rather than
			// failing.
			Assert.Equal (10, Zoom);

			// A long press and a tap on the left picker move control to the left slider, which
			// must obey the same limit of 10.
			Device.Hold (activity, "imageViewFlashButton");
			Device.Tap (activity, "imageViewLeft");
			Device.Slide (activity, "seekBarLeft", 5);
			Assert.Equal (5, Zoom);
			Device.Slide (activity, "seekBarLeft", 25);
			Assert.Equal (10, Zoom);
		}

		[Fact]
		public void LongPressOffersBothSidesAndAPickerSwitchesToIt ()
		{
			LaunchWithTorch ();
			Device.Slide (activity, "seekBarRight", 9);

			Device.Hold (activity, "imageViewFlashButton");
			Assert.True (Visible ("imageViewLeft") && Visible ("imageViewRight"));
			// The long press brings the right slider from 9 back to 0, and the camera's zoom goes
			// back with it.
			Assert.Equal (0, ((SeekBar) View ("seekBarRight")).Progress);
			Assert.Equal (0, Zoom);

			Device.Tap (activity, "imageViewLeft");
			Assert.True (Visible ("seekBarLeft") && Visible ("imageViewtakePhotoButtonLeft"));
			Assert.False (Visible ("seekBarRight") || Visible ("imageViewtakePhotoButton") || Visible ("imageViewLeft") || Visible ("imageViewRight"));

			Device.Hold (activity, "imageViewFlashButton");
			Device.Tap (activity, "imageViewRight");
			Assert.True (Visible ("seekBarRight") && Visible ("imageViewtakePhotoButton"));
			Assert.False (Visible ("seekBarLeft") || Visible ("imageViewtakePhotoButtonLeft") || Visible ("imageViewLeft") || Visible ("imageViewRight"));

			Device.Hold (activity, "imageViewFlashButton");
			// A second long press hides the two pickers again.
			Device.Hold (activity, "imageViewFlashButton");
			Assert.False (Visible ("imageViewLeft") || Visible ("imageViewRight"));
		}

		[Fact]
		public void EachSidesPhotoIsSavedTurnedAsANewFile ()
		{
			var folder = Directory.CreateDirectory (Path.Combine (PicturesFolder (), "S+")).FullName;
			// Earlier shots under every name that the time's millisecond part could give.
			for (int millisecond = 0; millisecond < 1000; millisecond++)
				File.Create (Path.Combine (folder, millisecond + ".jpg")).Dispose ();
			// Launching after the files exist means that the app sees every one of the names as
			// taken.
			LaunchWithTorch ();

			Device.Tap (activity, "imageViewtakePhotoButton");
			Assert.True (Visible ("imageViewtakePhotoButton") && Visible ("seekBarRight"));
			Device.Hold (activity, "imageViewFlashButton");
			Device.Tap (activity, "imageViewLeft");
			Device.Tap (activity, "imageViewtakePhotoButtonLeft");
			Assert.True (Visible ("imageViewtakePhotoButtonLeft") && Visible ("seekBarLeft") && Visible ("imageViewFlashButton"));
			Assert.False (Visible ("textViewSaved"));
			Assert.True (Device.Camera.Previewing);

			// The 1000 empty placeholders plus the two new photos: neither shot overwrote an
			// earlier file.
			Assert.Equal (1002, Directory.GetFiles (folder).Length);
			// The placeholders were created empty, so only the two new photos have any bytes.
			var photos = Directory.GetFiles (folder).Where (photo => new FileInfo (photo).Length > 0).ToArray ();
			Assert.Equal (2, photos.Length);
			foreach (var photo in photos)
			{
				using var codec = SKCodec.Create (photo);
				Assert.Equal (SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
				// A 1280x720 picture that is turned by 90 degrees comes out 720x1280.
				Assert.Equal (new SKSizeI (720, 1280), codec.Info.Size);
				Assert.Contains ("broadcast: android.intent.action.MEDIA_SCANNER_SCAN_FILE file://" + photo, output.ToString ());
			}
		}

		[Fact]
		public void APhotoKeepsTheCamerasSizeWhereItTakesNoneOfThePreviewSize ()
		{
			var folder = Path.Combine (PicturesFolder (), "S+");
			LaunchWithTorch ();
			// Without 1280x720, the preview size is no longer a picture size, so the photos keep
			// the sensor's 1920x1080, turned to 1080x1920.
			Device.Camera.PictureSizes.Remove (new Android.Hardware.Camera.Size (1280, 720));

			Device.Tap (activity, "imageViewtakePhotoButton");
			Device.Hold (activity, "imageViewFlashButton");
			Device.Tap (activity, "imageViewLeft");
			Device.Tap (activity, "imageViewtakePhotoButtonLeft");

			// This folder was never created by the test, so two files in it show that the app made
			// it.
			Assert.Equal (2, Directory.GetFiles (folder).Length);
			foreach (var photo in Directory.GetFiles (folder))
			{
				using var codec = SKCodec.Create (photo);
				Assert.Equal (new SKSizeI (1080, 1920), codec.Info.Size);
			}
		}

		[Fact]
		public void APhotoThatCannotBeSavedBringsTheControlsBackAndIsNotScanned ()
		{
			// The photos' folder name is taken by a file.
			File.Create (Path.Combine (PicturesFolder (), "S+")).Dispose ();
			LaunchWithTorch ();

			Device.Tap (activity, "imageViewtakePhotoButton");

			Assert.True (Visible ("imageViewtakePhotoButton") && Visible ("seekBarRight") && Device.Camera.Previewing);
			Assert.False (Visible ("textViewSaved"));
			// Context.SendBroadcast is what prints the broadcast line, so its absence shows that
			// no file was handed to the media scanner.
			Assert.DoesNotContain ("broadcast:", output.ToString ());
		}

		[Fact]
		public void BackPausesAndEndsTheAppAndReleasesTheCamera ()
		{
			LaunchWithTorch ();

			// Device.Back runs OnDestroy only when the activity has called Finish by the end of
			// OnPause, so these asserts also need that call.
			Device.Back (activity);

			Assert.True (activity.IsFinishing);
			Assert.Equal ("destroyed", Banner.State);
			Assert.False (Device.Camera.Previewing);
			Assert.True (Device.Camera.Released);
		}
	}
}
