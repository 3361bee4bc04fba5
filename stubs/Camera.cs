// Stand-in for the camera device (Android.Hardware.Camera): it keeps its own parameters and
// preview state, and a picture is a blank image of the picture size, encoded as JPEG. As a device
// does, it refuses parameters that it cannot take.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using SkiaSharp;

namespace Android.Hardware
{
	public class Camera
	{
		Parameters parameters = new Parameters ();

		Camera ()
		{
		}

		/// <summary>Stand-in only: whether the preview runs.</summary>
		public bool Previewing { get; private set; }

		/// <summary>Stand-in only: whether the camera was released.</summary>
		public bool Released { get; private set; }

		/// <summary>Stand-in only: the preview's turn, in degrees.</summary>
		public int DisplayOrientation { get; private set; }

		/// <summary>Stand-in only: the device's highest zoom index.</summary>
		public int MaxZoom { get; set; } = 30;

		/// <summary>Stand-in only: the picture sizes that the device takes.</summary>
		public List<Size> PictureSizes { get; } = new List<Size> { new Size (1920, 1080), new Size (1280, 720) };

		/// <summary>Opens the device's back camera.</summary>
		public static Camera Open ()
		{
			return Device.Camera = new Camera ();
		}

		/// <summary>A copy of the camera's parameters: changing it changes nothing until SetParameters.</summary>
		public Parameters GetParameters ()
		{
			var p = parameters.Copy ();
			p.MaxZoom = MaxZoom;
			p.SupportedPictureSizes = PictureSizes;
			return p;
		}

		/// <summary>Throws on a zoom above MaxZoom, a picture size not taken, or the torch on a device without a flash.</summary>
		public void SetParameters (Parameters p)
		{
			if (p.Zoom > MaxZoom || !PictureSizes.Contains (p.PictureSize) || p.FlashMode == Parameters.FlashModeTorch && !Device.Features.Contains (PackageManager.FeatureCameraFlash))
				throw new InvalidOperationException ("setParameters failed");
			parameters = p.Copy ();
		}

		public void SetPreviewTexture (SurfaceTexture surface)
		{
		}

		public void SetDisplayOrientation (int degrees)
		{
			DisplayOrientation = degrees;
		}

		public void StartPreview ()
		{
			Previewing = true;
		}

		public void StopPreview ()
		{
			Previewing = false;
		}

		public void Release ()
		{
			Previewing = false;
			Released = true;
		}

		/// <summary>
		/// Stops the preview and posts the callbacks to the main thread: shutter, raw (no data),
		/// then the JPEG of the picture size.
		/// </summary>
		public void TakePicture (IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
		{
			StopPreview ();
			var size = parameters.PictureSize;
			Device.Post (() => {
				shutter?.OnShutter ();
				raw?.OnPictureTaken (null, this);
				using var image = new SKBitmap (size.Width, size.Height);
				image.Erase (SKColors.Gray);
				jpeg?.OnPictureTaken (image.Encode (SKEncodedImageFormat.Jpeg, 90).ToArray (), this);
			});
		}

		/// <summary>Equal by width and height, as on a device.</summary>
		public record Size (int Width, int Height);

		public class Parameters
		{
			public const string FlashModeOff = "off";
			public const string FlashModeTorch = "torch";

			public string FlashMode { get; set; } = FlashModeOff;

			public int Zoom { get; set; }

			public int MaxZoom { get; internal set; }

			public IList<Size> SupportedPictureSizes { get; internal set; }

			public ImageFormatType PictureFormat { get; set; } = ImageFormatType.Jpeg;

			public Size PreviewSize { get; } = new Size (1280, 720);

			/// <summary>The sensor's full size until SetPictureSize.</summary>
			public Size PictureSize { get; private set; } = new Size (1920, 1080);

			public void SetPictureSize (int width, int height)
			{
				PictureSize = new Size (width, height);
			}

			internal Parameters Copy ()
			{
				return (Parameters) MemberwiseClone ();
			}
		}

		public interface IShutterCallback
		{
			void OnShutter ();
		}

		public interface IPictureCallback
		{
			void OnPictureTaken (byte[] data, Camera camera);
		}

		public interface IPreviewCallback
		{
			void OnPreviewFrame (byte[] data, Camera camera);
		}
	}
}
