/*
 * Builds the catch-editing screen entirely in code: a scrolling white rounded frame holds a grid
 * whose first row shows the catch photo with edit and delete image buttons overlaid at its
 * top-right corner. Below it come the name, comment, weight and length, species, depth, pressure
 * and sea-temperature inputs, then a red delete button. Static helpers build the repeated icons,
 * entries and unit labels and read named styles from the application's resources. Those style keys
 * must already exist when InitializeComponent runs.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;

namespace TZCompanion.Screens {

    public partial class EditCatchPage : ContentPage {

        // Controls built by InitializeComponent, named as a XAML page would name them.
        private Grid GridLayout;
        private CachedImage CurrentPhoto;
        private ImageButton EditImageButton;
        private ImageButton DeleteImageButton;
        private RelativeLayout CurrentPhotoLayout;
        private Image NameImage;
        private Entry NameEntry;
        private Image CommentImage;
        private Entry CommentEntry;
        /// <summary>
        /// Weight and length icons are CachedImage rather than Image so that CreateTintedIcon can
        /// add a tint transformation.
        /// </summary>
        private CachedImage WeightImage;
        private Entry WeightEntry;
        private Label WeightUnitLabel;
        private CachedImage LengthImage;
        private Entry LengthEntry;
        private Label LengthUnitLabel;
        private Image SpeciesImage;
        private Picker SpeciesPicker;
        private Image DepthImage;
        private Entry DepthEntry;
        private Label DepthUnitLabel;
        private Image PressureImage;
        private Entry PressureEntry;
        private Label PressureUnitLabel;
        private Image SstImage;
        private Entry SstEntry;
        private Label SstUnitLabel;
        private Button DeleteButton;

        /// <summary>
        /// The grid gets nine rows: row 0 is star-sized and takes the leftover height for the
        /// photo, and rows 1 to 8 are 40 units each. Of the four columns, column 0 holds icons and
        /// column 3 holds unit labels, so entries that need a unit span only two columns.
        /// </summary>
        private void InitializeComponent() {
            GridLayout = new Grid {
                Padding = new Thickness(0.0),
                Margin = new Thickness(0.0),
                RowSpacing = 10.0
            };
            GridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            for (int i = 0; i < 8; i++) {
                GridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
            }
            GridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
            GridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            GridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            GridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

            CurrentPhoto = new CachedImage {
                Aspect = Aspect.AspectFill,
                BackgroundColor = Color.Transparent
            };
            EditImageButton = new ImageButton {
                Aspect = Aspect.AspectFit,
                Source = ImageSource.FromFile("camera_green_button.png"),
                BackgroundColor = Color.Transparent
            };
            DeleteImageButton = new ImageButton {
                Aspect = Aspect.AspectFit,
                Source = ImageSource.FromFile("image_delete.png"),
                BackgroundColor = Color.Transparent
            };
            CurrentPhotoLayout = new RelativeLayout();
            CurrentPhotoLayout.Children.Add(CurrentPhoto,
                widthConstraint: Constraint.RelativeToParent(parent => parent.Width),
                heightConstraint: Constraint.RelativeToParent(parent => parent.Height));
            CurrentPhotoLayout.Children.Add(EditImageButton,
                Constraint.RelativeToParent(parent => parent.Width - 40.0),
                Constraint.Constant(5.0),
                Constraint.Constant(35.0),
                Constraint.Constant(35.0));
            CurrentPhotoLayout.Children.Add(DeleteImageButton,
                Constraint.RelativeToParent(parent => parent.Width - 42.0),
                Constraint.Constant(50.0),
                Constraint.Constant(40.0),
                Constraint.Constant(40.0));

            Frame photoFrame = new Frame {
                Style = GetStyle("whiteRoundedFrame"),
                Content = CurrentPhotoLayout
            };
            GridLayout.Children.Add(photoFrame, 0, 0);
            Grid.SetColumnSpan(photoFrame, 4);

            NameImage = CreateIcon("name.png");
            GridLayout.Children.Add(NameImage, 0, 1);
            NameEntry = CreateEntry(Keyboard.Plain);
            GridLayout.Children.Add(NameEntry, 1, 1);
            Grid.SetColumnSpan(NameEntry, 3);

            CommentImage = CreateIcon("Comment.png");
            GridLayout.Children.Add(CommentImage, 0, 2);
            CommentEntry = CreateEntry(Keyboard.Plain);
            GridLayout.Children.Add(CommentEntry, 1, 2);
            Grid.SetColumnSpan(CommentEntry, 3);

            Grid measureGrid = new Grid();
            measureGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            measureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
            measureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            measureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
            measureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
            measureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            measureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

            WeightImage = CreateTintedIcon("weight.png");
            measureGrid.Children.Add(WeightImage, 0, 0);
            WeightEntry = CreateEntry(Keyboard.Numeric);
            measureGrid.Children.Add(WeightEntry, 1, 0);
            WeightUnitLabel = new Label {
                Text = "lb",
                Style = GetStyle("boldedLabel"),
                HorizontalTextAlignment = TextAlignment.Center
            };
            measureGrid.Children.Add(WeightUnitLabel, 2, 0);

            LengthImage = CreateTintedIcon("Ruler.png");
            measureGrid.Children.Add(LengthImage, 3, 0);
            LengthEntry = CreateEntry(Keyboard.Numeric);
            measureGrid.Children.Add(LengthEntry, 4, 0);
            LengthUnitLabel = new Label {
                Text = "in",
                Style = GetStyle("boldedLabel"),
                HorizontalTextAlignment = TextAlignment.End,
                Padding = new Thickness(0.0, 0.0, 10.0, 0.0)
            };
            measureGrid.Children.Add(LengthUnitLabel, 5, 0);

            GridLayout.Children.Add(measureGrid, 0, 3);
            Grid.SetColumnSpan(measureGrid, 4);

            SpeciesImage = CreateIcon("Fish.png");
            GridLayout.Children.Add(SpeciesImage, 0, 4);
            SpeciesPicker = new Picker {
                TextColor = new Color(0.0, 0.16862745583057404, 0.3529411852359772, 1.0),
                FontAttributes = FontAttributes.Bold,
                BackgroundColor = Color.White
            };
            GridLayout.Children.Add(SpeciesPicker, 1, 4);
            Grid.SetColumnSpan(SpeciesPicker, 2);

            DepthImage = CreateIcon("Depth.png");
            GridLayout.Children.Add(DepthImage, 0, 5);
            DepthEntry = CreateEntry(Keyboard.Numeric);
            GridLayout.Children.Add(DepthEntry, 1, 5);
            Grid.SetColumnSpan(DepthEntry, 2);
            DepthUnitLabel = CreateUnitLabel("ft");
            GridLayout.Children.Add(DepthUnitLabel, 3, 5);

            PressureImage = CreateIcon("Pressure.png");
            GridLayout.Children.Add(PressureImage, 0, 6);
            PressureEntry = CreateEntry(Keyboard.Numeric);
            GridLayout.Children.Add(PressureEntry, 1, 6);
            Grid.SetColumnSpan(PressureEntry, 2);
            PressureUnitLabel = CreateUnitLabel("hPa");
            GridLayout.Children.Add(PressureUnitLabel, 3, 6);

            SstImage = CreateIcon("Temp.png");
            SstImage.Margin = new Thickness(5.0);
            GridLayout.Children.Add(SstImage, 0, 7);
            SstEntry = CreateEntry(Keyboard.Numeric);
            GridLayout.Children.Add(SstEntry, 1, 7);
            Grid.SetColumnSpan(SstEntry, 2);
            SstUnitLabel = CreateUnitLabel("F");
            GridLayout.Children.Add(SstUnitLabel, 3, 7);

            DeleteButton = new Button {
                BackgroundColor = Color.Red,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button)),
                TextColor = Color.White,
                CornerRadius = 20,
                Text = "DELETE CATCH"
            };
            GridLayout.Children.Add(DeleteButton, 0, 8);
            Grid.SetColumnSpan(DeleteButton, 4);

            Frame mainFrame = new Frame {
                Style = GetStyle("whiteRoundedFrame"),
                Padding = new Thickness(10.0),
                Margin = new Thickness(10.0),
                Content = GridLayout
            };
            Content = new ScrollView { Content = mainFrame };
        }

        private static Style GetStyle(string key) {
            // The cast fails at runtime if the value stored under the key is not a Style.
            return (Style)Application.Current.Resources[key];
        }

        private static Image CreateIcon(string file) {
            return new Image {
                Source = ImageSource.FromFile(file),
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.Transparent
            };
        }

        private static CachedImage CreateTintedIcon(string file) {
            CachedImage image = new CachedImage {
                Source = ImageSource.FromFile(file),
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.Transparent
            };
            // The solid-colour tint recolours every opaque pixel dark blue, whatever the file's
            // own colours are.
            image.Transformations.Add(new TintTransformation {
                HexColor = "#002b5a",
                EnableSolidColor = true
            });
            return image;
        }

        private static Entry CreateEntry(Keyboard keyboard) {
            return new Entry {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Entry)),
                Placeholder = "---",
                Keyboard = keyboard,
                Style = GetStyle("boldedEntry"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
        }

        /// <summary>
        /// The 10-unit right padding keeps end-aligned unit text off the frame edge in the 40-unit
        /// column.
        /// </summary>
        private static Label CreateUnitLabel(string text) {
            return new Label {
                Style = GetStyle("boldedLabel"),
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Padding = new Thickness(0.0, 0.0, 10.0, 0.0),
                Text = text
            };
        }
    }
}
