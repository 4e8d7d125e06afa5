// Stand-in for Android's framework: views and the options menu.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	public class View
	{
		public event EventHandler Click;

		public object WindowToken { get; }

		public bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		string Title { get; }
	}

	public interface IMenu
	{
		IMenuItem Add (int groupId, int itemId, int order, int titleRes);
	}

	// The options menu that the host hands to the activity.
	public class Menu : IMenu
	{
		readonly Context _context;

		public List<IMenuItem> Items { get; } = new List<IMenuItem> ();

		public Menu (Context context)
		{
			_context = context;
		}

		/// <summary>
		/// groupId and order are ignored, so items stay in the order they were added; Android sorts
		/// them by order.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, int titleRes)
		{
			IMenuItem item = new MenuItem (itemId, _context.GetString (titleRes));
			Items.Add (item);
			return item;
		}

		class MenuItem : IMenuItem
		{
			public int ItemId { get; }
			public string Title { get; }

			public MenuItem (int itemId, string title)
			{
				ItemId = itemId;
				Title = title;
			}
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags
	{
		None
	}

	// There is no soft keyboard to hide.
	public class InputMethodManager
	{
		public bool HideSoftInputFromWindow (object windowToken, HideSoftInputFlags flags)
		{
			return false;
		}
	}
}
