/*
 * A portrait torch and camera screen. Once the preview surface is ready, it opens the camera,
 * switches on torch flash mode and streams the preview. Two matching control sets, a left and a
 * right zoom slider each with a shutter, let the user zoom and take photos. Shared fields link the
 * handlers: leftOrRight records which shutter fired so OnPictureTaken restores that side,
 * longClick counts flash-button long presses that show or hide the side selectors, and flashCount
 * toggles the torch. Every shot is decoded, rotated 90 degrees, saved as a JPEG under Pictures/S+
 * and sent to the media scanner.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Hardware;
using Android.Views;
using Java.IO;
using System;
using Android.Graphics;
using Android.Content.PM;
using Android.Content;
using Android.Net;
using Android.Gms.Ads;
using System.Runtime;
using System.IO;


namespace s_plus_1_3
{
	[Activity (Label = "S+ Torch", MainLauncher = true, Icon = "@drawable/_iconxx", Theme = "@android:style/Theme.DeviceDefault.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
	public class MainActivity : Activity, TextureView.ISurfaceTextureListener, SeekBar.IOnSeekBarChangeListener, Android.Hardware.Camera.IPictureCallback, Android.Hardware.Camera.IPreviewCallback, Android.Hardware.Camera.IShutterCallback
	{
		//variable declarations.
		TextView savedMsg; TextureView cameraView;  
		/// <summary>
		/// _camera stays null until OnSurfaceTextureAvailable opens it, and the shutter, zoom and
		/// flash handlers all dereference it.
		/// </summary>
		Android.Hardware.Camera _camera; ImageView cameraButtonLeft; ImageView cameraButtonRight; ImageView leftSide; ImageView rightSide;ImageView flashButton;
		/// <summary>
		/// leftOrRight is 1 after a right shot and 2 after a left shot. flashCount runs 1, then 2,
		/// then back to 0. longClick runs 1, then 2, then back to 0, and a side selector click also
		/// resets it to 0.
		/// </summary>
		SeekBar zoomBar; SeekBar zoomBarLeft;int slider; int flashCount; int leftOrRight; int longClick; AdView mAdView;
		//On Create Method.
		protected override void OnCreate (Bundle bundle)
		{
			//Layout, constructor.
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Main);
			zoomBar = FindViewById<SeekBar> (Resource.Id.seekBarRight);
			zoomBarLeft = FindViewById<SeekBar> (Resource.Id.seekBarLeft); 
			cameraView = FindViewById<TextureView> (Resource.Id.textureViewCameraView);
			// Registering this listener is what starts the camera: OnSurfaceTextureAvailable fires
			// once the texture is ready, and that is where _camera is opened.
			cameraView.SurfaceTextureListener = this;
			// Both sliders share this activity as their listener, and OnProgressChanged tells them
			// apart by visibility, not by its seekbar argument.
			zoomBar.SetOnSeekBarChangeListener (this);
			zoomBarLeft.SetOnSeekBarChangeListener (this);
			//Camera Left Button
			cameraButtonLeft = FindViewById<ImageView> (Resource.Id.imageViewtakePhotoButtonLeft);
			cameraButtonLeft.Click += CameraButtonLeft_Click;


			cameraButtonRight = FindViewById<ImageView> (Resource.Id.imageViewtakePhotoButton);
			cameraButtonRight.Click += CameraButtonRight_Click;

			mAdView = FindViewById<AdView>(Resource.Id.adView);
			// The request is built with a test device identifier before the banner is loaded.
			var adRequest = new AdRequest.Builder().AddTestDevice("TEST_DEVICE_ID").Build();
			mAdView.LoadAd(adRequest);

			savedMsg = FindViewById<TextView> (Resource.Id.textViewSaved);

			flashButton = FindViewById <ImageView> (Resource.Id.imageViewFlashButton);
			// Only the long press is wired here; the short click is attached in
			// OnSurfaceTextureAvailable so its closure can reuse the camera parameters created
			// there.
			flashButton.LongClick  +=FlashButton_LongClick;

			leftSide = FindViewById <ImageView> (Resource.Id.imageViewLeft);
			// Choosing the left side shows the left slider and shutter, hides the right ones and
			// both selectors, and resets longClick so the next long press shows the selectors
			// again.
			leftSide.Click+=delegate{
				zoomBarLeft.Visibility = ViewStates.Visible;
				cameraButtonLeft.Visibility = ViewStates.Visible;
				zoomBar.Visibility = ViewStates.Invisible;
				leftSide.Visibility = ViewStates.Invisible;
				rightSide.Visibility = ViewStates.Invisible;
				cameraButtonRight.Visibility = ViewStates.Invisible;
				longClick = 0;
			};
			// The left handler above reads rightSide only when it runs, so assigning the field
			// here, after that handler is declared, is in time.
			rightSide = FindViewById <ImageView> (Resource.Id.imageViewRight);
			rightSide.Click+= delegate{
				zoomBar.Visibility = ViewStates.Visible;
				cameraButtonRight.Visibility = ViewStates.Visible;
				zoomBarLeft.Visibility = ViewStates.Invisible;
				leftSide.Visibility = ViewStates.Invisible;
				rightSide.Visibility = ViewStates.Invisible;
				cameraButtonLeft.Visibility = ViewStates.Invisible;
				longClick = 0;
			};
		}
		//Right camera button code.
		private void CameraButtonRight_Click(object sender, EventArgs e)
		{
			// Tells OnPictureTaken to restore the right-hand controls once the photo is saved.
			leftOrRight = 1;
			var p = _camera.GetParameters();
			p.PictureFormat = Android.Graphics.ImageFormatType.Jpeg;
			// The picture size is set to the current preview size where the camera takes it, so the
			// saved photo has the preview's dimensions. For a 1280x720 preview, the photo is 1280x720
			// before rotation. Else the camera keeps its own picture size.
			if (p.SupportedPictureSizes.Contains(p.PreviewSize))
				p.SetPictureSize(p.PreviewSize.Width,  p.PreviewSize.Height);
			_camera.SetParameters(p);
			// This activity is passed as the shutter, raw and JPEG callback, so OnPictureTaken can
			// run for both the raw and the JPEG data; the raw call may bring null data, which that
			// method skips.
			_camera.TakePicture(this,this,this); 
			// The shutter and slider stay hidden until OnPictureTaken shows them again, so no
			// second capture can start before the preview restarts.
			savedMsg.Visibility = ViewStates.Visible;
			cameraButtonRight.Visibility = ViewStates.Invisible;
			zoomBar.Visibility = ViewStates.Invisible;
		}
		//Left camera button code.
		private void CameraButtonLeft_Click(object sender, EventArgs e )
		{
			leftOrRight = 2;
			var p = _camera.GetParameters();
			p.PictureFormat = Android.Graphics.ImageFormatType.Jpeg;
			if (p.SupportedPictureSizes.Contains(p.PreviewSize))
				p.SetPictureSize(p.PreviewSize.Width,  p.PreviewSize.Height);
			_camera.SetParameters(p);
			_camera.TakePicture(this,this,this); 
			savedMsg.Visibility = ViewStates.Visible;
			cameraButtonLeft.Visibility = ViewStates.Invisible;
			zoomBarLeft.Visibility = ViewStates.Invisible;
			// Unlike the right shutter, the left one also hides the flash button; OnPictureTaken
			// shows it again for both sides.
			flashButton.Visibility = ViewStates.Invisible;
		}
		//On pause method.
		protected override void OnPause() 
		{ Finish ();
			// Finish was requested just above, so leaving the screen closes the activity instead
			// of keeping it in the background.
			mAdView.Pause();
			base.OnPause();
		}

		protected override void OnDestroy() 
		{ Finish ();
			mAdView.Destroy();
			base.OnDestroy();
		}

		/// <summary>
		/// Turns captured JPEG bytes into a saved, upright photo, then restores the controls for
		/// the side recorded in leftOrRight and restarts the preview.
		/// </summary>
		void Android.Hardware.Camera.IPictureCallback.OnPictureTaken(byte[] data, Android.Hardware.Camera camera)
		{
			if(data != null)
			{
				var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
				Matrix matrix = new Matrix();
				// The 90-degree turn matches SetDisplayOrientation(90) on the preview; a 1280x720
				// capture is saved as 720x1280.
				matrix.PostRotate(90);
				var decoded = bitmap;
				bitmap =Bitmap.CreateBitmap(bitmap,0,0,bitmap.Width,bitmap.Height,matrix,true);
				// The unrotated source is disposed once the rotated bitmap exists, to free its
				// pixel memory.
				decoded.Dispose ();

				if(bitmap != null)
				{ 
					// The folder path is the public Pictures directory, the platform separator and
					// "S+".
					var picturesPath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).Path + Java.IO.File.Separator + "S+";
					var dir = new Java.IO.File(picturesPath);
					if (!dir.Exists())
					{
						// Mkdirs also creates any missing parent folders.
						dir.Mkdirs();
					} 
					// The file name is the current time in ticks, so each shot gets a new file.
					var photo = new Java.IO.File(picturesPath,DateTime.Now.Ticks + ".jpg" );
					try
					{
						using Stream stream = new FileStream (photo.Path, FileMode.Create);
						// Quality 100 is the highest JPEG quality setting.
						bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
						stream.Flush();
						stream.Close();
						bitmap.Dispose ();
						System.Console.WriteLine(photo.ToString());
						// The scan broadcast makes the gallery list the new file without waiting
						// for a media rescan.
						Intent scanFileIntent = new Intent (Intent.ActionMediaScannerScanFile);

						Android.Net.Uri contentUri = Android.Net.Uri.FromFile (photo);	
						scanFileIntent.SetData (contentUri);
						SendBroadcast (scanFileIntent);
					} 
					catch (Exception e) 
					{
						// A failed save is only logged, and the steps below still restore the
						// controls and the preview.
						System.Console.WriteLine (e);
					}   
				}
				// If leftOrRight is still 0, neither side is restored, but the preview still
				// restarts.
				if(leftOrRight == 1){ 

					cameraButtonRight.Visibility = ViewStates.Visible;
					zoomBar.Visibility = ViewStates.Visible;
					flashButton.Visibility = ViewStates.Visible; 
				}
				else if (leftOrRight==2)
				{
					cameraButtonLeft.Visibility = ViewStates.Visible;
					zoomBarLeft.Visibility = ViewStates.Visible;
					flashButton.Visibility = ViewStates.Visible; 
				}
				// The camera stops its preview after a capture, so it must be restarted before the
				// next shot.
				_camera.StartPreview();
				savedMsg.Visibility = ViewStates.Invisible;
			}

		}

		void Android.Hardware.Camera.IPreviewCallback.OnPreviewFrame(byte[] b, Android.Hardware.Camera c)
		{
			//Do nothing null
		}

		void Android.Hardware.Camera.IShutterCallback.OnShutter()
		{
			//do nothing null.
		}

		//Flashbutton onLongClick event, "switches lanes"
		private void  FlashButton_LongClick (object sender, View.LongClickEventArgs e)
		{
			// The first long press shows both side selectors; the second hides them and resets the
			// count to 0.
			longClick = longClick +1;
			// Setting Progress to a new value fires OnProgressChanged, so zoom goes back to 0
			// whenever a slider was above 0.
			zoomBarLeft.Progress = 0;
			zoomBar.Progress = 0;
			switch(longClick)
			{
				default:
					break; 
				case 1: 
					leftSide.Visibility = ViewStates.Visible;
					rightSide.Visibility = ViewStates.Visible;
					break;
				case 2:
					leftSide.Visibility = ViewStates.Invisible;
					rightSide.Visibility = ViewStates.Invisible;

					longClick = 0;
					break;

			}

		}
		//On Resume method.
		protected override void OnResume() 
		{   
			// Without a camera or a flash, a toast explains why and the method returns early,
			// skipping the ad resume.
			if (!PackageManager.HasSystemFeature (PackageManager.FeatureCamera)) 
			{
				Toast.MakeText ( this, "No Back-Facing Camera Available" , ToastLength.Short).Show ();
				base.OnResume ();
				return;}
			if (!PackageManager.HasSystemFeature (PackageManager.FeatureCameraFlash)){
				Toast.MakeText ( this	, "No Camera-Flash Available" , ToastLength.Short).Show ();
				base.OnResume ();
				return;}
			mAdView.Resume();
			base.OnResume ();

		}
		//Zoom Methods.
		public void OnProgressChanged(SeekBar seekbar, int progress, bool user)
		{	if(zoomBar.Visibility == ViewStates.Visible)
			{
				// Both ranges lead to the same call, so any progress from 0 to 30 applies zoom,
				// and a value above 30 does nothing here.
				if (zoomBar.Progress <= 15)
				{zoomInOut();}
				else if (zoomBar.Progress >15 && zoomBar.Progress <= 30)
				{zoomInOut();}

			} 
			else
			{
				// When the right slider is hidden, the left slider is read, even if it is hidden
				// too.
				if (zoomBarLeft.Progress <= 15)
				{zoomInOutLeft();}
				else if (zoomBarLeft.Progress >15 && zoomBarLeft.Progress <= 30)
				{zoomInOutLeft();}
			}

		}
		/// <summary>
		/// The camera zoom index is set equal to the left slider's progress, from 0 to 30. A value
		/// above the device's maximum zoom sets that maximum.
		/// </summary>
		public void zoomInOutLeft ()
		{
			// Fresh parameters are read each time, so the flash mode and other settings are kept
			// as the camera has them now.
			Android.Hardware.Camera.Parameters parameters = _camera.GetParameters(); 
			// Clamp: with MaxZoom 10 and progress 14, Zoom becomes 10 and the method returns
			// before the chains below.
			if (zoomBarLeft.Progress > parameters.MaxZoom) {
				parameters.Zoom = parameters.MaxZoom;
				_camera.SetParameters(parameters);
				return;}
			// In each branch the zoom index equals the slider progress; this first chain covers 0
			// through 15.
			if (zoomBarLeft.Progress == 0) {
				parameters.Zoom = 0;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 1) {
				parameters.Zoom = 1;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 2) {
				parameters.Zoom = 2;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 3) {
				parameters.Zoom = 3;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 4) {
				parameters.Zoom = 4; 
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 5) {
				parameters.Zoom = 5;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 6) {
				parameters.Zoom = 6;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 7) {
				parameters.Zoom = 7;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 8) {
				parameters.Zoom = 8;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 9) {
				parameters.Zoom = 9;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 10) {
				parameters.Zoom = 10;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 11) {
				parameters.Zoom = 11;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 12) {
				parameters.Zoom = 12;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 13) {
				parameters.Zoom = 13;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 14) {
				parameters.Zoom = 14;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 15) {
				parameters.Zoom = 15;
				_camera.SetParameters(parameters);}

			// This second chain covers 15 through 30; values from 0 to 14 were already handled
			// above and match nothing here.
			if (zoomBarLeft.Progress == 15) {
				parameters.Zoom = 15;
				_camera.SetParameters(parameters);}
			else if (zoomBarLeft.Progress == 16) {
				parameters.Zoom = 16;
				_camera.SetParameters(parameters);}  
			else if (zoomBarLeft.Progress == 17) {
				parameters.Zoom = 17;
				_camera.SetParameters(parameters);}  
			else if (zoomBarLeft.Progress == 18) {
				parameters.Zoom = 18;
				_camera.SetParameters(parameters);}      
			else if (zoomBarLeft.Progress == 19) {
				parameters.Zoom = 19;
				_camera.SetParameters(parameters);}    
			else if (zoomBarLeft.Progress == 20) {
				parameters.Zoom = 20;
				_camera.SetParameters(parameters);}      
			else if (zoomBarLeft.Progress == 21) {
				parameters.Zoom = 21;
				_camera.SetParameters(parameters);} 
			else if (zoomBarLeft.Progress == 22) {
				parameters.Zoom = 22;
				_camera.SetParameters(parameters);}   
			else if (zoomBarLeft.Progress == 23) {
				parameters.Zoom = 23;
				_camera.SetParameters(parameters);}   
			else if (zoomBarLeft.Progress == 24) {
				parameters.Zoom = 24;
				_camera.SetParameters(parameters);}     
			else if (zoomBarLeft.Progress == 25) {
				parameters.Zoom = 25;
				_camera.SetParameters(parameters);}  
			else if (zoomBarLeft.Progress == 26) {
				parameters.Zoom = 26;
				_camera.SetParameters(parameters);}  
			else if (zoomBarLeft.Progress == 27) {
				parameters.Zoom = 27;
				_camera.SetParameters(parameters);}   
			else if (zoomBarLeft.Progress == 28) {
				parameters.Zoom = 28;
				_camera.SetParameters(parameters);}    
			else if (zoomBarLeft.Progress == 29) {
				parameters.Zoom = 29;
				_camera.SetParameters(parameters);}    
			else if (zoomBarLeft.Progress == 30) {
				parameters.Zoom = 30;
				_camera.SetParameters(parameters);}
		}

		public void OnStartTrackingTouch(SeekBar seekbar)
		{}

		public void OnStopTrackingTouch(SeekBar seekbar)
		{}
		//zoom in out code. normal seekbar.
		public void zoomInOut ()
		{  
			// This works like zoomInOutLeft but reads the right slider; each call fetches the
			// current parameters before it changes Zoom.
			Android.Hardware.Camera.Parameters parameters = _camera.GetParameters();   
			// With MaxZoom 20 and progress 25, Zoom is set to 20 and nothing else runs.
			if (zoomBar.Progress > parameters.MaxZoom) {
				parameters.Zoom = parameters.MaxZoom;
				_camera.SetParameters(parameters);
				return;}
			if (zoomBar.Progress == 0) {
				parameters.Zoom = 0;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 1) {
				parameters.Zoom = 1;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 2) {
				parameters.Zoom = 2;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 3) {
				parameters.Zoom = 3;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 4) {
				parameters.Zoom = 4; 
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 5) {
				parameters.Zoom = 5;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 6) {
				parameters.Zoom = 6;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 7) {
				parameters.Zoom = 7;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 8) {
				parameters.Zoom = 8;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 9) {
				parameters.Zoom = 9;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 10) {
				parameters.Zoom = 10;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 11) {
				parameters.Zoom = 11;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 12) {
				parameters.Zoom = 12;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 13) {
				parameters.Zoom = 13;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 14) {
				parameters.Zoom = 14;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 15) {
				parameters.Zoom = 15;
				_camera.SetParameters(parameters);}

			// Values from 16 to 30 are set here; a value of 15 is applied again by the first test.
			if (zoomBar.Progress == 15) {
				parameters.Zoom = 15;
				_camera.SetParameters(parameters);}
			else if (zoomBar.Progress == 16) {
				parameters.Zoom = 16;
				_camera.SetParameters(parameters);}  
			else if (zoomBar.Progress == 17) {
				parameters.Zoom = 17;
				_camera.SetParameters(parameters);}  
			else if (zoomBar.Progress == 18) {
				parameters.Zoom = 18;
				_camera.SetParameters(parameters);}      
			else if (zoomBar.Progress == 19) {
				parameters.Zoom = 19;
				_camera.SetParameters(parameters);}    
			else if (zoomBar.Progress == 20) {
				parameters.Zoom = 20;
				_camera.SetParameters(parameters);}      
			else if (zoomBar.Progress == 21) {
				parameters.Zoom = 21;
				_camera.SetParameters(parameters);} 
			else if (zoomBar.Progress == 22) {
				parameters.Zoom = 22;
				_camera.SetParameters(parameters);}   
			else if (zoomBar.Progress == 23) {
				parameters.Zoom = 23;
				_camera.SetParameters(parameters);}   
			else if (zoomBar.Progress == 24) {
				parameters.Zoom = 24;
				_camera.SetParameters(parameters);}     
			else if (zoomBar.Progress == 25) {
				parameters.Zoom = 25;
				_camera.SetParameters(parameters);}  
			else if (zoomBar.Progress == 26) {
				parameters.Zoom = 26;
				_camera.SetParameters(parameters);}  
			else if (zoomBar.Progress == 27) {
				parameters.Zoom = 27;
				_camera.SetParameters(parameters);}   
			else if (zoomBar.Progress == 28) {
				parameters.Zoom = 28;
				_camera.SetParameters(parameters);}    
			else if (zoomBar.Progress == 29) {
				parameters.Zoom = 29;
				_camera.SetParameters(parameters);}    
			else if (zoomBar.Progress == 30) {
				parameters.Zoom = 30;
				_camera.SetParameters(parameters);}                    
		}

		//surface texture. goes with camera code.
		public void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surface, int width, int height)
		{ 
			// Opening the camera here ties its lifetime to the preview texture;
			// OnSurfaceTextureDestroyed releases it.
			_camera = Android.Hardware.Camera.Open();      
			// The flash click closure below keeps this parameters object and sends it back on
			// every toggle.
			var parameters = _camera.GetParameters(); 

			try {
				_camera.SetPreviewTexture (surface); 
				// Torch mode keeps the flash lit continuously while the preview runs, on a device
				// that has a flash.
				if (PackageManager.HasSystemFeature (PackageManager.FeatureCameraFlash))
					parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeTorch;
				_camera.SetParameters (parameters);
				// The preview is turned 90 degrees to match the activity's fixed portrait
				// orientation.
				_camera.SetDisplayOrientation(90);
				_camera.StartPreview ();
			} catch (Java.IO.IOException) 
			{}

			// The first click turns the torch off, the second turns it back on and resets
			// flashCount, so the states alternate.
			flashButton.Click += delegate { 
				flashCount = flashCount + 1; 
				switch (flashCount)
				{
					default:
						break;
					case 1:
						flashButton.SetImageResource(Resource.Drawable._Off);
						try { 
							slider =  zoomBar.Progress;
							// The shared parameters still hold the zoom they had when they were
							// fetched, so after SetParameters the visible slider's zoom is applied
							// again below.
							parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeOff;
							_camera.SetParameters (parameters);
							_camera.StartPreview (); 
							if  (zoomBar.Visibility == ViewStates.Visible)
							{zoomInOut();}
							else if (zoomBarLeft.Visibility == ViewStates.Visible)
							{zoomInOutLeft();}

						} catch (Java.IO.IOException) 
						{}
						break;
					case 2:
						flashButton.SetImageResource(Resource.Drawable._On);
						try { 
							// The torch is only asked for on a device that reports a flash;
							// otherwise the parameters are sent back with the flash mode they
							// already had.
							if (PackageManager.HasSystemFeature (PackageManager.FeatureCameraFlash))
								parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeTorch;

							_camera.SetParameters (parameters);
							_camera.StartPreview ();
							if (zoomBar.Visibility == ViewStates.Visible)
							{zoomInOut();}
							else if (zoomBarLeft.Visibility == ViewStates.Visible)
							{zoomInOutLeft();}

						} catch (Java.IO.IOException) 
						{}
						flashCount = 0;
						break;

				}
			};

			// The screen stays awake while the preview texture is shown.
			cameraView.KeepScreenOn = true;

		}        

		public bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface)
		{ 
			// Losing the surface ends the activity; the camera preview is stopped and the camera
			// released so other apps can open it.
			Finish();
			_camera.StopPreview();
			_camera.Release();
			// Returning true lets the framework release the surface texture itself.
			return true; 
		}

		/// <summary>
		/// Size changes need no work, since the display orientation and parameters stay the same.
		/// </summary>
		public void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height)
		{
		}


		/// <summary>
		/// Each new preview frame needs no handling here.
		/// </summary>
		public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface)
		{}


	}
}
