// Stand-in for Android's framework: the context, its resources, assets and services.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Content
{
	public class Context
	{
		public const string ClipboardService = "clipboard";
		public const string InputMethodService = "input_method";

		static readonly Android.Text.ClipboardManager _clipboard = new Android.Text.ClipboardManager ();

		public AssetManager Assets { get; } = new AssetManager ();

		public object GetSystemService (string name)
		{
			switch (name) {
			case ClipboardService:
				return _clipboard;
			case InputMethodService:
				return new Android.Views.InputMethods.InputMethodManager ();
			}
			return null;
		}

		public string GetString (int resId)
		{
			string name = ResourceName ("String", resId);
			// Android throws Resources.NotFoundException for an unknown id, but here First throws
			// InvalidOperationException, and Strings.xml is read again on every call.
			return XDocument.Load (ResourceFile ("values", "Strings.xml")).Root.Elements ("string").First (e => (string)e.Attribute ("name") == name).Value;
		}

		// The name that the app's Resource class gives to an id of this kind (Layout, Id, String).
		internal string ResourceName (string kind, int id)
		{
			Type type = GetType ().Assembly.GetTypes ().First (t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
			return type.GetFields ().Where (f => f.IsLiteral && (int)f.GetRawConstantValue () == id).Select (f => f.Name).FirstOrDefault ();
		}

		internal static string ResourceFile (string folder, string name)
		{
			return Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "Resources", folder, name);
		}
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "Assets", fileName));
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1
	}
}
