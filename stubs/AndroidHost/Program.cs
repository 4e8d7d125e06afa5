// Stand-in for the phone: starts ActivityMain, then hands it what the user types on standard input.
using System;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using RTO_Codes_India;

namespace AndroidHost
{
	static class Program
	{
		static void Main ()
		{
			ActivityMain activity = new ActivityMain ();
			new Instrumentation ().CallActivityOnCreate (activity, null);
			Console.WriteLine (((ActivityAttribute)Attribute.GetCustomAttribute (typeof (ActivityMain), typeof (ActivityAttribute))).Label);
			Menu menu = new Menu (activity);
			activity.OnCreateOptionsMenu (menu);
			foreach (IMenuItem item in menu.Items)
				Console.WriteLine ("Menu: " + item.Title);

			AutoCompleteTextView code = activity.FindViewById<AutoCompleteTextView> (Resource.Id.txtCid);
			string line;
			while ((line = Console.ReadLine ()) != null) {
				if (line.StartsWith ("menu ")) {
					activity.OnOptionsItemSelected (menu.Items.Find (item => item.Title == line.Substring (5)));
					Console.WriteLine ("Clipboard: " + ((ClipboardManager)activity.GetSystemService (Context.ClipboardService)).Text);
					continue;
				}
				code.Text = line;
				Console.WriteLine ("Suggestions: " + string.Join (", ", code.Suggestions));
				activity.FindViewById<Button> (Resource.Id.btnSearch).PerformClick ();
				Console.WriteLine ("Name: " + activity.FindViewById<TextView> (Resource.Id.tvName).Text);
				Console.WriteLine ("Address: " + activity.FindViewById<TextView> (Resource.Id.tvAddress).Text);
				Console.WriteLine ("Contact: " + activity.FindViewById<TextView> (Resource.Id.tvContact).Text);
			}
		}
	}
}
