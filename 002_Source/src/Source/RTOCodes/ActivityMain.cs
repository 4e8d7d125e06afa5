/*
 * Looks up a code typed into an auto-complete box and shows the matching record's name, address
 * and contact number. OnCreate wires the search button and calls LoadData, which copies the
 * database asset and reads table "Data" into _dataTable. It also builds _list from the Code column
 * in row order, so a position in _list is also a row index. The search handler fills the text
 * views and keeps a formatted summary in _details, which the Copy menu item puts on the clipboard.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Text;
using AndroidLib;

namespace RTO_Codes_India
{
    [Activity(Label = "RTO Codes - India", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ActivityMain : Activity
    {
        AutoCompleteTextView txtCode;

        DataTable _dataTable;
        /// <summary>
        /// Codes in the same order as _dataTable.Rows; stays null if loading fails, which makes
        /// every search take the not-found path.
        /// </summary>
        List<string> _list;

        /// <summary>
        /// Empty means there is nothing to copy; a successful search sets it and a failed one
        /// clears it.
        /// </summary>
        String _details = "";
        readonly string RTO_DB = "RTO.db";

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.ActivityMain);
            MessageTools.SetAppName("RTO Codes");

            txtCode = FindViewById<AutoCompleteTextView>(Resource.Id.txtCid);
            // A threshold of 1 shows suggestions as soon as one character is typed.
            txtCode.Threshold = 1;
            Button btnSearch = FindViewById<Button>(Resource.Id.btnSearch);
            btnSearch.Click += new EventHandler(btnSearch_Click);

            LoadData();
        }

        private void LoadData()
        {
            // This will copy the loaded Assets to App Data folder.
            AssetTools.CopyDatabaseFile(RTO_DB, false);
            try
            {
                String dbFilePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), RTO_DB);
                // The path must point to the same Personal folder that the asset copy above writes
                // into.
                if (SQLiteTools.GetDataTable(dbFilePath, "Data", out _dataTable) == true)
                {
                    _list = new List<string>(_dataTable.Rows.Count);
                    foreach (DataRow dataRow in _dataTable.Rows)
                    {
                        // The cast requires each Code value to be a string.
                        _list.Add((String)dataRow["Code"]);
                    }

                    txtCode.BeginBatchEdit();
                    txtCode.Adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleDropDownItem1Line, _list);
                    txtCode.EndBatchEdit();
                }
                else
                {
                    MessageTools.ShowInfo(this, "Error loading data.");
                }
            }
            catch (Java.Lang.Exception e)
            {
                MessageTools.LogInfo(e.Message);
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // CopyID serves as both item id and sort order; OnOptionsItemSelected matches on it.
            menu.Add(0, (int)AppMenuID.CopyID, (int)AppMenuID.CopyID, Resource.String.copyString);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case (int)AppMenuID.CopyID:
                    if (!String.IsNullOrEmpty(_details))
                    {
                        ClipboardManager ClipMgr = (ClipboardManager)GetSystemService(Android.Content.Context.ClipboardService);
                        ClipMgr.Text = _details;
                        MessageTools.ShowToast(this, "Details copied to clipboard.");
                    }
                    else
                    {
                        MessageTools.ShowToast(this, "No details to copy.");
                    }
                    // The item counts as handled even when there was nothing to copy.
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtCode.Text))
            {
                MessageTools.ShowInfo(this, "Enter RTO Code.");
                return;
            }

            // Hides soft keyboard....
            InputMethodManager imm = (InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(txtCode.WindowToken, HideSoftInputFlags.None);

            String strCode = txtCode.Text.Trim();
            // The match is exact and case-sensitive after trimming, and duplicates resolve to the
            // first occurrence. For example, if "AB1" is at position 3 in _list, row 3 is read.
            int index = _list == null ? -1 : _list.IndexOf(strCode);
            if (index != -1)
            {
                DataRow dataRow = _dataTable.Rows[index];

                String name, address, contact;
                name = dataRow["Name"] as String;
                address = dataRow["Address"] as String;
                contact = dataRow["Contact_Number"] as String;

                // Blank address and contact show "N/A", but the name is shown as stored.
                if (String.IsNullOrWhiteSpace(address))
                {
                    address = "N/A";
                }

                if (String.IsNullOrWhiteSpace(contact))
                {
                    contact = "N/A";
                }

                FindViewById<TextView>(Resource.Id.tvName).Text = name;
                FindViewById<TextView>(Resource.Id.tvAddress).Text = address;
                FindViewById<TextView>(Resource.Id.tvContact).Text = contact;
                // The summary puts a blank line between the code, name, address and "Contact No:"
                // line, so Copy reproduces what is on screen.
                _details = String.Format("RTO Code = {0}\n\n{1}\n\n{2}\n\nContact No: {3}\n", strCode, name, address, contact);
            }
            else
            {
                // Clears the views and _details so stale results from a previous search are
                // neither shown nor copied.
                MessageTools.ShowInfo(this, "RTO code invalid or No data found.");
                FindViewById<TextView>(Resource.Id.tvName).Text = "";
                FindViewById<TextView>(Resource.Id.tvAddress).Text = "";
                FindViewById<TextView>(Resource.Id.tvContact).Text = "";
                _details = "";
            }
        }
    }
}
