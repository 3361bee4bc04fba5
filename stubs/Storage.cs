// Stand-in for Mono.Android's storage and file calls (Android.OS.Environment, Java.IO,
// Android.Net.Uri): external storage is the folder that EXTERNAL_STORAGE names, by default
// sdcard in the current folder.
using System;

namespace Android.OS
{
	public static class Environment
	{
		public const string DirectoryPictures = "Pictures";

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			var root = System.Environment.GetEnvironmentVariable ("EXTERNAL_STORAGE") ?? "sdcard";
			return new Java.IO.File (System.IO.Path.GetFullPath (root), type);
		}
	}
}

namespace Android.Net
{
	public class Uri
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri FromFile (Java.IO.File file)
		{
			return new Uri ("file://" + file.Path);
		}

		public override string ToString ()
		{
			return text;
		}
	}
}

namespace Java.IO
{
	public class File
	{
		public static string Separator => "/";

		public File (string path)
		{
			Path = path;
		}

		public File (string parent, string child) : this (System.IO.Path.Combine (parent, child))
		{
		}

		public string Path { get; }

		public bool Exists ()
		{
			return System.IO.Path.Exists (Path);
		}

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			// When a folder on the path is a file, Directory.CreateDirectory throws here, whereas
			// Java's mkdirs returns false.
			System.IO.Directory.CreateDirectory (Path);
			return true;
		}

		public override string ToString ()
		{
			return Path;
		}
	}

	public class IOException : Exception
	{
	}
}
