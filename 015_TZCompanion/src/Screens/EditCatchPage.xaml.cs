/*
 * Lets the user edit one stored catch record (text fields, measurements, species and photo) or
 * delete it. All edits land on a clone of the catch passed to the constructor; on save, the clone
 * is copied back into the original and a modify action runs through the action manager before the
 * page pops. Each numeric entry is re-parsed through a unit converter on every text change, capped
 * at a fixed maximum, and cleared when the text is rejected or fails to convert. Photo edits are
 * tracked in _CurrentImage and _ImageChanged, and a new picture is stored as large data with a
 * thumbnail only at save time. The shared _Navigating flag makes the save, delete and photo
 * handlers ignore taps while another of them is still awaiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FFImageLoading.Transformations;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Distance = BradeZo.AtomicTypes.Data.Distance;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditCatchPage : ContentPage
    {
        /// <summary>
        /// The catch handed in by the caller. It is changed only by CopyFrom in SaveCatchAsync, and
        /// it is the object passed to the delete and modify actions.
        /// </summary>
        private CatchMark _OriginalCatchMark;
        /// <summary>
        /// Clone that every input handler writes into, so edits reach the original only when
        /// SaveCatchAsync copies them back.
        /// </summary>
        private CatchMark _ModifiedCatchMark;
        private IUserObjectApi _UserObjectApi;
        private ActionManager _ActionManager;
        private UnitSettings _UnitSettings;
        /// <summary>
        /// Image currently displayed. It starts as the original's stored large data, is replaced
        /// through ReplaceCurrentPhoto, and becomes null when the photo is deleted.
        /// </summary>
        private CoreImage _CurrentImage;
        /// <summary>
        /// Set by photo replacement or deletion. SaveCatchAsync stores new large data only when
        /// this is true and _CurrentImage is non-empty.
        /// </summary>
        private bool _ImageChanged;
        
        // this boolean prevents clicking the save button multiple time
        // and open the same page multiple time
        private bool _Navigating;

        /// <summary>
        /// Only loads the XAML layout; no services, catch data or event handlers are set up on this
        /// path.
        /// </summary>
        public EditCatchPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the clone must exist before UpdateCurrentImage reads its
        /// FishSpeciesId, and the services must be fetched before the stored image is loaded.
        /// </summary>
        public EditCatchPage(CatchMark catchMark)
        {
            InitializeComponent();
            Shell.SetTabBarIsVisible(this, false);
            Title = ResourceStrings.EditCatchTitle;
            BackgroundImageSource = "Background.png";

            _OriginalCatchMark = catchMark;
            _ModifiedCatchMark = (CatchMark) catchMark.Clone();
            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
            _ActionManager = TZCompanion.Instance.RootWorkItem.Services.Get<ActionManager>();
            _UnitSettings = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZo.Globalization.UnitSettings>();

            _CurrentImage = _UserObjectApi.GetLargeDataAsImage(_OriginalCatchMark.LargeDataId);
            UpdateCurrentImage();

            // The check-mark toolbar button is the only save trigger and runs SaveCatchAsync
            // through a Command.
            ToolbarItems.Add(new ToolbarItem
            {
                IconImageSource = "Check.png",
                Command = new Command(SaveCatchAsync)
            });

            EditImageButton.Clicked += NewPhotoButton_ClickedAsync;
            DeleteImageButton.Clicked += DeleteImageButton_Clicked;

            // Entries are filled before their TextChanged handlers are attached, so the initial
            // values are not parsed and clamped again.
            SetInitialValues();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // The photo area takes a third of the page height but at least 160; e.g. a height of
            // 600 gives 200, while a height of 300 gives 100, which is raised to 160.
            var defHeight = height / 3.0d;
            var tmpHeight = defHeight > 160.0d ? defHeight : 160;

            CurrentPhotoLayout.HeightRequest = tmpHeight;
        }

        private void UpdateCurrentImage()
        {
            // A real photo is drawn untinted; the transformation list is reset so the tint set for
            // the species placeholder does not stay on it.
            if ((_CurrentImage != null) && (!_CurrentImage.IsEmpty))
            {
                CurrentPhoto.BackgroundColor = Color.Transparent;
                CurrentPhoto.Transformations = new List<FFImageLoading.Work.ITransformation>();
                // The lambda reads the _CurrentImage field and builds a fresh MemoryStream each
                // time the image control asks for the stream.
                CurrentPhoto.Source = ImageSource.FromStream(() => { return new MemoryStream(_CurrentImage.GetRawData()); });
                DeleteImageButton.IsVisible = true;
            }
            else
            {
                // With no photo, the species icon is shown tinted on a dark blue background
                // instead. If the species id finds nothing, the photo control and the delete-image
                // button keep their current state.
                var fishSpecies = FishSpeciesHelper.Instance.GetFishSpecies(_ModifiedCatchMark.FishSpeciesId);
                if (fishSpecies != null)
                {
                    CurrentPhoto.BackgroundColor = Color.FromRgb(0, 43, 90);
                    CurrentPhoto.Transformations = new List<FFImageLoading.Work.ITransformation>()
                    {
                        new TintTransformation("#1E90FF") {EnableSolidColor = true}
                    };

                    // shadow the image into a Valiable for the lambda expression
                    byte[] fishSpeciesImage = FishSpeciesHelper.Instance.GetResourceIcon(fishSpecies.FishSpeciesIcon);
                    CurrentPhoto.Source = ImageSource.FromStream(() => { return new MemoryStream(fishSpeciesImage); });

                    DeleteImageButton.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// For each numeric field, a non-empty value is formatted by its converter and only the
        /// first element of the returned string array becomes the entry text. The unit symbol,
        /// taken from the user's unit settings, goes into the separate label.
        /// </summary>
        private void SetInitialValues()
        {
            //Name Entry
            NameEntry.Text = _ModifiedCatchMark.Name;
            NameEntry.Placeholder = ResourceStrings.Name;
            NameEntry.TextChanged += NameEntry_TextChanged;
            NameEntry.MaxLength = TZCompanionApplicationData.Instance.MaxNameLength;

            //Comment Entry
            CommentEntry.Text = _ModifiedCatchMark.Comment;
            CommentEntry.Placeholder = ResourceStrings.Comment;
            CommentEntry.TextChanged += CommentEntry_TextChanged;
            CommentEntry.MaxLength = TZCompanionApplicationData.Instance.MaxCommentLength;

            //Weight Entry + Weight Unit Label
            if (!_ModifiedCatchMark.FishWeight.IsEmpty)
            {
                WeightEntry.Text = ((string[]) MassDynamicFormatTypeConverter.Instance.ConvertTo(_ModifiedCatchMark.FishWeight, typeof(string[]))).First();
            }

            // SetLabelText falls back to the field's name in light gray when the unit symbol is
            // empty.
            string weightUnit = MassUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.MassUnit);
            SetLabelText(WeightUnitLabel, weightUnit, ResourceStrings.Weight);
            
            WeightEntry.TextChanged += WeightEntry_TextChanged;

            //Length Entry + Length Unit Label
            if (!_ModifiedCatchMark.FishSize.IsEmpty)
            {
                LengthEntry.Text = ((string[]) ShortLengthDynamicFormatTypeConverter.Instance.ConvertTo(_ModifiedCatchMark.FishSize, typeof(string[]))).First();
            }

            string shortLengthUnit = DistanceUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.ShortLengthUnit);
            SetLabelText(LengthUnitLabel, shortLengthUnit, ResourceStrings.Length);

            LengthEntry.TextChanged += LengthEntry_TextChanged;

            //Depth Entry + Depth Unit Label
            if (!_ModifiedCatchMark.BottomDepth.IsEmpty)
            {
                DepthEntry.Text = ((string[]) DepthDynamicFormatTypeConverter.Instance.ConvertTo(_ModifiedCatchMark.BottomDepth, typeof(string[]))).First();
            }

            string depthUnit = DistanceUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.DepthUnit);
            SetLabelText(DepthUnitLabel, depthUnit, ResourceStrings.Depth);

            DepthEntry.TextChanged += DepthEntry_TextChanged;

            //Pressure Entry + Pressure Unit Label
            if (!_ModifiedCatchMark.AtmosphericPressure.IsEmpty)
            {
                PressureEntry.Text = ((string[]) AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertTo(_ModifiedCatchMark.AtmosphericPressure, typeof(string[]))).First();
            }

            string pressureUnit = PressureUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.AirPressureUnit);
            SetLabelText(PressureUnitLabel, pressureUnit, ResourceStrings.Pressure);

            PressureEntry.TextChanged += PressureEntry_TextChanged;

            //SST Entry + SST Unit Label
            if (!_ModifiedCatchMark.SeaSurfaceTemperature.IsEmpty)
            {
                SstEntry.Text = ((string[]) WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertTo(_ModifiedCatchMark.SeaSurfaceTemperature, typeof(string[]))).First();
            }

            string sstUnit = TemperatureUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.TemperatureUnit);
            SetLabelText(SstUnitLabel, sstUnit, ResourceStrings.SST);

            SstEntry.TextChanged += SstEntry_TextChanged;

            // The item list must be in place before SelectedItem is set below, or the catch's
            // species could not be selected.
            SpeciesPicker.ItemsSource = FishSpeciesHelper.Instance.GetFishSpeciesListOrdered();
            SpeciesPicker.Title = ResourceStrings.FishSpecies;
            SpeciesPicker.ItemDisplayBinding = new Binding("Name");

            //Species Picker
            FishSpecies fishSpecies = FishSpeciesHelper.Instance.GetFishSpecies(_ModifiedCatchMark.FishSpeciesId);
            // An unknown species id leaves the picker with no selection.
            if (fishSpecies != null)
            {
                SpeciesPicker.SelectedItem = fishSpecies;
            }

            // Attached after the initial selection, so loading the page does not write the species
            // id back.
            SpeciesPicker.SelectedIndexChanged += SpeciesPicker_SelectedIndexChanged;

            //Delete button
            DeleteButton.Text = ResourceStrings.DeleteCatch;
            DeleteButton.Clicked += DeleteButton_ClickedAsync;
        }

        /// <summary>
        /// A selection that is not a FishSpecies, such as a cleared picker, leaves the stored
        /// species id unchanged.
        /// </summary>
        private void SpeciesPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SpeciesPicker.SelectedItem is FishSpecies fishSpecies)
            {
                _ModifiedCatchMark.FishSpeciesId = fishSpecies.Id;
            }
        }

        /// <summary>
        /// Shared pattern for the numeric entries: empty text, or text matched by NonNumericRegex,
        /// clears both the value and the text. Any converter exception does the same. Otherwise the
        /// text is parsed in the user's unit and capped.
        /// </summary>
        private void SstEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if ((!string.IsNullOrEmpty(SstEntry.Text)) && ((TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(SstEntry.Text)) == false))
                {
                    var temperature = (BradeZo.AtomicTypes.Data.Temperature) WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertFromString(SstEntry.Text);
                    // The cap is fixed in Fahrenheit whatever unit is displayed; e.g. in Celsius,
                    // 600 exceeds 999 °F (about 537 °C), so the value is clamped.
                    var maxTemperature = BradeZo.AtomicTypes.Data.Temperature.FromDegreeFahrenheit(999);

                    if (temperature <= maxTemperature)
                    {
                        _ModifiedCatchMark.SeaSurfaceTemperature = temperature;
                    }
                    else
                    {
                        _ModifiedCatchMark.SeaSurfaceTemperature = maxTemperature;
                        // Rewriting the text raises TextChanged again, and the nested call parses
                        // the formatted cap, so the stored value ends up as what that text
                        // converts back to.
                        SstEntry.Text = ((string[]) WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertTo(maxTemperature, typeof(string[]))).First();
                    }
                }
                else
                {
                    _ModifiedCatchMark.SeaSurfaceTemperature = BradeZo.AtomicTypes.Data.Temperature.Empty;
                    // Setting empty text re-raises the handler once; it lands in this branch again
                    // and then stops, because the text no longer changes.
                    SstEntry.Text = string.Empty;
                }
            }
            catch
            {
                _ModifiedCatchMark.SeaSurfaceTemperature = BradeZo.AtomicTypes.Data.Temperature.Empty;
                SstEntry.Text = string.Empty;
            }
        }

        private void PressureEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if ((!string.IsNullOrEmpty(PressureEntry.Text)) && ((TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(PressureEntry.Text)) == false))
                {
                    var pressure = (BradeZo.AtomicTypes.Data.Pressure) AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertFromString(PressureEntry.Text);
                    // Pressures are capped at 1999 hPa in whatever pressure unit the user has
                    // chosen.
                    var maxPressure = BradeZo.AtomicTypes.Data.Pressure.FromHectopascal(1999);

                    if (pressure <= maxPressure)
                    {
                        _ModifiedCatchMark.AtmosphericPressure = pressure;
                    }
                    else
                    {
                        _ModifiedCatchMark.AtmosphericPressure = maxPressure;
                        PressureEntry.Text = ((string[]) AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertTo(maxPressure, typeof(string[]))).First();
                    }
                }
                else
                {
                    _ModifiedCatchMark.AtmosphericPressure = BradeZo.AtomicTypes.Data.Pressure.Empty;
                    PressureEntry.Text = string.Empty;
                }
            }
            catch
            {
                _ModifiedCatchMark.AtmosphericPressure = BradeZo.AtomicTypes.Data.Pressure.Empty;
                PressureEntry.Text = string.Empty;
            }
        }

        private void DepthEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if ((!string.IsNullOrEmpty(DepthEntry.Text)) && ((TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(DepthEntry.Text)) == false))
                {
                    var depth = (Distance) DepthDynamicFormatTypeConverter.Instance.ConvertFromString(DepthEntry.Text);
                    // Depth is capped at 999 feet, compared across units by Distance.
                    var maxDepth = Distance.FromFoot(999);

                    if (depth <= maxDepth)
                    {
                        _ModifiedCatchMark.BottomDepth = depth;
                    }
                    else
                    {
                        // The text is rewritten first, which re-enters this handler; the exact
                        // maxDepth is assigned afterwards, so it replaces whatever the nested
                        // parse stored.
                        DepthEntry.Text = ((string[]) DepthDynamicFormatTypeConverter.Instance.ConvertTo(maxDepth, typeof(string[]))).First();
                        _ModifiedCatchMark.BottomDepth = maxDepth;
                    }
                }
                else
                {
                    _ModifiedCatchMark.BottomDepth = Distance.Empty;
                    DepthEntry.Text = string.Empty;
                }
            }
            catch
            {
                _ModifiedCatchMark.BottomDepth = Distance.Empty;
                DepthEntry.Text = string.Empty;
            }
        }

        private void LengthEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if ((!string.IsNullOrEmpty(LengthEntry.Text)) && ((TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(LengthEntry.Text)) == false))
                {
                    var length = (Distance) ShortLengthDynamicFormatTypeConverter.Instance.ConvertFromString(LengthEntry.Text);
                    // Fish length is capped at 999 centimetres, independent of the short-length
                    // unit shown.
                    var maxLength = Distance.FromCentimeter(999);

                    if (length <= maxLength)
                    {
                        _ModifiedCatchMark.FishSize = length;
                    }
                    else
                    {
                        _ModifiedCatchMark.FishSize = maxLength;
                        LengthEntry.Text = ((string[]) ShortLengthDynamicFormatTypeConverter.Instance.ConvertTo(maxLength, typeof(string[]))).First();
                    }
                    
                }
                else
                {
                    _ModifiedCatchMark.FishSize = Distance.Empty;
                    LengthEntry.Text = string.Empty;
                }
            }
            catch
            {
                _ModifiedCatchMark.FishSize = Distance.Empty;
                LengthEntry.Text = string.Empty;
            }
        }

        private void WeightEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if ((!string.IsNullOrEmpty(WeightEntry.Text)) && ((TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(WeightEntry.Text)) == false))
                {
                    var weight = (Mass) MassDynamicFormatTypeConverter.Instance.ConvertFromString(WeightEntry.Text);
                    // Weight is capped at 999 pounds, independent of the mass unit shown.
                    var maxWeight = Mass.FromPound(999);

                    if (weight <= maxWeight)
                    {
                        _ModifiedCatchMark.FishWeight = weight;
                    }
                    else
                    {
                        _ModifiedCatchMark.FishWeight = maxWeight;
                        WeightEntry.Text = ((string[]) MassDynamicFormatTypeConverter.Instance.ConvertTo(maxWeight, typeof(string[]))).First();
                    }
                }
                else
                {
                    _ModifiedCatchMark.FishWeight = Mass.Empty;
                    WeightEntry.Text = string.Empty;
                }
            }
            catch
            {
                _ModifiedCatchMark.FishWeight = Mass.Empty;
                WeightEntry.Text = string.Empty;
            }
        }

        private void CommentEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Free text is copied as typed; its length is limited only by MaxLength, set in
            // SetInitialValues.
            _ModifiedCatchMark.Comment = CommentEntry.Text;
        }

        private void NameEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            _ModifiedCatchMark.Name = NameEntry.Text;
        }

        /// <summary>
        /// Sets the Populated and NonPopulated text and colors for a label.
        /// </summary>
        /// <param name="label"> The Label to set the values to. </param>
        /// <param name="populatedText"> The Populated Text. </param>
        /// <param name="nonPolulatedText"> The NonPopulated Text. </param>
        private void SetLabelText(Label label, string populatedText, string nonPolulatedText)
        {
            // A non-empty populated text is shown in dark blue; otherwise the fallback text is
            // shown in light gray.
            if (!string.IsNullOrEmpty(populatedText))
            {
                label.Text = populatedText;
                label.TextColor = Color.FromRgb(0, 43, 90);
            }
            else
            {
                label.Text = nonPolulatedText;
                label.TextColor = Color.LightGray;
            }
        }

        private async void NewPhotoButton_ClickedAsync(object sender, EventArgs e)
        {
            // The guard stops a second tap from pushing a second photo page while the first push
            // is still awaited.
            if (_Navigating)
            {
                return;
            }
            _Navigating = true;
            // SelectPhotoPage receives ReplaceCurrentPhoto as its callback, so a chosen photo
            // comes back into this page through that method.
            await PhotoTools.CheckPermissionsAndPushPageAsync(Navigation, new SelectPhotoPage(true, ReplaceCurrentPhoto, _ModifiedCatchMark), null);
            _Navigating = false;
        }

        private async void DeleteImageButton_Clicked(object sender, EventArgs e)
        {
            if (_Navigating)
            {
                return;
            }
            _Navigating = true;
            // Only the clone is cleared when the user confirms. _ImageChanged is set while
            // _CurrentImage is null, so saving stores no image, and the cleared id and thumbnail
            // reach the original through CopyFrom.
            if (await DisplayAlert(ResourceStrings.DeletePhoto, ResourceStrings.DeletePhotoConfirmation, ResourceStrings.Ok, ResourceStrings.Cancel))
            {
                _ModifiedCatchMark.LargeDataId = LargeDataId.Empty;
                _ModifiedCatchMark.Thumbnail = null;
                _CurrentImage = null;
                _ImageChanged = true;

                UpdateCurrentImage();
            }
            _Navigating = false;
        }

        /// <summary>
        /// Callback from SelectPhotoPage. It only swaps the displayed image; nothing is stored
        /// until SaveCatchAsync.
        /// </summary>
        private void ReplaceCurrentPhoto(CoreImage coreImage)
        {
            _CurrentImage = coreImage;
            _ImageChanged = true;

            UpdateCurrentImage();
        }

        /// <summary>
        /// Deletion acts on the original catch, not the clone, and returns to the navigation root
        /// rather than the previous page.
        /// </summary>
        private async void DeleteButton_ClickedAsync(object sender, EventArgs e)
        {
            if (_Navigating)
            {
                return;
            }
            _Navigating = true;
            if (await DisplayAlert(ResourceStrings.DeleteCatch, ResourceStrings.DeleteCatchConfirmation, ResourceStrings.Yes, ResourceStrings.No))
            {
                _ActionManager.ExecuteAction(_UserObjectApi.CreateDeleteUserObjectAction(_OriginalCatchMark), true);
                await Navigation.PopToRootAsync();
            }
            _Navigating = false;
        }

        /// <summary>
        /// Async void because a Command invokes it; _Navigating blocks repeated taps until the page
        /// has popped.
        /// </summary>
        private async void SaveCatchAsync()
        {
            if (_Navigating)
            {
                return;
            }
            _Navigating = true;
            // A new image is stored only when a replacement photo with data exists. Deleting the
            // photo sets _ImageChanged, but _CurrentImage is null then, so this step is skipped.
            if ((_ImageChanged) && (_CurrentImage != null) && (!_CurrentImage.IsEmpty))
            {
                //Save new image
                LargeDataId largeDataId = _UserObjectApi.AddLargeData("TZCompanion", _CurrentImage);
                _ModifiedCatchMark.LargeDataId = largeDataId;

                // The small JPEG thumbnail is built on a thread-pool thread. The lambda assigns it
                // to the clone directly, so the returned value is not used.
                await Task.Run(() =>
                {
                    _ModifiedCatchMark.Thumbnail = CoreImage.GetSmallJpegFromByteArray(_CurrentImage.GetRawData());

                    return _ModifiedCatchMark.Thumbnail;
                });
                TelemetryHelper.SendEvent(TelemetryEventType.UX, "Catch_Picture_Added", null);
            }

            // Copies the clone's edits, including any new large-data id and thumbnail, into the
            // original before the modify action is created from it.
            _OriginalCatchMark.CopyFrom(_ModifiedCatchMark, false);
            _ActionManager.ExecuteAction(_UserObjectApi.CreateModifyUserObjectAction(_OriginalCatchMark), true);
            TelemetryHelper.SendEvent(TelemetryEventType.UX, "Catch_Edited", null);
            await Navigation.PopAsync();
            _Navigating = false;
        }
    }
}
