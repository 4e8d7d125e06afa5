// Stand-in for Android's framework: activities, dialogs and the application context.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		readonly Dictionary<string, View> _views = new Dictionary<string, View> ();

		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		// Creates the views that the layout file declares with an id.
		public void SetContentView (int layoutResID)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			_views.Clear ();
			// Android inflates a compiled layout, but this stub reads the .axml file from the
			// Resources folder beside the program on each call, and an element whose name has no
			// matching Android.Widget type becomes a plain View.
			foreach (XElement element in XDocument.Load (ResourceFile ("layout", ResourceName ("Layout", layoutResID) + ".axml")).Root.DescendantsAndSelf ()) {
				string id = (string)element.Attribute (android + "id");
				if (id == null)
					continue;
				View view = (View)Activator.CreateInstance (typeof (View).Assembly.GetType ("Android.Widget." + element.Name.LocalName) ?? typeof (View));
				if (view is Android.Widget.TextView)
					((Android.Widget.TextView)view).Text = (string)element.Attribute (android + "text") ?? "";
				_views [id.Substring (id.IndexOf ('/') + 1)] = view;
			}
		}

		public T FindViewById<T> (int id) where T : View
		{
			View view;
			_views.TryGetValue (ResourceName ("Id", id) ?? "", out view);
			return view as T;
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu)
		{
			return true;
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			return false;
		}
	}

	public class Instrumentation
	{
		public void CallActivityOnCreate (Activity activity, Bundle icicle)
		{
			activity.OnCreate (icicle);
		}
	}

	public static class Application
	{
		public static Context Context { get; } = new Context ();
	}

	// Shows the dialog by writing its title and message to standard output.
	public class AlertDialog : IDisposable
	{
		string _title, _message;

		public void Show ()
		{
			Console.WriteLine ("{0}: {1}", _title, _message);
		}

		public void Dispose ()
		{
		}

		public class Builder : IDisposable
		{
			readonly AlertDialog _dialog = new AlertDialog ();

			public Builder (Context context)
			{
			}

			public Builder SetTitle (string title)
			{
				_dialog._title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				_dialog._message = message;
				return this;
			}

			/// <summary>
			/// The text and handler are ignored, so the dialog gets no button; Android adds a
			/// neutral button that calls the handler.
			/// </summary>
			public Builder SetNeutralButton (string text, EventHandler handler)
			{
				return this;
			}

			public AlertDialog Create ()
			{
				return _dialog;
			}

			public void Dispose ()
			{
			}
		}
	}
}
