/*
 * Drives ActivityMain through the stub framework the way a phone would. Each test starts the
 * activity with Instrumentation, types into the code field and clicks search, then reads the name,
 * address and contact TextViews. Toasts and dialogs write to Console.Out, which the constructor
 * redirects into _screen and Dispose restores, so their text can be asserted. The constructor also
 * deletes the database file, so Start has to create it again.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using RTO_Codes_India;
using Xunit;

namespace RTOCodes.Tests
{
	// ActivityMain as the phone starts it, each test from a fresh install: no RTO.db in the personal folder.
	public class ActivityMainTests : IDisposable
	{
		/// <summary>
		/// This is the file that Start is expected to create, and the one that the
		/// unreadable-database test overwrites beforehand.
		/// </summary>
		static readonly string DbFile = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "RTO.db");

		readonly TextWriter _stdout = Console.Out;
		readonly StringWriter _screen = new StringWriter ();

		public ActivityMainTests ()
		{
			File.Delete (DbFile);
			// _screen keeps everything written during the test, so later checks use EndsWith or
			// Contains to look past earlier messages.
			Console.SetOut (_screen);
		}

		public void Dispose ()
		{
			Console.SetOut (_stdout);
		}

		static ActivityMain Start ()
		{
			ActivityMain activity = new ActivityMain ();
			new Instrumentation ().CallActivityOnCreate (activity, null);
			return activity;
		}

		static string[] Search (ActivityMain activity, string code)
		{
			activity.FindViewById<AutoCompleteTextView> (Resource.Id.txtCid).Text = code;
			activity.FindViewById<Button> (Resource.Id.btnSearch).PerformClick ();
			// The result is always name, address and contact, in that order.
			return new[] { Resource.Id.tvName, Resource.Id.tvAddress, Resource.Id.tvContact }.Select (id => activity.FindViewById<TextView> (id).Text).ToArray ();
		}

		[Fact]
		public void StartCopiesTheDatabaseAndSuggestsItsCodes ()
		{
			AutoCompleteTextView code = Start ().FindViewById<AutoCompleteTextView> (Resource.Id.txtCid);

			Assert.True (File.Exists (DbFile));
			// Suggestions requires Text.Length >= Threshold, so this one-letter check passes only
			// if the activity lowered Threshold from the stub's default of 2; matching ignores
			// case, so "k" finds KA-01 and KA-03.
			Assert.Equal (12, code.Adapter.Count);
			code.Text = "k";
			Assert.Equal (new[] { "KA-01", "KA-03" }, code.Suggestions);
		}

		[Fact]
		public void StartWithAnUnreadableDatabaseShowsAnError ()
		{
			// The file already exists when Start runs, and the expected error shows that Start
			// reads it instead of copying a new database over it.
			File.WriteAllText (DbFile, "not a database");
			ActivityMain activity = Start ();

			// AlertDialog.Show prints "title: message", so the dialog title is "RTO Codes".
			Assert.Equal ("RTO Codes: Error loading data.", _screen.ToString ().Trim ());
			Assert.Equal (new[] { "", "", "" }, Search (activity, "MH-12"));
			Assert.EndsWith ("RTO code invalid or No data found.", _screen.ToString ().Trim ());
		}

		[Fact]
		public void SearchShowsTheOffice ()
		{
			ActivityMain activity = Start ();

			// The spaces around " MH-12 " show that the typed code is trimmed before the lookup,
			// and a missing contact shows as N/A.
			Assert.Equal (new[] { "Pune RTO", "Sangamwadi, Pune", "N/A" }, Search (activity, " MH-12 "));
			// RJ-14's address and contact are NULL in the database.
			Assert.Equal (new[] { "Jaipur RTO", "N/A", "N/A" }, Search (activity, "RJ-14"));
		}

		[Fact]
		public void SearchRefusesAnUnknownCodeAndAnEmptyField ()
		{
			ActivityMain activity = Start ();
			Search (activity, "MH-12");

			// Running a good search first shows that a failed search clears the fields left by the
			// earlier result.
			Assert.Equal (new[] { "", "", "" }, Search (activity, "XX-99"));
			Assert.Contains ("RTO code invalid or No data found.", _screen.ToString ());
			// A field holding only a space is treated as empty once it is trimmed.
			Search (activity, " ");
			Assert.EndsWith ("RTO Codes: Enter RTO Code.", _screen.ToString ().Trim ());
		}

		[Fact]
		public void CopyPutsTheLastDetailsFoundOnTheClipboard ()
		{
			ActivityMain activity = Start ();
			Menu menu = new Menu (activity);
			activity.OnCreateOptionsMenu (menu);
			// Single also checks that OnCreateOptionsMenu adds exactly one item.
			IMenuItem copy = menu.Items.Single ();
			ClipboardManager clipboard = (ClipboardManager)activity.GetSystemService (Context.ClipboardService);

			Assert.Equal ("Copy", copy.Title);
			Search (activity, "DL-01");
			Assert.True (activity.OnOptionsItemSelected (copy));
			// Each detail is followed by a blank line, and the text ends with one newline.
			Assert.Equal ("RTO Code = DL-01\n\nDelhi North RTO\n\nMall Road, Delhi\n\nContact No: N/A\n", clipboard.Text);
			Assert.EndsWith ("Details copied to clipboard.", _screen.ToString ().Trim ());
			Search (activity, "XX-99");
			// After the failed search there is nothing to copy, so a failed search also drops the
			// details of the previous one.
			activity.OnOptionsItemSelected (copy);
			Assert.EndsWith ("No details to copy.", _screen.ToString ().Trim ());
		}
	}
}
