/*
 * Builds the account page in code: a rounded frame holds a two-column grid of user, stats, sync
 * and units rows, and sits in a ScrollView stack above three dark buttons and a version label.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountScreen : ContentPage
	{
		// Controls built by InitializeComponent, named as a XAML page would name them.
		private Label UserNameLabel;
		private Label UserLoggedAsLabel;
		private Button LogoutButton;
		private Label DatabaseStatsLabel;
		private Label MarkStatsLabel;
		private Label MarkCountLabel;
		private Label PhotoStatsLabel;
		private Label PhotoCountLabel;
		private Label CatchStatsLabel;
		private Label CatchCountLabel;
		private Label RouteStatsLabel;
		private Label RouteCountLabel;
		private Label AreaStatsLabel;
		private Label AreaCountLabel;
		private Label LineStatsLabel;
		private Label LineCountLabel;
		private Label CircleStatsLabel;
		private Label CircleCountLabel;
		private Label LastLocalSyncLabel;
		private Label LastLocalSyncValue;
		private Label LastCloudSyncLabel;
		private Label LastCloudSyncValue;
		private Label UnitsLabel;
		private Switch UnitsToggle;
		private Button FeedbackButton;
		private Button SyncLogButton;
		private Button LogsButton;
		private Label VersionLabel;

		/// <summary>
		/// Grid rows are 50, 40, star, a 1-unit separator, star, then eleven 25-unit rows (indexes
		/// 5–15) and a final star row 16 for units. The 3:1 columns hold the name and count pairs.
		/// </summary>
		private void InitializeComponent()
		{
			var grid = new Grid
			{
				Padding = new Thickness(10),
				RowSpacing = 0
			};
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			for (int i = 0; i < 11; i++)
			{
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
			}
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var frame = new Frame
			{
				Style = ResourceStyle("whiteRoundedFrame")
			};

			UserNameLabel = new Label
			{
				Style = ResourceStyle("boldedLabel"),
				Text = "User",
				HorizontalTextAlignment = TextAlignment.Center,
				FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label))
			};
			grid.Children.Add(UserNameLabel, 0, 2, 0, 1);

			UserLoggedAsLabel = new Label
			{
				Style = ResourceStyle("boldedLabel"),
				Text = "Logged in as",
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Start,
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};
			grid.Children.Add(UserLoggedAsLabel, 0, 2, 1, 2);

			LogoutButton = new Button
			{
				Text = "Logout",
				HorizontalOptions = LayoutOptions.Center,
				ImageSource = ImageSource.FromFile("logout.png"),
				BackgroundColor = Color.Transparent,
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button))
			};
			grid.Children.Add(LogoutButton, 0, 2, 2, 3);

			var separator = new BoxView
			{
				HeightRequest = 1,
				Color = Color.Black,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Start
			};
			grid.Children.Add(separator, 0, 2, 3, 4);

			DatabaseStatsLabel = new Label
			{
				Text = "Database Stats",
				FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
				HorizontalOptions = LayoutOptions.Center,
				Style = ResourceStyle("boldedLabel")
			};
			grid.Children.Add(DatabaseStatsLabel, 0, 2, 4, 5);

			MarkStatsLabel = CreateStatLabel(false);
			grid.Children.Add(MarkStatsLabel, 0, 5);
			MarkCountLabel = CreateStatLabel(true);
			grid.Children.Add(MarkCountLabel, 1, 5);

			PhotoStatsLabel = CreateStatLabel(false);
			grid.Children.Add(PhotoStatsLabel, 0, 6);
			PhotoCountLabel = CreateStatLabel(true);
			grid.Children.Add(PhotoCountLabel, 1, 6);

			CatchStatsLabel = CreateStatLabel(false);
			grid.Children.Add(CatchStatsLabel, 0, 7);
			CatchCountLabel = CreateStatLabel(true);
			grid.Children.Add(CatchCountLabel, 1, 7);

			RouteStatsLabel = CreateStatLabel(false);
			grid.Children.Add(RouteStatsLabel, 0, 8);
			RouteCountLabel = CreateStatLabel(true);
			grid.Children.Add(RouteCountLabel, 1, 8);

			AreaStatsLabel = CreateStatLabel(false);
			grid.Children.Add(AreaStatsLabel, 0, 9);
			AreaCountLabel = CreateStatLabel(true);
			grid.Children.Add(AreaCountLabel, 1, 9);

			LineStatsLabel = CreateStatLabel(false);
			grid.Children.Add(LineStatsLabel, 0, 10);
			LineCountLabel = CreateStatLabel(true);
			grid.Children.Add(LineCountLabel, 1, 10);

			CircleStatsLabel = CreateStatLabel(false);
			grid.Children.Add(CircleStatsLabel, 0, 11);
			CircleCountLabel = CreateStatLabel(true);
			grid.Children.Add(CircleCountLabel, 1, 11);

			LastLocalSyncLabel = CreateSyncLabel(true);
			grid.Children.Add(LastLocalSyncLabel, 0, 2, 12, 13);
			LastLocalSyncValue = CreateSyncLabel(false);
			grid.Children.Add(LastLocalSyncValue, 0, 2, 13, 14);
			LastCloudSyncLabel = CreateSyncLabel(true);
			grid.Children.Add(LastCloudSyncLabel, 0, 2, 14, 15);
			LastCloudSyncValue = CreateSyncLabel(false);
			grid.Children.Add(LastCloudSyncValue, 0, 2, 15, 16);

			UnitsLabel = new Label
			{
				Style = ResourceStyle("boldedLabel"),
				Text = "Units",
				FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			grid.Children.Add(UnitsLabel, 0, 16);

			UnitsToggle = new Switch
			{
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center
			};
			grid.Children.Add(UnitsToggle, 1, 16);

			frame.Content = grid;

			FeedbackButton = new Button
			{
				Style = ResourceStyle("darkButton"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			SyncLogButton = new Button
			{
				Style = ResourceStyle("darkButton"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			LogsButton = new Button
			{
				Style = ResourceStyle("darkButton"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			VersionLabel = new Label
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Text = "Version",
				TextColor = Color.White,
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};

			var stack = new StackLayout
			{
				Spacing = 10,
				Padding = new Thickness(10),
				BackgroundColor = Color.Transparent
			};
			stack.Children.Add(frame);
			stack.Children.Add(FeedbackButton);
			stack.Children.Add(SyncLogButton);
			stack.Children.Add(LogsButton);
			stack.Children.Add(VersionLabel);

			Content = new ScrollView
			{
				Content = stack
			};
		}

		private static Style ResourceStyle(string key)
		{
			// Application.Current must be set and must hold every key passed here.
			return (Style)Application.Current.Resources[key];
		}

		private static Label CreateStatLabel(bool isCount)
		{
			var label = new Label
			{
				Style = ResourceStyle("darkLabel"),
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
			};
			// Counts align to the end, sitting flush right in the narrow column.
			if (isCount)
			{
				label.HorizontalTextAlignment = TextAlignment.End;
			}
			return label;
		}

		private static Label CreateSyncLabel(bool isCaption)
		{
			var label = new Label
			{
				Style = ResourceStyle("darkLabel"),
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
			};
			// Captions are bold, while the value lines under them keep the style's weight.
			if (isCaption)
			{
				label.FontAttributes = FontAttributes.Bold;
			}
			return label;
		}
	}
}
