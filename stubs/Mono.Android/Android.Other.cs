// Stand-in for Android's framework: the smaller namespaces that the app and AndroidLib use.
using System;

namespace Android
{
	public static class Resource
	{
		public static class Layout
		{
			public const int SimpleDropDownItem1Line = 17367050;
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
		public static void UpdateIdValues ()
		{
		}
	}
}

namespace Android.Text
{
	public class ClipboardManager
	{
		public string Text { get; set; }
	}
}

namespace Android.Util
{
	public enum LogPriority
	{
		Info = 4,
		Error = 6
	}

	// Writes log lines to standard error.
	public static class Log
	{
		public static int WriteLine (LogPriority priority, string tag, string msg)
		{
			Console.Error.WriteLine ("{0}/{1}: {2}", priority, tag, msg);
			return 0;
		}
	}
}

namespace Android.Graphics
{
	public enum TypefaceStyle
	{
		Normal,
		Bold
	}

	public class Typeface
	{
		public TypefaceStyle Style { get; }

		/// <summary>
		/// The path is ignored and no font file is read, so a missing font goes unnoticed; Android
		/// throws when the asset cannot be made into a typeface.
		/// </summary>
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path)
		{
			return new Typeface ();
		}
	}
}

namespace Java.Lang
{
	public class Exception : System.Exception
	{
	}
}

namespace Java.Util
{
	public interface IMap
	{
		bool ContainsKey (object key);
		object Get (object key);
		object Put (object key, object value);
	}

	public class Hashtable : System.Collections.Hashtable, IMap
	{
		public object Get (object key)
		{
			return this [key];
		}

		public object Put (object key, object value)
		{
			object previous = this [key];
			this [key] = value;
			return previous;
		}
	}
}
