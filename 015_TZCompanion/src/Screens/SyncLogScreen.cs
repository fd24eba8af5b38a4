/*
 * Shows recent LAN and cloud synchronization events in a list, with switches that filter by event
 * type and toggle verbose logging, and a label that clears the log. The list is backed by a
 * page-owned observable collection. UpdateSyncLog merges logger changes into it one row at a time,
 * while RebuildSyncLog replaces it whenever a filter switch changes. Both read through
 * GetSynchronizationEvents, which turns the switch states into a logger query, and both post their
 * work to the UI thread.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using BradeZo.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.DataSynchronization;
using Xamarin.Forms;

using TZCompanion.Cells;
using TZCompanion.Services;

namespace TZCompanion.Screens
{
    public class SyncLogScreen : ContentPage
    {
        private SynchronizationEventLogger _SynchronizationEventLogger;
        private UserObjectSettings _UserObjectSettings;
        private ListView _SyncLog;
        private Switch _LocalEventsSwitch;
        private Switch _CloudEventsSwitch;
        private Switch _VerboseLoggingSwitch;
        private Label _ClearSyncLogLabel;

        // Keep track of individual sync events on our own so we can implement nice insert/delete animations
        private ObservableCollection<SynchronizationEvent> _SyncEvents;

        public SyncLogScreen()
        {
            Title = ResourceStrings.SyncLog;
            BackgroundImageSource = "Background.png";
            Shell.SetTabBarIsVisible(this, false);

            // Both services come from the application's root work item. The page listens to them
            // only between OnAppearing and OnDisappearing.
            _SynchronizationEventLogger = TZCompanion.Instance.RootWorkItem.Services.Get<SynchronizationEventLogger>();
            _UserObjectSettings = TZCompanion.Instance.RootWorkItem.Services.Get<UserObjectSettings>();

            var scrollView = new StackLayout { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Transparent, Padding = 10 };
            Content = scrollView;

            _SyncEvents = new ObservableCollection<SynchronizationEvent>();

            // ItemsSource starts as the field's collection, which RebuildSyncLog later replaces
            // and reassigns.
            _SyncLog = new ListView
            {
                ItemTemplate = new DataTemplate(typeof(SyncLogCell)),
                RowHeight = SyncLogCell.RowHeight,
                BackgroundColor = Color.Transparent,
                HasUnevenRows = false,
                ItemsSource = _SyncEvents,
            };
            _SyncLog.ItemTapped += SyncLog_ItemTappedAsync;

            scrollView.Children.Add(_SyncLog);


            var frameLayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.FillAndExpand };
            var frame = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                Content = frameLayout,
                Margin = 0,
                Padding = 10,
            };
            scrollView.Children.Add(frame);

            frameLayout.Children.Add(new Label { Text = ResourceStrings.LanEvents, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), TextColor = Color.Black });
            // Both type switches start on, so the first load asks the logger for every type.
            _LocalEventsSwitch = new Switch { IsToggled = true };
            _LocalEventsSwitch.Toggled += RebuildSyncLog;
            frameLayout.Children.Add(_LocalEventsSwitch);

            frameLayout.Children.Add(new Label { Text = ResourceStrings.CloudEvents, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), TextColor = Color.Black });
            _CloudEventsSwitch = new Switch { IsToggled = true };
            _CloudEventsSwitch.Toggled += RebuildSyncLog;
            frameLayout.Children.Add(_CloudEventsSwitch);

            frameLayout.Children.Add(new Label { Text = ResourceStrings.Verbose, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), TextColor = Color.Black });
            // Starts from the stored setting so the switch matches it.
            _VerboseLoggingSwitch = new Switch {  IsToggled = _UserObjectSettings.EnableVerboseCloudAndLanSyncLogging };
            _VerboseLoggingSwitch.Toggled += VerboseLoggingSwitch_Toggled;
            frameLayout.Children.Add(_VerboseLoggingSwitch);

            _ClearSyncLogLabel = new Label { Text = ResourceStrings.ClearSyncLog, TextColor = Color.DodgerBlue, HorizontalTextAlignment = TextAlignment.Center, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };
            var tap = new TapGestureRecognizer { Command = new Command(ClearSyncLog) };
            _ClearSyncLogLabel.GestureRecognizers.Add(tap);
            scrollView.Children.Add(_ClearSyncLogLabel);

            // This is the initial fill. Afterwards the list changes only through logger events,
            // settings changes or the switches.
            UpdateSyncLog();
        }

        /// <summary>
        /// Asks for confirmation first, then clears both cloud and LAN events in the logger. The
        /// list itself is not touched here, so it changes only when the logger raises
        /// RecentEventsChanged or a switch is toggled.
        /// </summary>
        private async void ClearSyncLog()
        {
            if (await DisplayAlert(ResourceStrings.ClearSyncLog, ResourceStrings.ClearSyncLogConfirmation, ResourceStrings.Ok, ResourceStrings.Cancel))
            {
                _SynchronizationEventLogger.ClearCloudEvents();
                _SynchronizationEventLogger.ClearLanEvents();
            }
        }

        /// <summary>
        /// Only stores the setting. A list refresh comes through UserObjectSettings_PropertyChanged
        /// if the settings object reports the change while the page is visible.
        /// </summary>
        private void VerboseLoggingSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            _UserObjectSettings.EnableVerboseCloudAndLanSyncLogging = _VerboseLoggingSwitch.IsToggled;
        }

        /// <summary>
        /// Uses the incremental merge, so new rows are inserted instead of the whole list being
        /// reset.
        /// </summary>
        private void SynchronizationEventLogger_RecentEventsChanged(object sender, EventArgs e)
        {
            UpdateSyncLog();
        }

        private void UserObjectSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(UserObjectSettings.EnableVerboseCloudAndLanSyncLogging))
            {
                // UserObjectSettings.EnableVerboseCloudAndLanSyncLogging will not be true unless the setting was done
                // BEFORE the SynchronizationEventLogger was instantiated so it was never cached.
                // We now need to make SynchronizationEventLogger retrieve new events from the database to get the new verbose events
                // Do this by simply rebuilding the cache of current events.
                RebuildSyncLog(this, null);
            }
        }
            
        /// <summary>
        /// Shows one event's time stamp, type and description in an alert, plus the exception
        /// message when there is one.
        /// </summary>
        private async void SyncLog_ItemTappedAsync(object sender, ItemTappedEventArgs e)
        {
            _SyncLog.SelectedItem = null; // This is so we can get more item tap events on the same item!

            if (e.Item is SynchronizationEvent info)
            {
                StringBuilder logText = new StringBuilder();
                logText.AppendLine($"{ResourceStrings.TimeStamp}: {ShortDateShortTimeDynamicFormatTypeConverter.Instance.ConvertToString(info.TimeStamp)}");
                logText.AppendLine($"{ResourceStrings.EventType}: {info.SynchronizationType.ToString()}");
                logText.AppendLine($"{ResourceStrings.Description}: {info.Description}");
                if (info.Exception != null)
                {
                    logText.AppendLine($"{ResourceStrings.Exception}: {info.Exception.Message}");
                }

                await DisplayAlert(ResourceStrings.Event, logText.ToString(), ResourceStrings.Ok);
            }
        }


        private void UpdateSyncLog()
        {
            SuperTasker.PostOnUIThread( () =>
            {
                // Null from GetSynchronizationEvents, when both switches are off, becomes an empty
                // list, so the removal pass below empties the page.
                var currentSyncEvents = GetSynchronizationEvents() ?? new List<SynchronizationEvent>();

                // Add items that are in logger but aren't already in our observable list
                foreach (var synchronizationEvent in currentSyncEvents.Except(_SyncEvents).OrderBy(e => e.TimeStamp).ToList())
                {
                    _SyncEvents.Insert(0, synchronizationEvent);
                }

                // Delete items from our observable list that are no longer in the logger
                foreach (var synchronizationEvent in _SyncEvents.Except(currentSyncEvents).ToList())
                {
                    // ToList snapshots the difference first, because removing items while lazily
                    // enumerating Except over the same collection would throw.
                    _SyncEvents.Remove(synchronizationEvent);
                }
            });
        }

        // Each time the the user changes the toggle switches, we want to completely rebuild the observable collection so we can have the animations work right
        private void RebuildSyncLog(object sender, ToggledEventArgs e)
        {
            // Both filter switches call this. Its arguments are ignored, which lets
            // UserObjectSettings_PropertyChanged call it with null.
            SuperTasker.PostOnUIThread(() =>
            {
                var currentSyncEvents = GetSynchronizationEvents();
                if (currentSyncEvents != null)
                {
                    // A new collection keeps the logger's order. Later merges in UpdateSyncLog
                    // operate on this new field value.
                    _SyncEvents = new ObservableCollection<SynchronizationEvent>(currentSyncEvents);
                }
                else
                {
                    _SyncEvents = new ObservableCollection<SynchronizationEvent>();
                }
                // Clearing ItemsSource before assigning the replacement makes the ListView drop
                // its old rows and bind to the new collection.
                _SyncLog.ItemsSource = null;
                _SyncLog.ItemsSource = _SyncEvents;
            });
        }

        /// <summary>
        /// Maps the two switches to a logger filter. Both on passes null to get all types, one on
        /// passes Cloud or Local, and both off returns null without querying the logger.
        /// </summary>
        private IReadOnlyList<SynchronizationEvent> GetSynchronizationEvents()
        {
            IReadOnlyList<SynchronizationEvent> currentSyncEvents;
            if (_CloudEventsSwitch.IsToggled && _LocalEventsSwitch.IsToggled)
            {
                currentSyncEvents = _SynchronizationEventLogger.GetRecentEvents(null);
            }
            else if (_CloudEventsSwitch.IsToggled)
            {
                currentSyncEvents = _SynchronizationEventLogger.GetRecentEvents(SynchronizationType.Cloud);
            }
            else if (_LocalEventsSwitch.IsToggled)
            {
                currentSyncEvents = _SynchronizationEventLogger.GetRecentEvents(SynchronizationType.Local);
            }
            else
            {
                currentSyncEvents = null;
            }

            return currentSyncEvents;
        }


        /// <summary>
        /// Events logged while the page is hidden show up only at the next logger event or switch
        /// change, because appearing does not refresh the list by itself.
        /// </summary>
        protected override void OnAppearing()
        {
            _UserObjectSettings.PropertyChanged += UserObjectSettings_PropertyChanged;
            _SynchronizationEventLogger.RecentEventsChanged += SynchronizationEventLogger_RecentEventsChanged;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            _UserObjectSettings.PropertyChanged -= UserObjectSettings_PropertyChanged;
            _SynchronizationEventLogger.RecentEventsChanged -= SynchronizationEventLogger_RecentEventsChanged;
            base.OnDisappearing();
        }
    }

}
