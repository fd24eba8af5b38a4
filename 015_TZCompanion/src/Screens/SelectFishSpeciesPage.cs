/*
 * Lets the user pick a fish species for a catch record from a two-column grouped grid topped by a
 * search bar. The constructor builds the layout and fills the grid with a recent-species group,
 * taken from user settings, and an all-species group. Typing in the search bar swaps in a single
 * filtered group, and clearing it restores the default groups. Picking a species writes its id
 * into the shared CatchMark, raises FishSpeciesChanged and records the species as recent, then
 * either pops back when editing or pushes the fish-info page. FishGroup supplies the grouped items
 * and their header text, and ResourceValueConverter turns each species icon into an image.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using FFImageLoading.Forms;
using BradeZo.Core;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using Xamarin.Forms;

namespace TZCompanion.Screens
{
    public class SelectFishSpeciesPage : ContentPage
    {
        /// <summary>
        /// The catchMark passed in is changed in place, so the caller sees the chosen id. The
        /// editing flag decides whether a selection pops this page or moves on to
        /// EnterFishInfoPage. The services must be fetched before RefreshCollectionView runs at the
        /// end, because it reads the settings.
        /// </summary>
        public SelectFishSpeciesPage(bool editing, CatchMark catchMark, CoreImage coreImage)
        {
            Shell.SetTabBarIsVisible(this, false);
            Title = ResourceStrings.SelectSpeciesTitle;
            BackgroundImageSource = "Background.png";

            _CatchMark = catchMark;
            _CurrentImage = coreImage;

            _Editing = editing;

            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
            _UserObjectSettings = TZCompanion.Instance.RootWorkItem.Services.Get<UserObjectSettings>();

            var mainStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0.0
            };
            Content = mainStackLayout;

            _FishSpeciesCollection = new CollectionView()
            {
                Margin = 10,
                IsGrouped = true,
                SelectionMode = SelectionMode.Single,
                VerticalOptions = LayoutOptions.FillAndExpand,

                ItemsLayout = new GridItemsLayout(2, ItemsLayoutOrientation.Vertical)
                {
                    VerticalItemSpacing = 10.0,
                    HorizontalItemSpacing = 10.0
                },

                ItemTemplate = new DataTemplate(() =>
                {
                    // The tint transformation with EnableSolidColor repaints the whole icon in the
                    // one colour given by the four channel arguments.
                    var image = new CachedImage
                    {
                        Aspect = Aspect.AspectFit,
                        HeightRequest = 60.0,
                        BackgroundColor = Color.Transparent,
                        Transformations = new List<FFImageLoading.Work.ITransformation> {
                            new FFImageLoading.Transformations.TintTransformation(0, 90, 156, 255)
                            {
                                EnableSolidColor = true
                            }
                        }
                    };
                    // With a OneTime binding the icon is converted once per bound item, and the
                    // converter turns the FishSpeciesIcon value into an ImageSource.
                    image.SetBinding(CachedImage.SourceProperty, nameof(FishSpecies.FishSpeciesIcon), BindingMode.OneTime, ResourceValueConverter.Instance);

                    var label = new Label()
                    {
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalOptions = LayoutOptions.Center,
                        FontSize = 12,
                        TextColor = Color.Black
                    };
                    label.SetBinding(Label.TextProperty, nameof(FishSpecies.Name));

                    var container = new Grid()
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        RowDefinitions =
                            {
                                new RowDefinition
                                {
                                    // Both rows size to their content, with the icon above and the
                                    // species name below.
                                    Height = new GridLength(2, GridUnitType.Auto)
                                },
                                new RowDefinition
                                {
                                    Height = new GridLength(1, GridUnitType.Auto)
                                }
                            },
                        ColumnDefinitions =
                            {
                                new ColumnDefinition
                                {
                                    // A single star column lets the icon and label span the full
                                    // width of the grid cell.
                                    Width = new GridLength(1, GridUnitType.Star)
                                }
                            }
                    };
                    container.Children.Add(image, 0, 0);
                    container.Children.Add(label, 0, 1);

                    var layout = new Frame
                    {
                        Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                        Content = container
                    };

                    return layout;
                }),

                GroupHeaderTemplate = new DataTemplate(() =>
                {
                    var label = new Label()
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        TextColor = Color.White
                    };

                    // Binds to FishGroup.Key, so each header shows its group's name.
                    label.SetBinding(Label.TextProperty, "Key");
                    return label;
                }),

                GroupFooterTemplate = new DataTemplate(() =>
                {
                    // The thin transparent footer only adds a little space after each group.
                    var boxView = new BoxView
                    {
                        HeightRequest = 1,
                        BackgroundColor = Color.Transparent
                    };

                    return boxView;
                })
            };

            _FishSpeciesCollection.SelectionChanged += CollectionView_SelectionChanged;

            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS every item is sized like the first one instead of being measured one by
                // one, which suits cells built from the same fixed-height template.
                _FishSpeciesCollection.ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem;
            }

            _SpeciesSearchBar = new SearchBar()
            {
                BackgroundColor = Color.White,
                Placeholder = ResourceStrings.SearchHere,
                Keyboard = Keyboard.Plain,
                SearchCommand = new Command(() => FilterFishSpecies())
            };
            _SpeciesSearchBar.TextChanged += SpeciesSearchBar_TextChanged;

            mainStackLayout.Children.Add(_SpeciesSearchBar);
            mainStackLayout.Children.Add(_FishSpeciesCollection);

            RefreshCollectionView();
        }

        private void SpeciesSearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any non-empty text filters the list, and cleared or null text returns to the
            // recent-plus-all view.
            if (!string.IsNullOrEmpty(e.NewTextValue))
            {
                FilterFishSpecies();
            }
            else
            {
                RefreshCollectionView();
            }
        }

        private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection at once lets the same species be tapped again. This can raise
            // SelectionChanged a second time with an empty selection, and the type pattern below
            // fails on that, so nothing happens.
            _FishSpeciesCollection.SelectedItem = null;

            // _Navigating blocks a second tap during the awaited navigation, so the page cannot be
            // pushed or popped twice.
            if (e.CurrentSelection.FirstOrDefault() is FishSpecies selectedSpecies && !_Navigating)
            {
                _Navigating = true;
                _CatchMark.FishSpeciesId = selectedSpecies.Id;
                // Listeners are told before navigation starts, and they see the id that has
                // already been set.
                FishSpeciesChanged?.Invoke(this, null);

                _UserObjectSettings.UpdateRecentSelectedFishSpecies(selectedSpecies.Id);
                if (_Editing)
                {
                    await Navigation.PopAsync();
                }
                else
                {
                    await Navigation.PushAsync(new EnterFishInfoPage(false, _CatchMark, _CurrentImage));
                }
                // Reset only after navigation completes, so the page responds again when the user
                // comes back to it.
                _Navigating = false;

            }
        }

        private void FilterFishSpecies()
        {
            // Matches names as a case-insensitive substring by lowercasing both sides with the
            // invariant culture, and sorts the hits by name. For example, "bass" matches "Sea
            // Bass". Null text counts as empty and matches every species.
            var allFiltered = new FishGroup(ResourceStrings.Species, BradeZo.UserObject.FishSpeciesHelper.Instance.FishSpecies.Where(f => f.Name.ToLowerInvariant().Contains((_SpeciesSearchBar.Text ?? string.Empty).ToLowerInvariant())).OrderBy(f => f.Name));

            var list = new List<FishGroup>();
            // With no matches the list stays empty, so the grid shows no groups at all.
            if (allFiltered.Count() > 0)
            {
                list.Add(allFiltered);
            }

            _FishSpeciesCollection.ItemsSource = list;
        }

        private void RefreshCollectionView()
        {
            // The stored ids are walked in their saved order, and ids with no matching species are
            // skipped.
            var recent = _UserObjectSettings.RecentSelectedFishSpecies;
            var recentFish = new List<FishSpecies>();
            for (int i = 0; i < recent.Length; i++)
            {
                int recentSpeciesId = recent[i];
                // A linear search over all species for each recent id.
                var fish = BradeZo.UserObject.FishSpeciesHelper.Instance.FishSpecies.Where(f => f.Id == recentSpeciesId).FirstOrDefault();
                if (fish != null)
                {
                    recentFish.Add(fish);
                }
            }

            var recentGroup = new FishGroup(ResourceStrings.Recent, recentFish);
            var ordered = BradeZo.UserObject.FishSpeciesHelper.Instance.GetFishSpeciesListOrdered();
            var allGroup = new FishGroup(ResourceStrings.AllSpecies, ordered);

            var list = new List<FishGroup>();
            // The recent group is left out when it is empty, so a user with no history sees only
            // the all-species group.
            if (recentGroup.Count() > 0)
            {
                list.Add(recentGroup);
            }

            list.Add(allGroup);

            _FishSpeciesCollection.ItemsSource = list;
        }

        /// <summary>
        /// A public field that is raised with null event args after the catch's species id has been
        /// updated.
        /// </summary>
        public EventHandler FishSpeciesChanged;

        private IUserObjectApi _UserObjectApi;
        private UserObjectSettings _UserObjectSettings;
        private CollectionView _FishSpeciesCollection;
        private SearchBar _SpeciesSearchBar;
        private CatchMark _CatchMark;
        private CoreImage _CurrentImage;
        private bool _Editing;
        private bool _Navigating;
    }

    /// <summary>
    /// With IsGrouped set, the CollectionView treats each group as a list of its items, and the
    /// header template reads Key.
    /// </summary>
    class FishGroup : List<FishSpecies>
    {
        public string Key { get; private set; }
        public FishGroup(string key, IEnumerable<FishSpecies> items)
        {
            Key = key;
            AddRange(items);
        }
    }

    class ResourceValueConverter : IValueConverter
    {
        public ResourceValueConverter()
        {
        }

        /// <summary>
        /// One shared instance, used by the item template's icon binding.
        /// </summary>
        public static ResourceValueConverter Instance { get; } = new ResourceValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a FishSpeciesIcon bound to an ImageSource target is converted, and every other
            // combination yields null.
            if (targetType == typeof(ImageSource))
            {
                switch (value)
                {
                    case FishSpeciesIcon icon:
                        var bytes = BradeZo.UserObject.FishSpeciesHelper.Instance.GetResourceIcon(icon);
                        // The icon bytes are fetched once per conversion. The factory wraps them
                        // in a new MemoryStream each time the image source is opened, so every
                        // load reads from the start.
                        return ImageSource.FromStream(() => new MemoryStream(bytes));
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter is used only by the one-time image binding, where no value is written
            // back.
            return null;
        }
    }
}
