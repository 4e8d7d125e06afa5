/*
 * Picks and caches typefaces loaded from font files in the app assets. A style key, Light or Bold,
 * maps to a font path, and each key's typeface is created once and then reused from a cache. The
 * overload that takes an existing typeface maps its style onto one of the two keys.
 */
using Android.Content;
using Android.Graphics;
using Java.Lang;
using Java.Util;

namespace AndroidLib
{
	public static class Roboto
	{
		public static string LIGHT = "Light";
		public static string BOLD = "Bold";

		private static readonly string FONT_ROBOTO_REGULAR = "fonts/Roboto-Regular.ttf";
		private static readonly string FONT_ROBOTO_CONDENSED_REGULAR = "fonts/RobotoCondensed-Regular.ttf";

		private static IMap _fontMap = new Hashtable ();
		private static IMap _typefaceCache = new Hashtable ();

		static Roboto ()
		{
			_fontMap.Put (LIGHT, FONT_ROBOTO_REGULAR);
			_fontMap.Put (BOLD, FONT_ROBOTO_CONDENSED_REGULAR);
		}

		/// <summary>
		/// On a cache miss the font loads from the path stored in _fontMap, and later calls for the
		/// same key return the stored object.
		/// </summary>
		private static Typeface GetTypeface (Context context, string fontType)
		{
			if (!_typefaceCache.ContainsKey (fontType)) {
				string fileName = (string)_fontMap.Get (fontType);
				_typefaceCache.Put (fontType, Typeface.CreateFromAsset (context.Assets, fileName));
			}
			return (Typeface)_typefaceCache.Get (fontType);
		}

		private static Typeface GetTypeface (Context context, Typeface originalTypeface)
		{
			// Light is the default, so a null typeface or any style other than Bold, such as
			// Italic or BoldItalic, gets the regular font file.
			string fontType = LIGHT;

			if (null != originalTypeface) {
				switch (originalTypeface.Style) {
				case TypefaceStyle.Bold:
					fontType = BOLD;
					break;
				}
			}
			return GetTypeface (context, fontType);
		}
	}
}
