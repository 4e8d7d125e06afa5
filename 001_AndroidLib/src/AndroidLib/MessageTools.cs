/*
 * Shared helpers for user messages and logging: a modal dialog titled with the current application
 * name, a long toast, and error or info log lines under one fixed tag.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AndroidLib
{
	public static class MessageTools
	{
		private static string _tag = "AC";
		private static string _appName = "Elrania Computers";

		/// <summary>
		/// This affects only dialogs shown afterwards, since ShowInfo reads the name on each call.
		/// </summary>
		public static void SetAppName (string s)
		{
			_appName = s;
		}

		public static void ShowInfo (Context context, string s)
		{
			using (AlertDialog.Builder builder = new AlertDialog.Builder (context)) {
				builder.SetMessage (s);
				builder.SetTitle (_appName);
				// The handler does nothing, so the button only closes the dialog.
				builder.SetNeutralButton ("OK", (sender, e) => {
				});
				using (AlertDialog alertDialog = builder.Create ()) {
					alertDialog.Show ();
				}
			}
		}

		public static void ShowToast (Context context, string s)
		{
			Toast.MakeText (context, s, ToastLength.Long).Show ();
		}

		public static void LogError (string s)
		{
			Log.WriteLine (LogPriority.Error, _tag, s);
		}

		public static void LogInfo (string s)
		{
			Log.WriteLine (LogPriority.Info, _tag, s);
		}
	}
}
