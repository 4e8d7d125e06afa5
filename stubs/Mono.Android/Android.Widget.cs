// Stand-in for Android's framework: the widgets, adapter and toast.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		public string Text { get; set; } = "";

		public void BeginBatchEdit ()
		{
		}

		public void EndBatchEdit ()
		{
		}
	}

	public class Button : TextView
	{
	}

	public class AutoCompleteTextView : TextView
	{
		public int Threshold { get; set; } = 2;
		public ArrayAdapter Adapter { get; set; }

		// The adapter's items that start with the text, once Threshold characters are typed.
		public List<string> Suggestions {
			get {
				List<string> suggestions = new List<string> ();
				if (Adapter != null && Text.Length >= Threshold) {
					for (int i = 0; i < Adapter.Count; i++) {
						string item = Adapter.GetItem (i).ToString ();
						// Only the item's start matches here; Android's ArrayAdapter also matches
						// the start of any later word.
						if (item.StartsWith (Text, StringComparison.OrdinalIgnoreCase))
							suggestions.Add (item);
					}
				}
				return suggestions;
			}
		}
	}

	public class ArrayAdapter
	{
		readonly IList _objects;

		public ArrayAdapter (Context context, int textViewResourceId, IList objects)
		{
			_objects = objects;
		}

		public int Count {
			get { return _objects.Count; }
		}

		public object GetItem (int position)
		{
			return _objects [position];
		}
	}

	public enum ToastLength
	{
		Short,
		Long
	}

	// Shows the toast by writing its text to standard output.
	public class Toast
	{
		string _text;

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast { _text = text };
		}

		public void Show ()
		{
			Console.WriteLine (_text);
		}
	}
}
