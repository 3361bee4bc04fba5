// Stand-in for Mono.Android's views and widgets (Android.Views, Android.Widget): they keep their
// state, and a user's tap, long press or slide reaches them through Device.
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
	}

	public class View
	{
		public int Id { get; set; }

		public ViewStates Visibility { get; set; }

		public bool KeepScreenOn { get; set; }

		public event EventHandler Click;

		public event EventHandler<LongClickEventArgs> LongClick;

		public void PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
		}

		public void PerformLongClick ()
		{
			LongClick?.Invoke (this, new LongClickEventArgs ());
		}

		public class LongClickEventArgs : EventArgs
		{
		}
	}

	public class TextureView : View
	{
		/// <summary>Stand-in only: the texture handed to the listener.</summary>
		internal SurfaceTexture SurfaceTexture { get; } = new SurfaceTexture ();

		public ISurfaceTextureListener SurfaceTextureListener { get; set; }

		public interface ISurfaceTextureListener
		{
			void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height);

			bool OnSurfaceTextureDestroyed (SurfaceTexture surface);
		}
	}
}

namespace Android.Widget
{
	public class TextView : View
	{
		public string Text { get; set; }
	}

	public class ImageView : View
	{
		/// <summary>Stand-in only: the drawable's resource id.</summary>
		public int ImageResource { get; private set; }

		public void SetImageResource (int resId)
		{
			ImageResource = resId;
		}
	}

	public class SeekBar : View
	{
		int progress;
		IOnSeekBarChangeListener listener;

		public int Max { get; set; } = 100;

		public int Progress
		{
			get { return progress; }
			set { SetProgress (value, false); }
		}

		/// <summary>Clamps to 0..Max, and tells the listener only of a change.</summary>
		internal void SetProgress (int value, bool fromUser)
		{
			value = Math.Clamp (value, 0, Max);
			if (value == progress)
				return;
			progress = value;
			listener?.OnProgressChanged (this, value, fromUser);
		}

		public void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l)
		{
			listener = l;
		}

		public interface IOnSeekBarChangeListener
		{
			void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser);
		}
	}

	public enum ToastLength
	{
		Short,
	}

	public class Toast
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast (text);
		}

		public void Show ()
		{
			Console.WriteLine ("toast: " + text);
		}
	}
}
