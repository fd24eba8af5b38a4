/*
 * Shows one catch record read-only: its stored picture, or a tinted species icon when it has none,
 * plus formatted labels, with a toolbar button to edit and an image tap to open it full screen.
 * The constructor that takes a catch sets up the toolbar, the user-object service and the tap
 * handler. Each time the page appears, the fields are refreshed and the page listens to the
 * service's Changed event: a change to this catch refreshes the fields, and a delete pops back to
 * the root. A shared _Navigating flag stops both handlers from pushing a second page while one
 * push is running.
 */
using System;
using System.Linq;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.ViewModels;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DetailScreen : ContentPage
	{
		private CatchMark _CatchMark;
		private IUserObjectApi _UserObjectApi;
		/// <summary>
		/// True while the edit page or full-screen image is being pushed, so repeated taps push
		/// only one page.
		/// </summary>
		private bool _Navigating;

		/// <summary>
		/// Only loads the XAML, leaving _CatchMark and _UserObjectApi unset, though OnAppearing and
		/// the handlers read them.
		/// </summary>
		public DetailScreen()
		{
			InitializeComponent();
		}

		public DetailScreen(CatchMark catchMark)
		{
			InitializeComponent();

			Shell.SetTabBarIsVisible(this, false);
			Title = ResourceStrings.Details;
			BackgroundImageSource = "Background.png";

			ToolbarItems.Add(new ToolbarItem()
			{
				IconImageSource = "Edit_button.png",
				Command = new Command(EditCatchMarkAsync)
			});

			_CatchMark = catchMark;
			// Used both to fetch the picture bytes and for the Changed subscription made in
			// OnAppearing.
			_UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();

			// Make sure the user tap on the image to view HD picture
			var thumbnailImageTapGestureRecognizer = 
				new TapGestureRecognizer();
			thumbnailImageTapGestureRecognizer.Tapped += ShowFullScreenImageAsync;
			LargeDataImage.GestureRecognizers.Add(thumbnailImageTapGestureRecognizer);
		}

		/// <summary>
		/// Initializes the fields with CatchMark data.
		/// </summary>
		private void InitializeFields()
		{
			// Posted to the UI thread because it sets control properties and is also called from
			// the Changed handler.
			SuperTasker.PostOnUIThread(delegate()
				{
					try
					{
						LargeData OriginalLargeData = null;
						// An empty LargeDataId means the catch has no picture, so the lookup is
						// skipped and the species icon is used.
						if (! _CatchMark.LargeDataId.IsEmpty)
						{
							OriginalLargeData = _UserObjectApi.GetLargeData(_CatchMark.LargeDataId);
						}

						if (OriginalLargeData != null)
						{
							LargeDataImage.BackgroundColor = Color.Transparent;
							// Clears any tint left by an earlier species-icon fallback, so the
							// photo shows in its own colors.
							LargeDataImage.Transformations = new System.Collections.Generic.List<FFImageLoading.Work.ITransformation>();
							// The factory makes a new MemoryStream each time the source is read,
							// so the bytes can be loaded more than once.
							LargeDataImage.Source = ImageSource.FromStream(() =>
									{
										// Get the picture from the CatchMark
										return new System.IO.MemoryStream(OriginalLargeData.Data);
									});
						}
						else
						{
							InitializeImageWithFishSpecies();
						}
					}
					catch(Exception exc)
					{
						// On any failure the species icon is shown instead, and the labels below
						// are still filled.
						Logger.Error("Error initializing catch image", exc);
						InitializeImageWithFishSpecies();
					}

					// fill up labels
					Name.Text = _CatchMark.Name;
					Comment.Text = _CatchMark.Comment;
					CatchDate.Text = ShortDateShortTimeDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.CreationDate);
					Weight.Text = BradeZo.Globalization.MassDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.FishWeight);
					Length.Text = ShortLengthDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.FishSize);
					Species.Text = FishSpeciesDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.FishSpeciesId);
					Depth.Text = DepthDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.BottomDepth);
					Pressure.Text = AtmosphericPressureDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.AtmosphericPressure);
					Sst.Text = WaterTemperatureDynamicFormatTypeConverter
						.Instance.ConvertToString(_CatchMark.SeaSurfaceTemperature);
				});
		}

		/// <summary>
		/// When the species is not found, the image is left as it was.
		/// </summary>
		private void InitializeImageWithFishSpecies()
		{
			// get the PNG image matching the fish species
			FishSpecies FishSpeciesItem = BradeZo.UserObject.FishSpeciesHelper.Instance.GetFishSpecies(_CatchMark.FishSpeciesId);
			if ( FishSpeciesItem != null )
			{
				LargeDataImage.BackgroundColor = Color.FromRgb(0, 43, 90);
				LargeDataImage.Transformations = new System.Collections.Generic.List<FFImageLoading.Work.ITransformation>{
					new FFImageLoading.Transformations.TintTransformation("#1E90FF"){ EnableSolidColor = true }
				};

				byte[] FishIcon = 	BradeZo.UserObject.FishSpeciesHelper.Instance.GetResourceIcon(FishSpeciesItem.FishSpeciesIcon);
				LargeDataImage.Source = ImageSource.FromStream(() =>
						{
							return new System.IO.MemoryStream(FishIcon);
						});
			}
		}

		/// <summary>
		/// Shows a full-screen view of the picture taken.
		/// </summary>
		private async void ShowFullScreenImageAsync(object sender, EventArgs e)
		{
			if (! _Navigating)
			{
				if (! _CatchMark.LargeDataId.IsEmpty)
				{
					_Navigating = true;

					// Fetch the picture associated with the catch
					var thumbnailData = _UserObjectApi.GetLargeData(_CatchMark.LargeDataId);

					// Pushes only when bytes were found, but the flag is cleared either way.
					if (thumbnailData != null && ! thumbnailData.IsEmpty)
					{
						await Navigation.PushModalAsync(new FullScreenImage(thumbnailData));
					}
					_Navigating = false;
				}
			}
		}

		async void UserObjectApi_Changed(object sender, ChangedEventArgs e)
		{
			// Events about other objects are ignored.
			if (e.ChangedObjects.Contains(_CatchMark))
			{

				// If the catch was deleted,
				if (e.ChangedEventType == ChangedEventType.Delete)
				{
					// The record shown here no longer exists, so the page returns to the root on
					// the UI thread.
					await SuperTasker.PostOnUIThreadAsync(async () =>
						{
							await Navigation.PopToRootAsync();
						});

				}
				else
				{
					// Refresh the screen
					InitializeFields();
				}
			}
		}

		/// <summary>
		/// Starts EditCatchPage with _CatchMark
		/// </summary>
		private async void EditCatchMarkAsync()
		{
			if (! _Navigating)
			{
				_Navigating = true;
				await Navigation.PushAsync(new EditCatchPage(_CatchMark));
				_Navigating = false;
			}
		}

		protected override void OnAppearing()
		{
			// Refreshing on each appearance shows edits made on EditCatchPage when the user comes
			// back.
			InitializeFields();
			_UserObjectApi.Changed += UserObjectApi_Changed;

			base.OnAppearing();
		}

		protected override void OnDisappearing()
		{
			// Unsubscribing here keeps the handler attached only while the page is visible.
			_UserObjectApi.Changed -= UserObjectApi_Changed;

			base.OnDisappearing();
		}
	}
}
