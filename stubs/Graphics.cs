// Stand-in for Mono.Android's bitmaps (Android.Graphics): decoded, turned and encoded for real
// with SkiaSharp.
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
	public enum ImageFormatType
	{
		Jpeg = 256,
	}

	public class SurfaceTexture
	{
	}

	public class Matrix
	{
		internal SKMatrix Transform = SKMatrix.Identity;

		public void PostRotate (float degrees)
		{
			Transform = Transform.PostConcat (SKMatrix.CreateRotationDegrees (degrees));
		}
	}

	public static class BitmapFactory
	{
		/// <summary>The decoded image, or null when the data is no image.</summary>
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			var image = SKBitmap.Decode (new ReadOnlySpan<byte> (data, offset, length));
			return image == null ? null : new Bitmap (image);
		}
	}

	public class Bitmap : IDisposable
	{
		readonly SKBitmap image;

		internal Bitmap (SKBitmap image)
		{
			this.image = image;
		}

		public int Width => image.Width;

		public int Height => image.Height;

		/// <summary>
		/// The given part of the source, transformed by the matrix and moved so that it starts at 0,0:
		/// turned by 90 degrees, a 1280x720 part comes out 720x1280.
		/// </summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var bounds = m.Transform.MapRect (SKRect.Create (width, height));
			var result = new SKBitmap ((int) Math.Round (bounds.Width), (int) Math.Round (bounds.Height));
			using (var canvas = new SKCanvas (result))
			using (var part = SKImage.FromBitmap (source.image))
			{
				canvas.SetMatrix (m.Transform.PostConcat (SKMatrix.CreateTranslation (-bounds.Left, -bounds.Top)));
				var sampling = new SKSamplingOptions (filter ? SKFilterMode.Linear : SKFilterMode.Nearest);
				canvas.DrawImage (part, SKRect.Create (x, y, width, height), SKRect.Create (width, height), sampling);
			}
			return new Bitmap (result);
		}

		/// <summary>Writes the bitmap to the stream as JPEG, the one format the stand-in has.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			return image.Encode (stream, SKEncodedImageFormat.Jpeg, quality);
		}

		public void Dispose ()
		{
			image.Dispose ();
		}

		public enum CompressFormat
		{
			Jpeg,
		}
	}
}
