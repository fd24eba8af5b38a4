/*
 * Lets the user enter or edit a catch mark's fish length, weight, name, comment, bottom depth, air
 * pressure and sea surface temperature, shown over either the supplied photo or a tinted species
 * icon. The second constructor fills each measurement entry from the catch mark's non-empty values
 * in the user's units and attaches TextChanged handlers that clear or clamp what is typed. The
 * check button runs one of two finish handlers, chosen by the editing flag. Both copy the entries
 * back through UpdateCatchMarkFromFields; the create path also stores the photo and adds the catch
 * mark through the action manager. The shared _Navigating flag keeps repeated taps from running a
 * finish handler twice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FFImageLoading.Transformations;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using BradeZo.Core;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterFishInfoPage : ContentPage
    {
        /// <summary>
        /// The catch mark shown on this page; the constructor reads it and
        /// UpdateCatchMarkFromFields writes into this same instance.
        /// </summary>
        private CatchMark _CatchMark;
        private IUserObjectApi _UserObjectApi;
        private ActionManager _ActionManager;
        private UnitSettings _UnitSettings;
        /// <summary>
        /// Set when a finish handler starts, so a second tap during saving or navigation does
        /// nothing; cleared after navigation or when input fails.
        /// </summary>
        private bool _Navigating;
        /// <summary>
        /// Photo passed in; when non-null and non-empty it is displayed and, on the create path,
        /// stored as large data with a thumbnail.
        /// </summary>
        private CoreImage _CurrentImage;
        //---------------------------------------------------------------------
        public EnterFishInfoPage()
        {
            // Only loads the XAML: no services, catch mark or toolbar item are set up, so the page
            // has no finish action.
            InitializeComponent();
        }
        //---------------------------------------------------------------------
        public EnterFishInfoPage(bool editing, CatchMark catchMark, CoreImage coreImage)
        {
            // Must run first so the named XAML elements used below (FishImage, the entries and
            // unit labels) exist.
            InitializeComponent();

            Shell.SetTabBarIsVisible(this, false);

            Title = ResourceStrings.EnterFishInfoTitle;
            BackgroundImageSource = "Background.png";

            _CatchMark = catchMark;
            _CurrentImage = coreImage;
            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
            _ActionManager = TZCompanion.Instance.RootWorkItem.Services.Get<ActionManager>();
            _UnitSettings = TZCompanion.Instance.RootWorkItem.Services.Get<UnitSettings>();
            // Editing only writes the entries back and pops this page; creating also persists the
            // catch mark and pops to the root.
            if (editing)
            {
                ToolbarItems.Add(new ToolbarItem { IconImageSource = "Check.png", Command = new Command(FinishEditingCatchMarkAsync) });
            }
            else
            {
                ToolbarItems.Add(new ToolbarItem { IconImageSource = "Check.png", Command = new Command(FinishCreatingCatchMarkAsync) });
            }
            // The stream factory wraps the raw bytes in a new MemoryStream each time the image
            // source is loaded.
            if (_CurrentImage != null && !_CurrentImage.IsEmpty)
            {
                FishImage.Source = ImageSource.FromStream(() => new MemoryStream(_CurrentImage.GetRawData()));
            }
            else
            {
                // Without a photo, the species icon is shown with a solid tint on a dark blue
                // background; if the species id is not found, no source is set and only the
                // background shows.
                FishImage.BackgroundColor = Color.FromRgb( 0, 43, 90);
                FishImage.Aspect = Aspect.AspectFit;
                FishImage.Transformations = new List<FFImageLoading.Work.ITransformation>
                        {
                            new TintTransformation("#1E90FF")
                            {
                                EnableSolidColor=true
                            }
                        };
                var species = FishSpeciesHelper.Instance.GetFishSpecies(_CatchMark.FishSpeciesId);
                if (species != null)
                {
                    FishImage.Source = ImageSource.FromStream(() => new MemoryStream(FishSpeciesHelper.Instance.GetResourceIcon(species.FishSpeciesIcon)));
                }
            }

            // Caps typing at the application's limits for name and comment.
            NameEntry.MaxLength = TZCompanionApplicationData.Instance.MaxNameLength;
            CommentEntry.MaxLength = TZCompanionApplicationData.Instance.MaxCommentLength;

            // An empty measure leaves the entry blank; otherwise the converter formats it into a
            // string array and only the first element goes into the entry, while the unit symbol
            // is shown in its own label.
            if (!_CatchMark.FishSize.IsEmpty)
            {
                var strings = (string[])ShortLengthDynamicFormatTypeConverter.Instance.ConvertTo(_CatchMark.FishSize, typeof(string[]));
                FishLength.Text = strings[0];
            }
            // Handlers are attached after the prefill above, so setting Text there does not run
            // validation.
            FishLength.TextChanged += OnLengthTextChanged;
            LengthUnit.Text = DistanceUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.ShortLengthUnit);

            if (!_CatchMark.FishWeight.IsEmpty)
            {
                var strings = (string[])MassDynamicFormatTypeConverter.Instance.ConvertTo(_CatchMark.FishWeight, typeof(string[]));
                FishWeight.Text = strings[0];
            }
            FishWeight.TextChanged += OnWeightTextChanged;
            WeightUnit.Text = MassUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.MassUnit);

            if (!_CatchMark.BottomDepth.IsEmpty)
            {
                var strings = (string[])DepthDynamicFormatTypeConverter.Instance.ConvertTo(_CatchMark.BottomDepth, typeof(string[]));
                DepthEntry.Text = strings[0];
            }
            DepthEntry.TextChanged += DepthEntry_TextChanged;
            DepthUnitLabel.Text = DistanceUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.DepthUnit);

            if (!_CatchMark.AtmosphericPressure.IsEmpty)
            {
                var strings = (string[])AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertTo(_CatchMark.AtmosphericPressure, typeof(string[]));
                PressureEntry.Text = strings[0];
            }
            PressureEntry.TextChanged += PressureEntry_TextChanged;
            PressureUnitLabel.Text = PressureUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.AirPressureUnit);

            if (!_CatchMark.SeaSurfaceTemperature.IsEmpty)
            {
                var strings = (string[])WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertTo(_CatchMark.SeaSurfaceTemperature, typeof(string[]));
                SstEntry.Text = strings[0];
            }
            SstEntry.TextChanged += SstEntry_TextChanged;
            SstUnitLabel.Text = TemperatureUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(_UnitSettings.TemperatureUnit);
        }
        //---------------------------------------------------------------------
        private void SstEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text, or text that matches NonNumericRegex, is cleared; otherwise the text is
            // parsed in the user's temperature unit and a value above the fixed maximum is
            // replaced by that maximum formatted back. Any exception from parsing also clears the
            // entry. Assigning Text here raises TextChanged again with the new value.
            try
            {
                if (!string.IsNullOrEmpty(SstEntry.Text) && !TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(SstEntry.Text))
                {
                    Temperature sstValue = (Temperature)WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertFromString(SstEntry.Text);
                    // The limit is 999 °F whatever the display unit; in Celsius it is about 537.2
                    // °C, so typing 600 is replaced by the formatted maximum.
                    Temperature maxValue = Temperature.FromDegreeFahrenheit(999.0);

                    if (sstValue > maxValue)
                    {
                        string[] strings = (string[])WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertTo(maxValue, typeof(string[]));
                        SstEntry.Text = strings[0];
                    }
                }
                else
                {
                    SstEntry.Text = string.Empty;
                }

            }
            catch
            {
                SstEntry.Text = string.Empty;
            }
        }
        //---------------------------------------------------------------------
        private void PressureEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Same pattern as the temperature entry: clear on empty, non-numeric or unparsable
                // text, clamp above the maximum.
                if (!string.IsNullOrEmpty(PressureEntry.Text) && !TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(PressureEntry.Text))
                {
                    Pressure pressureValue = (Pressure)AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertFromString(PressureEntry.Text);
                    // The limit is 1999 hPa; with hectopascals shown, typing 2000 is replaced by
                    // the formatted 1999.
                    Pressure maxValue = Pressure.FromHectopascal(1999.0);

                    if (pressureValue > maxValue)
                    {
                        string[] strings = (string[])AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertTo(maxValue, typeof(string[]));
                        PressureEntry.Text = strings[0];
                    }
                }
                else
                {
                    PressureEntry.Text = string.Empty;
                }

            }
            catch
            {
                PressureEntry.Text = string.Empty;
            }
        }
        //---------------------------------------------------------------------
        private void DepthEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Same clear-or-clamp pattern, parsed with the depth converter in the user's depth
                // unit.
                if (!string.IsNullOrEmpty(DepthEntry.Text) && !TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(DepthEntry.Text))
                {
                    Distance lengthValue = (Distance)DepthDynamicFormatTypeConverter.Instance.ConvertFromString(DepthEntry.Text);
                    // The limit is 999 ft, about 304.5 m, so a metric user typing 305 gets the
                    // formatted maximum.
                    Distance maxValue = Distance.FromFoot(999.0);

                    if (lengthValue > maxValue)
                    {
                        string[] strings = (string[])DepthDynamicFormatTypeConverter.Instance.ConvertTo(maxValue, typeof(string[]));
                        DepthEntry.Text = strings[0];
                    }
                }
                else
                {
                    DepthEntry.Text = string.Empty;
                }

            }
            catch
            {
                DepthEntry.Text = string.Empty;
            }

        }
        //---------------------------------------------------------------------
        private void OnLengthTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Same clear-or-clamp pattern, using the short length converter.
                if (!string.IsNullOrEmpty(FishLength.Text) && !TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(FishLength.Text))
                {
                    if (!TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(FishLength.Text))
                    {
                        Distance lengthValue = (Distance)ShortLengthDynamicFormatTypeConverter.Instance.ConvertFromString(FishLength.Text);
                        // The limit is 999.49 cm, exactly 393.5 in, so typing 394 in inches is
                        // replaced by the formatted maximum.
                        Distance maxValue = Distance.FromCentimeter(999.49);
                        if (lengthValue > maxValue)
                        {
                            string[] strings = (string[])ShortLengthDynamicFormatTypeConverter.Instance.ConvertTo(maxValue, typeof(string[]));
                            FishLength.Text = strings[0];
                        }
                    }
                }
                else
                {
                    FishLength.Text = string.Empty;
                }
            }
            catch
            {
                FishLength.Text = string.Empty;
            }
        }
        //---------------------------------------------------------------------
        private void OnWeightTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Same clear-or-clamp pattern, using the mass converter in the user's mass unit.
                if (!string.IsNullOrEmpty(FishWeight.Text) && !TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(FishWeight.Text))
                {
                    if (!TZCompanionApplicationData.Instance.NonNumericRegex.IsMatch(FishWeight.Text))
                    {
                        Mass massValue = (Mass)MassDynamicFormatTypeConverter.Instance.ConvertFromString(FishWeight.Text);
                        // The limit is 999.49 lb, about 453.36 kg, so typing 454 in kilograms is
                        // replaced by the formatted maximum.
                        Mass maxValue = Mass.FromPound(999.49);
                        if (massValue > maxValue)
                        {
                            string[] strings = (string[])MassDynamicFormatTypeConverter.Instance.ConvertTo(maxValue, typeof(string[]));
                            FishWeight.Text = strings[0];
                        }
                    }
                }
                else
                {
                    FishWeight.Text = string.Empty;
                }

            }
            catch
            {
                FishWeight.Text = string.Empty;
            }
        }
        //---------------------------------------------------------------------
        private async void FinishEditingCatchMarkAsync()
        {
            // A tap while a previous finish is still running falls through and does nothing.
            if (!_Navigating)
            {
                _Navigating = true;

                try
                {
                    // Writes into the catch mark given to the constructor; this path executes no
                    // add action. Fields assigned before a failing conversion keep their new
                    // values.
                    UpdateCatchMarkFromFields();
                }
                catch (NotSupportedException)
                {
                    // As when creating: a value that could not be converted back is reported, and
                    // the flag is cleared so the user can fix the input and tap again.
                    _Navigating = false;
                    await DisplayAlert(ResourceStrings.Error, ResourceStrings.WeightLengthIncorrect, ResourceStrings.Ok);
                    return;
                }

                // The flag is cleared only after the pop completes, so taps during the transition
                // stay ignored.
                await Navigation.PopAsync();

                _Navigating = false;
            }

        }
        //---------------------------------------------------------------------
        private async void FinishCreatingCatchMarkAsync()
        {
            // Every exception below ends in the catch block, which shows an alert, clears the flag
            // and logs the exception.
            try
            {
                if (!_Navigating)
                {
                    _Navigating = true;

                    // The entries are converted before the photo is stored or the action is run,
                    // so bad input stops the save before anything is added.
                    UpdateCatchMarkFromFields();

                    if (_CurrentImage != null && !_CurrentImage.IsEmpty)
                    {
                        // We now have to add the large data to the userobject barrel.
                        LargeDataId dataId = _UserObjectApi.AddLargeData("TZCompanion", _CurrentImage);
                        // Links the catch mark to the stored photo through the id returned by
                        // AddLargeData.
                        _CatchMark.LargeDataId = dataId;
                        // The small JPEG thumbnail is built from the photo's raw bytes off the UI
                        // thread, and the page awaits it before the catch mark is added.
                        await Task.Run(() =>
                        {
                            return _CatchMark.Thumbnail = CoreImage.GetSmallJpegFromByteArray(_CurrentImage.GetRawData());
                        });

                        // Telemetry records whether the new catch has a picture.
                        TelemetryHelper.SendEvent(TelemetryEventType.UX, "Catch_Created_With_Picture", null);
                    }
                    else
                    {
                        TelemetryHelper.SendEvent(TelemetryEventType.UX, "Catch_Created_Without_Picture", null);
                    }

                    // The catch mark is added only after its fields, large data id and thumbnail
                    // are set.
                    _ActionManager.ExecuteAction(_UserObjectApi.CreateAddUserObjectAction(_CatchMark), true);

                    // Unlike the edit path, returns to the root page.
                    await Navigation.PopToRootAsync();

                    _Navigating = false;
                }
            }
            catch (Exception ex)
            {
                // Clearing the flag lets the user correct the input and tap the check button
                // again.
                _Navigating = false;
                // A NotSupportedException is reported as incorrect weight or length; any other
                // exception gets the general error text.
                if (ex is NotSupportedException)
                {
                    await DisplayAlert(ResourceStrings.Error, ResourceStrings.WeightLengthIncorrect, ResourceStrings.Ok);
                }
                else
                {
                    await DisplayAlert(ResourceStrings.Error, ResourceStrings.Error, ResourceStrings.Ok);
                }
                Logger.Error(ex);
            }
        }
        //---------------------------------------------------------------------
        private void UpdateCatchMarkFromFields()
        {
            // Update the catchmark. The measures are filled in from it, so an emptied one is
            // cleared; name and comment are not, so an empty entry leaves them as they are.
            if (!string.IsNullOrEmpty(FishWeight.Text))
            {
                // Text is parsed in the user's current mass unit; both finish handlers treat a
                // NotSupportedException from these conversions as invalid input.
                _CatchMark.FishWeight = (Mass)MassDynamicFormatTypeConverter.Instance.ConvertFrom(FishWeight.Text);
            }
            else
            {
                _CatchMark.FishWeight = Mass.Empty;
            }

            if (!string.IsNullOrEmpty(FishLength.Text))
            {
                // Parsed with the same short length converter used to prefill and clamp the entry,
                // so the units match.
                _CatchMark.FishSize = (Distance)ShortLengthDynamicFormatTypeConverter.Instance.ConvertFrom(FishLength.Text);
            }
            else
            {
                _CatchMark.FishSize = Distance.Empty;
            }

            if (!string.IsNullOrEmpty(NameEntry.Text))
            {
                _CatchMark.Name = NameEntry.Text;
            }

            if (!string.IsNullOrEmpty(CommentEntry.Text))
            {
                _CatchMark.Comment = CommentEntry.Text;
            }

            if (!string.IsNullOrEmpty(DepthEntry.Text))
            {
                // Depth uses its own converter and unit, separate from the fish length.
                _CatchMark.BottomDepth = (Distance)DepthDynamicFormatTypeConverter.Instance.ConvertFrom(DepthEntry.Text);

            }
            else
            {
                _CatchMark.BottomDepth = Distance.Empty;
            }

            if (!string.IsNullOrEmpty(PressureEntry.Text))
            {
                // Parsed in the user's air pressure unit, the same one shown in PressureUnitLabel.
                _CatchMark.AtmosphericPressure = (Pressure)AtmosphericPressureDynamicFormatTypeConverter.Instance.ConvertFrom(PressureEntry.Text);
            }
            else
            {
                _CatchMark.AtmosphericPressure = Pressure.Empty;
            }

            if (!string.IsNullOrEmpty(SstEntry.Text))
            {
                // Parsed in the user's temperature unit; an emptied entry clears the stored
                // temperature in the else branch.
                _CatchMark.SeaSurfaceTemperature = (Temperature)WaterTemperatureDynamicFormatTypeConverter.Instance.ConvertFrom(SstEntry.Text);
            }
            else
            {
                _CatchMark.SeaSurfaceTemperature = Temperature.Empty;
            }
        }
    }
}
