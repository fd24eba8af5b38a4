/*
 * Drives the home page: it shows either catch marks or photo marks from the user-object API in one
 * sorted list, or a guide layout when neither kind is shown, and offers buttons to log a catch or
 * add a photo at the current position. The constructor takes its services from the root work item,
 * subscribes to object, large-data and unit-setting changes, chooses the first list type that has
 * marks, and registers an idle client that refreshes the sync icons and the position label.
 * SwitchUserObjectList rebuilds the shared _UserObjects collection in sort order, and change
 * events then patch it in place, with AddObjectToUserObjectList using a binary search to find
 * where a new object goes. Most UI work is posted to the UI thread through SuperTasker, and the
 * _Navigating flag stops taps from starting overlapping navigations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.UserObject.Repository;
using TZCompanion.Cells;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeScreen
        : ContentPage
    {
        /// <summary>
        /// Which kind of mark the list shows. None means the list is empty and the user guide
        /// layout is visible instead.
        /// </summary>
        private enum ListType
        {
            None,
            Catches,
            Photos
        }

        /// <summary>
        /// Ordering used both for full rebuilds in OrderByCurrentSortType and for single inserts in
        /// AddObjectToUserObjectList, so the two must agree on direction for inserts to land in the
        /// right place.
        /// </summary>
        private enum SortType
        {
            None,
            Name,
            Date
        }

        /// <summary>
        /// All services below are resolved once in the constructor and are not replaced afterwards.
        /// </summary>
        private IUserObjectApi _UserObjectApi;
        private IIdleService _IdleService;
        private DataSyncService _DataSyncService;
        private UnitSettings _UnitSettings;
        private SynchronizationEventLogger _SynchronizationEventLogger;
        private IUserObjectDatabaseAccess _UserObjectDatabaseAccess;

        /// <summary>
        /// Set to Date in the constructor, and nothing here writes it again.
        /// </summary>
        private SortType _CurrentSortType;
        /// <summary>
        /// When false, Date order is newest first; when true, it reverses the direction used by
        /// both the LINQ ordering and the comparers.
        /// </summary>
        private bool _CounterSort;

        /// <summary>
        /// Set while a click or tap handler is awaiting a dialog or page push. Handlers that find
        /// it set return at once, so a double tap cannot push two pages.
        /// </summary>
        private bool _Navigating;

        /// <summary>
        /// Replaced with a new collection on every list switch, so code must not keep a reference
        /// to an older instance.
        /// </summary>
        private ObservableCollection<IUserObject> _UserObjects;
        /// <summary>
        /// Written before the UI-thread rebuild in SwitchUserObjectList runs, so change handlers
        /// already see the new type while the old collection is still bound.
        /// </summary>
        private ListType _ActiveListType;

        /// <summary>
        /// Created in InitializeButtonsAndLabels and added to or removed from the toolbar by
        /// UpdateLocation as synchronization starts and stops.
        /// </summary>
        private ToolbarItem _LanSyncIcon, _CloudSyncIcon;

        public HomeScreen()
        {
            this.InitializeComponent();

            this.Title = ResourceStrings.Home;

            this.BackgroundImageSource = "Background.png";

            _CurrentSortType = SortType.Date;
            _CounterSort = false;

            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
            _IdleService = TZCompanion.Instance.RootWorkItem.Services.Get<IIdleService>();
            _DataSyncService = TZCompanion.Instance.RootWorkItem.Services.Get<DataSyncService>();
            _UnitSettings = TZCompanion.Instance.RootWorkItem.Services.Get<UnitSettings>();
            _SynchronizationEventLogger = TZCompanion.Instance.RootWorkItem.Services.Get<SynchronizationEventLogger>();
            _UserObjectDatabaseAccess = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectDatabaseAccess>();

            _UserObjectApi.Changed += UserObjectApi_Changed;
            _UserObjectApi.LargeDataChanged += UserObjectApi_LargeDataChanged;
            _UnitSettings.PropertyChanged += UnitSettings_PropertyChanged;

            // Catches take priority: with both kinds present the page opens on catches, and with
            // neither it opens on the user guide.
            if (_UserObjectApi.CatchMarks.Any())
            {
                this.SwitchUserObjectList(ListType.Catches);
            }
            else if (_UserObjectApi.PhotoMarks.Any())
            {
                this.SwitchUserObjectList(ListType.Photos);
            }
            else
            {
                this.SwitchUserObjectList(ListType.None);
            }

            // Creates the sync toolbar icons, so it must run before the idle client below is
            // registered, because UpdateLocation uses them.
            this.InitializeButtonsAndLabels();

            _IdleService.AddTimeStampedClient(this.UpdateLocation, "MainScreenDetail_UpdateLocation");

            // Runs off the UI thread, so the constructor returns without waiting for the delayed
            // status check.
            Task.Run(this.CheckStartupStatusesAsync);
        }

        /// <summary>
        /// Waits five seconds after startup so the data sync service has time to start its UDP
        /// client, then reports only an Error status. The alert is posted to the UI thread because
        /// this method runs on a pool thread.
        /// </summary>
        private async Task CheckStartupStatusesAsync()
        {
            await Task.Delay(5000);

            if (_DataSyncService.UdpStatus == UdpStatus.Error)
            {
                await SuperTasker.PostOnUIThreadAsync(async () =>
                {
                    await this.DisplayAlert(ResourceStrings.Error, ResourceStrings.ErrorStartingUdpClient, ResourceStrings.Ok);
                });
            }
        }

        /// <summary>
        /// Idle-service callback. The sync icons are updated on every call, while the position
        /// label and button state are updated at most once per elapsed second.
        /// </summary>
        private void UpdateLocation(object sender, TimeStampedEventEventArgs e)
        {
            SuperTasker.PostOnUIThread(() =>
            {
                // The Contains check keeps an icon from being added twice while synchronization
                // continues across several calls.
                if (_SynchronizationEventLogger.LanSynchronizing && !this.ToolbarItems.Contains(_LanSyncIcon))
                {
                    ToolbarItems.Add(_LanSyncIcon);
                }
                else if (!_SynchronizationEventLogger.LanSynchronizing)
                {
                    ToolbarItems.Remove(_LanSyncIcon);
                }

                if (_SynchronizationEventLogger.CloudSynchronizing && !this.ToolbarItems.Contains(_CloudSyncIcon))
                {
                    ToolbarItems.Add(_CloudSyncIcon);
                }
                else if (!_SynchronizationEventLogger.CloudSynchronizing)
                {
                    ToolbarItems.Remove(_CloudSyncIcon);
                }
            });

            // Resetting the timestamp starts the next one-second window, so calls that arrive
            // sooner only update the icons.
            if (e.ElapsedTimeInMs > 1000)
            {
                e.Reset();

                if (!_DataSyncService.CurrentPosition.IsEmpty)
                {
                    // The converter returns the position as a string array whose first two entries
                    // fill the label.
                    string[] p = (string[])PositionDynamicFormatTypeConverter.Instance.ConvertTo(_DataSyncService.CurrentPosition, typeof(string[]));
                    this.SetPositionLabelText(string.Format("{0}: {1}/{2}", ResourceStrings.CurrentPosition, p[0], p[1]));
                    // The catch and photo buttons are enabled only while a position is known,
                    // which matches the checks in the click handlers.
                    this.SetCatchAndPhotoButtons(true);
                }
                else if (_DataSyncService.LocationStatus == LocationStatus.NoPermissions)
                {
                    this.SetCatchAndPhotoButtons(false);
                    this.SetPositionLabelText(ResourceStrings.LocationPermissionNotGranted);
                }
                else
                {
                    this.SetCatchAndPhotoButtons(false);
                    this.SetPositionLabelText(ResourceStrings.LocationNotDetected);
                }
            }
        }

        /// <summary>
        /// Sets the texts, images and click handlers of the list, both button pairs and the two
        /// toggle labels. The guide frames and the list frames share the same handlers.
        /// </summary>
        private void InitializeButtonsAndLabels()
        {
            this.WelcomeLabel.Text = ResourceStrings.Welcome;
            this.UserGuideLabel.Text = ResourceStrings.NoCatches;
            this.CatchPhotoList.ItemsSource = _UserObjects;

            this.CatchPhotoList.ItemTapped += this.CatchPhotoList_ItemTapped;

            this.LogCatchFrame.TextLabel.Text = ResourceStrings.LogCatch;
            this.LogCatchFrame.Image.Source = "fish_yellow.png";
            this.LogCatchFrame.Clicked += this.CatchButton_ClickedAsync;

            this.AddPhotoFrame.TextLabel.Text = ResourceStrings.AddPhoto;
            this.AddPhotoFrame.Image.Source = "photo.png";
            this.AddPhotoFrame.Clicked += this.PhotoButton_ClickedAsync;

            this.UserGuideCatchFrame.TextLabel.Text = ResourceStrings.LogCatch;
            this.UserGuideCatchFrame.Image.Source = "fish_yellow.png";
            this.UserGuideCatchFrame.Clicked += this.CatchButton_ClickedAsync;

            this.UserGuidePhotoFrame.TextLabel.Text = ResourceStrings.AddPhoto;
            this.UserGuidePhotoFrame.Image.Source = "photo.png";
            this.UserGuidePhotoFrame.Clicked += this.PhotoButton_ClickedAsync;

            this.ToggleCatchesLabelButton.Text = ResourceStrings.Catches.ToUpperInvariant();
            TapGestureRecognizer toggleCatchesButtonTap = new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // Tapping the toggle of the list already shown does nothing, so the collection
                    // is not rebuilt needlessly.
                    if (_ActiveListType != ListType.Catches)
                    {
                        this.SwitchUserObjectList(ListType.Catches);
                    }
                })
            };
            this.ToggleCatchesLabelButton.GestureRecognizers.Add(toggleCatchesButtonTap);

            this.TogglePhotosLabelButton.Text = ResourceStrings.Photos.ToUpperInvariant();
            TapGestureRecognizer togglePhotosButtonTap = new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    if (_ActiveListType != ListType.Photos)
                    {
                        this.SwitchUserObjectList(ListType.Photos);
                    }
                })
            };
            this.TogglePhotosLabelButton.GestureRecognizers.Add(togglePhotosButtonTap);

            _LanSyncIcon = new ToolbarItem()
            {
                IconImageSource = "local_sync.png"
            };

            _CloudSyncIcon = new ToolbarItem()
            {
                IconImageSource = "cloud_sync.png"
            };
        }

        /// <summary>
        /// Used in pairs with SetLabelButtonInactive so that exactly one toggle label looks
        /// selected.
        /// </summary>
        private void SetLabelButtonActive(Label buttonLabel)
        {
            buttonLabel.BackgroundColor = Color.DodgerBlue;
            buttonLabel.TextColor = Color.White;
        }

        private void SetLabelButtonInactive(Label buttonLabel)
        {
            buttonLabel.BackgroundColor = Color.FromHex("#002b5a");
            buttonLabel.TextColor = Color.FromHex("#4a7eb6");
        }

        /// <summary>
        /// Posted to the UI thread because UpdateLocation calls it from the idle-service thread.
        /// All four frames change together.
        /// </summary>
        private void SetCatchAndPhotoButtons(bool enabled)
        {
            SuperTasker.PostOnUIThread(() =>
            {
                this.LogCatchFrame.SetEnabled(enabled);
                this.AddPhotoFrame.SetEnabled(enabled);

                this.UserGuideCatchFrame.SetEnabled(enabled);
                this.UserGuidePhotoFrame.SetEnabled(enabled);
            });
        }

        private void SetPositionLabelText(string text)
        {
            SuperTasker.PostOnUIThread(() =>
            {
                this.PositionLabel.Text = text;
            });
        }

        /// <summary>
        /// Starts logging a catch at the current position if a position is known and the catch
        /// count is below the default-layer maximum. Otherwise it explains why not. The position is
        /// read once, so every check uses the same value.
        /// </summary>
        private async void CatchButton_ClickedAsync(object sender, EventArgs e)
        {
            if (!_Navigating)
            {
                _Navigating = true;
                Position pos = _DataSyncService.CurrentPosition;
                // The count covers every catch mark the API returns and is compared against the
                // default-layer maximum from the application data.
                if (!pos.IsEmpty && _UserObjectApi.CatchMarks.Count() < UserObjectApplicationData.Instance.MaximumCatchUserObjectsInDefaultLayer)
                {
                    CatchMark catchMark = new CatchMark(pos, null, _UserObjectApi.GetDefaultLayer());
                    // Depth, sea surface temperature and pressure are copied onto the mark only
                    // when the sync service has a value, so empty readings leave the mark's
                    // defaults untouched.
                    if (!_DataSyncService.CurrentDepth.IsEmpty)
                    {
                        catchMark.BottomDepth = _DataSyncService.CurrentDepth;
                    }

                    if (!_DataSyncService.CurrentSst.IsEmpty)
                    {
                        catchMark.SeaSurfaceTemperature = _DataSyncService.CurrentSst;
                    }

                    if (!_DataSyncService.CurrentPressure.IsEmpty)
                    {
                        catchMark.AtmosphericPressure = _DataSyncService.CurrentPressure;
                    }

                    // Both a photo selection page and a species selection page are built around
                    // the same catch mark and handed to the permission helper, which decides what
                    // is pushed.
                    await PhotoTools.CheckPermissionsAndPushPageAsync(this.Navigation, new SelectPhotoPage(false, null, catchMark), new SelectFishSpeciesPage(false, catchMark, CoreImage.Empty));
                }
                else if (pos.IsEmpty)
                {
                    if (_DataSyncService.LocationStatus == LocationStatus.NoPermissions)
                    {
                        await this.ShowNoPermissionsDialog();
                    }
                    else
                    {
                        await this.ShowNoLocationDialog();
                    }
                }
                else
                {
                    await this.DisplayAlert(ResourceStrings.Error, ResourceStrings.MaxCatches, ResourceStrings.Ok);
                }
                // Cleared after every branch has finished awaiting, so the next click is accepted
                // only once the dialog or page push is done.
                _Navigating = false;
            }
        }

        /// <summary>
        /// Same flow as the catch handler, but for photo marks: no sensor values are copied, and
        /// only a photo selection page is passed.
        /// </summary>
        private async void PhotoButton_ClickedAsync(object sender, EventArgs e)
        {
            if (!_Navigating)
            {
                _Navigating = true;
                Position pos = _DataSyncService.CurrentPosition;
                if (!pos.IsEmpty && _UserObjectApi.PhotoMarks.Count() < UserObjectApplicationData.Instance.MaximumPhotoUserObjectsInDefaultLayer)
                {
                    PhotoMark photoMark = new PhotoMark(_DataSyncService.CurrentPosition, null, _UserObjectApi.GetDefaultLayer());

                    await PhotoTools.CheckPermissionsAndPushPageAsync(this.Navigation, new SelectPhotoPage(false, null, photoMark), null);
                }
                else if (pos.IsEmpty)
                {
                    if (_DataSyncService.LocationStatus == LocationStatus.NoPermissions)
                    {
                        await this.ShowNoPermissionsDialog();
                    }
                    else
                    {
                        await this.ShowNoLocationDialog();
                    }
                }
                else
                {
                    await this.DisplayAlert(ResourceStrings.Error, ResourceStrings.MaxPhotos, ResourceStrings.Ok);
                }
                _Navigating = false;
            }
        }

        /// <summary>
        /// The two-button alert returns true when the Settings button is chosen, which opens the
        /// app's system settings page so permission can be granted.
        /// </summary>
        private async Task ShowNoPermissionsDialog()
        {
            if (await this.DisplayAlert(ResourceStrings.Error, ResourceStrings.GPSRequired, ResourceStrings.Settings, ResourceStrings.Close))
            {
                AppInfo.ShowSettingsUI();
            }
        }

        private async Task ShowNoLocationDialog()
        {
            await this.DisplayAlert(ResourceStrings.Error, ResourceStrings.NoLocation, ResourceStrings.Close);
        }

        /// <summary>
        /// Applies object changes from the API to the visible list on the UI thread. If the changed
        /// objects include marks of the type on screen, each one is patched in place. Otherwise the
        /// page may switch to whichever list type the change involves.
        /// </summary>
        private void UserObjectApi_Changed(object sender, ChangedEventArgs e)
        {
            SuperTasker.PostOnUIThread(() =>
            {
                // OfType filters lazily, so these sequences are evaluated again on each Any or
                // foreach.
                var catchMarks = e.ChangedObjects.OfType<CatchMark>();
                var photoMarks = e.ChangedObjects.OfType<PhotoMark>();

                IEnumerable<IUserObject> changedObjects = null;
                if (_ActiveListType == ListType.Catches && catchMarks.Any())
                {
                    changedObjects = catchMarks;
                }
                else if (_ActiveListType == ListType.Photos && photoMarks.Any())
                {
                    changedObjects = photoMarks;
                }

                if (changedObjects != null)
                {
                    foreach(IUserObject userObject in changedObjects)
                    {
                        // Each object is handled in its own try block, so one failure is logged
                        // and the remaining objects are still processed.
                        try
                        {
                            // An added object is only added if it is absent. Objects already
                            // listed keep their position and are not moved.
                            if (e.ChangedEventType == ChangedEventType.Add)
                            {
                                if (!_UserObjects.Contains(userObject))
                                {
                                    this.AddObjectToUserObjectList(userObject);
                                }
                            }
                            else if (e.ChangedEventType == ChangedEventType.Delete)
                            {
                                // Remove on an absent object just returns false, so a delete for
                                // an unlisted object is harmless.
                                _UserObjects.Remove(userObject);
                            }
                            else if (e.ChangedEventType == ChangedEventType.Modify)
                            {
                                // A modified object that is not listed yet is inserted in sort
                                // order rather than ignored.
                                if (_UserObjects.Contains(userObject))
                                {
                                    this.RefreshObjectInUserObjectList(userObject);
                                }
                                else
                                {
                                    this.AddObjectToUserObjectList(userObject);
                                }
                            }
                            else if (e.ChangedEventType == ChangedEventType.LayerOwnerChanged)
                            {
                                // An owner change reloads the whole list from the API instead of
                                // patching it. It is triggered once for each changed object of the
                                // active type.
                                switch (_ActiveListType)
                                {
                                    case ListType.Catches:
                                        {
                                            this.SwitchUserObjectList(ListType.Catches);
                                        }
                                        break;
                                    case ListType.Photos:
                                        {
                                            this.SwitchUserObjectList(ListType.Photos);
                                        }
                                        break;

                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            Logger.Error(ex);
                        }
                    }
                }
                else if (!(e.ChangedEventSource == ChangedEventSource.NoMorePendingApplyChanges || e.ChangedEventType == ChangedEventType.BeforeDelete) || _ActiveListType == ListType.None)
                {
                    if (photoMarks.Any() && _ActiveListType != ListType.Photos)
                    {
                        this.SwitchUserObjectList(ListType.Photos);
                    }
                    else if (catchMarks.Any() && _ActiveListType != ListType.Catches)
                    {
                        this.SwitchUserObjectList(ListType.Catches);
                    }
                    else
                    {
                        this.SwitchUserObjectList(ListType.None);
                    }
                }
            });
        }

        /// <summary>
        /// Cells format values with the unit settings, so rebinding makes them redraw. Assigning
        /// the same collection again would not count as a change, which is why null is set first.
        /// </summary>
        private void UnitSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.CatchPhotoList.ItemsSource = null;
            this.CatchPhotoList.ItemsSource = _UserObjects;
        }

        /// <summary>
        /// Finds listed objects whose large data id matches the changed guid and refreshes their
        /// cells. Matches are collected first because replacing items while enumerating
        /// _UserObjects would invalidate the enumerator.
        /// </summary>
        private void UserObjectApi_LargeDataChanged(Guid largeDataGuid)
        {
            SuperTasker.PostOnUIThread(() =>
            {
                List<IUserObject> refresh = new List<IUserObject>();
                foreach (IUserObject userObject in _UserObjects)
                {
                    if (!userObject.LargeDataId.IsEmpty)
                    {
                        if (userObject.LargeDataId.Guid == largeDataGuid)
                        {
                            refresh.Add(userObject);
                        }
                    }
                }

                foreach (IUserObject userObject in refresh)
                {
                    this.RefreshObjectInUserObjectList(userObject);
                }
            });
        }

        /// <summary>
        /// Assigning the object to its own index raises a Replace change on the
        /// ObservableCollection, so the list redraws that cell without moving it. An object not
        /// found gives -1 and is skipped.
        /// </summary>
        private void RefreshObjectInUserObjectList(IUserObject userObject)
        {
            int index = _UserObjects.IndexOf(userObject);
            if (index >= 0 && index < _UserObjects.Count)
            {
                _UserObjects[index] = userObject;
            }
        }

        /// <summary>
        /// Inserts into the already sorted collection using List.BinarySearch on the projected
        /// names or dates. For example, with dates in descending order [10, 7, 3] and a new date of
        /// 5, the search returns ~2, and the complement puts the new item at index 2.
        /// </summary>
        private void AddObjectToUserObjectList(IUserObject userObject)
        {
            int index;
            switch(_CurrentSortType)
            {
                case SortType.Name:
                    index = _UserObjects.Select((o) => o.Name).ToList().BinarySearch(userObject.Name, new NameComparer(_CounterSort));
                    break;
                case SortType.Date:
                    index = _UserObjects.Select((o) => o.CreationDate).ToList().BinarySearch(userObject.CreationDate, new DateComparer(_CounterSort));
                    break;
                case SortType.None:
                default:
                    _UserObjects.Add(userObject);
                    return;
            }

            if (index < 0)
            {
                // A negative result is the bitwise complement of the first element that sorts
                // after the item, so ~index is the insertion point.
                _UserObjects.Insert(~index, userObject);
            }
            else
            {
                // A non-negative result means an equal key was found, and the new item is placed
                // before it.
                _UserObjects.Insert(index, userObject);
            }
        }

        /// <summary>
        /// Records the new type at once, then rebuilds the collection, toggle colours, layout
        /// visibility and title on the UI thread.
        /// </summary>
        private void SwitchUserObjectList(ListType listType)
        {
            _ActiveListType = listType;

            SuperTasker.PostOnUIThread(() =>
            {
                bool catches;

                switch (listType)
                {
                    case ListType.Catches:
                        {
                            catches = true;
                            _UserObjects = new ObservableCollection<IUserObject>(this.OrderByCurrentSortType(_UserObjectApi.CatchMarks));
                            this.SetLabelButtonActive(ToggleCatchesLabelButton);
                            this.SetLabelButtonInactive(TogglePhotosLabelButton);
                        }
                        break;
                    case ListType.Photos:
                        {
                            // The flag controls layout visibility, so photos also show the list
                            // rather than the guide.
                            catches = true;
                            _UserObjects = new ObservableCollection<IUserObject>(this.OrderByCurrentSortType(_UserObjectApi.PhotoMarks));
                            this.SetLabelButtonActive(TogglePhotosLabelButton);
                            this.SetLabelButtonInactive(ToggleCatchesLabelButton);
                        }
                        break;
                    case ListType.None:
                    default:
                        {
                            catches = false;
                            _UserObjects = new ObservableCollection<IUserObject>();
                        }
                        break;
                }

                // Clearing the source first forces the rebind even if the view still holds the
                // previous collection.
                this.CatchPhotoList.ItemsSource = null;
                this.CatchPhotoList.ItemsSource = _UserObjects;

                if (catches)
                {
                    this.UserGuideLayout.IsVisible = false;
                    this.ListLayout.IsVisible = true;
                    this.Title = ResourceStrings.Home;
                }
                else
                {
                    this.UserGuideLayout.IsVisible = true;
                    this.ListLayout.IsVisible = false;
                    this.Title = ResourceStrings.Title;
                }
            });
        }

        /// <summary>
        /// Returns a lazy ordering that is materialised by the ObservableCollection constructor.
        /// Name order always puts null or empty names last, because false sorts before true, and
        /// then orders by name. Date order is newest first unless _CounterSort is set.
        /// </summary>
        private IEnumerable<IUserObject> OrderByCurrentSortType(IEnumerable<IUserObject> unorderedObjects)
        {
            switch (_CurrentSortType)
            {
                case SortType.Name:
                    {
                        if (!_CounterSort)
                        {
                            return unorderedObjects
                                .OrderBy((o) => String.IsNullOrEmpty(o.Name))
                                .ThenBy((o) => o.Name);
                        }
                        else
                        {
                            return unorderedObjects
                                .OrderBy((o) => String.IsNullOrEmpty(o.Name))
                                .ThenByDescending((o) => o.Name);
                        }
                    }
                case SortType.Date:
                    {
                        if (!_CounterSort)
                        {
                            return unorderedObjects
                                .OrderByDescending((o) => o.CreationDate);
                        }
                        else
                        {
                            return unorderedObjects
                                .OrderBy((o) => o.CreationDate);
                        }
                    }
                case SortType.None:
                default:
                    {
                        return unorderedObjects;
                    }
            }
        }

        /// <summary>
        /// Opens the detail screen that matches the tapped mark's type. Clearing SelectedItem first
        /// lets the same row be tapped again after returning.
        /// </summary>
        private async void CatchPhotoList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!_Navigating)
            {
                _Navigating = true;
                this.CatchPhotoList.SelectedItem = null;

                if (e.Item is CatchMark catchMark)
                {
                    await this.Navigation.PushAsync(new DetailScreen(catchMark));
                }
                else if (e.Item is PhotoMark photoMark)
                {
                    await this.Navigation.PushAsync(new PhotoInfoScreen(photoMark));
                }

                _Navigating = false;
            }
        }

        /// <summary>
        /// Orders names for binary-search inserts. Null or empty names compare as greater than any
        /// other name, so they sort to the end, and two empty names are equal.
        /// </summary>
        private class NameComparer : IComparer<string>
        {
            private bool _CounterSort;

            public NameComparer(bool counterSort)
            {
                _CounterSort = counterSort;
            }

            public int Compare(string x, string y)
            {
                if(String.IsNullOrEmpty(x) && String.IsNullOrEmpty(y))
                {
                    return 0;
                }
                else if (String.IsNullOrEmpty(x))
                {
                    return 1;
                }
                else if(String.IsNullOrEmpty(y))
                {
                    return -1;
                }

                // The direction is chosen by the flag. When it is false, the arguments are
                // swapped, which gives descending order.
                if(_CounterSort)
                {
                    return x.CompareTo(y);
                }
                else
                {
                    return y.CompareTo(x);
                }
            }
        }

        /// <summary>
        /// Orders creation dates for binary-search inserts. When the flag is false, the arguments
        /// are swapped, giving newest first, the same as the default Date ordering in
        /// OrderByCurrentSortType.
        /// </summary>
        private class DateComparer : IComparer<Date>
        {
            private bool _CounterSort;

            public DateComparer(bool counterSort)
            {
                _CounterSort = counterSort;
            }

            public int Compare(Date x, Date y)
            {
                if (_CounterSort)
                {
                    return x.CompareTo(y);
                }
                else
                {
                    return y.CompareTo(x);
                }
            }
        }
    }
}
