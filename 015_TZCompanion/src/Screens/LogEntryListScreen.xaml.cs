/*
 * Shows the upload service's log entries in a list and keeps that list in step with the service
 * while the page is visible. The constructor copies the service's current entries into an
 * observable collection bound to the list, and wires a tap on the clear label to a confirmed
 * clear. Change events are subscribed in OnAppearing and dropped in OnDisappearing, so changes
 * made while the page is hidden never reach the copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TZCompanion.Cells;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BradeZo.Globalization;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogEntryListScreen : ContentPage
    {
        private LogUploadService _LogUploadService;

        private ObservableCollection<LogEntry> _Entries;

        public LogEntryListScreen()
        {
            InitializeComponent();
            BackgroundImageSource = ImageSource.FromFile("Background.png");
            Title = ResourceStrings.LogReportHistory;

            Shell.SetTabBarIsVisible(this, false);
            
            _LogUploadService = TZCompanion.Instance.RootWorkItem.Services.Get<LogUploadService>();
            
            // The list holds a copy, so later changes in the service show here only through
            // EntriesChanged events.
            _Entries = new ObservableCollection<LogEntry>(_LogUploadService.Entries);
            LogEntryList.ItemsSource = _Entries;
            LogEntryList.ItemSelected += LogEntryList_ItemSelected;

            ClearListLabel.Text = ResourceStrings.ClearUploadedLogs;
            TapGestureRecognizer tapClearRecognizer = new TapGestureRecognizer();
            tapClearRecognizer.Command = new Command(ClearList);
            ClearListLabel.GestureRecognizers.Add(tapClearRecognizer);
        }

        private async void ClearList()
        {
            // Clears only after the user confirms; this page removes rows only when EntriesChanged
            // reports them.
            if (await this.DisplayAlert(ResourceStrings.ClearUploadedLogs, ResourceStrings.ClearUploadedLogsConfirmation, ResourceStrings.Ok, ResourceStrings.Cancel))
            {
                await _LogUploadService.ClearUploadedEntries();
            }
        }

        private void LogEntryList_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection at once leaves no highlighted row, so the same row can be
            // tapped again.
            LogEntryList.SelectedItem = null;
        }

        private void LogUploadService_EntriesChanged(object sender, LogEvent e)
        {
            foreach (var entry in e.Entries)
            {
                switch(e.LogEventType)
                {
                    case LogEventType.New:
                        // New entries go to the top of the list.
                        _Entries.Insert(0, entry);
                        break;
                    case LogEventType.Deleted:
                        // Remove matches by LogEntry equality; an entry not in the list is
                        // ignored.
                        _Entries.Remove(entry);
                        break;
                    case LogEventType.Modified:
                        int index = _Entries.IndexOf(entry);
                        // IndexOf returns -1 for an entry not held here, so an unknown modified
                        // entry is skipped rather than added.
                        if (index >= 0 && index < _Entries.Count)
                        {
                            _Entries[index] = entry;
                        }
                        break;
                }
            }
        }

        protected override void OnAppearing()
        {
            // The subscription lasts only while the page is shown and is paired with the removal
            // in OnDisappearing.
            _LogUploadService.EntriesChanged += LogUploadService_EntriesChanged;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            _LogUploadService.EntriesChanged -= LogUploadService_EntriesChanged;
            base.OnDisappearing();
        }
    }
}
