/*
 * These tests drive the companion app's catch and photo pages the way a user would, by firing the
 * pages' own toolbar commands, button clicks and list selections, and then check what reached the
 * mark store. Every test boots through Boot before resolving any service with Get, because the
 * services live in the shared Companion.Instance container. Pages push and pop asynchronously, so
 * each step waits with Until for the next page to come to the top. Reopen closes and reopens the
 * database between steps, so that asserts read marks back from disk rather than from live objects.
 * Alerts are answered by a temporary MessagingCenter subscriber, which is removed in a finally
 * block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using BradeZo.Globalization;
using BradeZo.Model.UserObject;
using BradeZo.UserObject;
using BradeZo.UserObject.Repository;
using SkiaSharp;
using TZCompanion.Droid.Services;
using TZCompanion.Screens;
using TZCompanion.Services;
using Xamarin.Forms;
using Xunit;
using Xamarin.Forms.Internals;
using Companion = global::TZCompanion.TZCompanion;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 015 screens: catches and photo marks logged, edited and deleted through the pages' own handlers, down to the
    /// store of the app booted as MainActivity boots it (headless Forms, the phone's pictures folder in a temp folder).
    /// </summary>
    [Collection("CoreApi")]
    public class CatchAndPhotoScreensTests
    {
        /// <summary>
        /// Resolves a service from the booted app's root work item, so it is only called after
        /// Boot.
        /// </summary>
        static T Get<T>() => Companion.Instance.RootWorkItem.Services.Get<T>();

        /// <summary>Boots the app (once for the process) and gives a navigation stack of its own.</summary>
        static NavigationPage Boot()
        {
            AppBoot.Boot();
            var units = Get<UnitSettings>();
            // The typed measures are read in these units, so "45" means 45 cm and "3.2" means 3.2
            // kg, and the asserts convert back in the same units.
            units.ShortLengthUnit = DistanceUnit.Centimeter;
            units.MassUnit = MassUnit.Kilogram;
            // The blank root page is what stays once a flow pops back, so a finished flow leaves a
            // NavigationStack of exactly one page.
            return new NavigationPage(new ContentPage());
        }

        /// <summary>
        /// Encodes a 640x480 solid-colour bitmap as a JPEG at quality 80, giving real image bytes
        /// for the pictures folder and for CoreImage.
        /// </summary>
        static byte[] Jpeg()
        {
            using (var bitmap = new SKBitmap(640, 480))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.SteelBlue);
                canvas.Flush();
                return SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 80).ToArray();
            }
        }

        /// <summary>
        /// Polls found up to 100 times with 100 ms between tries (about 10 s), stopping at the
        /// first non-null result; on timeout the final found() is null and the assert fails instead
        /// of hanging.
        /// </summary>
        static async Task<T> Until<T>(Func<T> found) where T : class
        {
            for (var i = 0; i < 100 && found() == null; i++)
                await Task.Delay(100);
            return Assert.IsAssignableFrom<T>(found());
        }

        /// <summary>Closes and reopens the store, so that the marks are read back from the database.</summary>
        static void Reopen()
        {
            var database = Get<IUserObjectDatabaseAccess>();
            // Waits up to 10 s for queued operations so that writes started by the pages finish
            // before the close.
            SpinWait.SpinUntil(database.AreAllDatabaseOperationsComplete, 10000);
            database.CloseDatabase();
            database.OpenDatabase();
        }

        /// <summary>Photo page (camera, or Skip), species, measures, Check: as HomeScreen's Log Catch starts it.</summary>
        static async Task<CatchMark> LogCatchAsync(NavigationPage root, bool withPhoto, string length, string weight)
        {
            var api = Get<IUserObjectApi>();
            var catchMark = new CatchMark(Position.FromWgs84LatLonDegree(43.55, 7.02), null, api.GetDefaultLayer());
            var photoPage = new SelectPhotoPage(false, null, catchMark);
            await root.PushAsync(photoPage);
            if (withPhoto)
            {
                // Picks the camera button among PhotoGrid's image buttons by its image file, and
                // SendClicked raises its Clicked handler as a tap would.
                var camera = photoPage.FindByName<Grid>("PhotoGrid").Children.OfType<ImageButton>().First(b => ((FileImageSource)b.Source).File == "camera.png");
                ((IButtonController)camera).SendClicked();
            }
            else
            {
                // The Skip button is the page's only toolbar item; Single throws if another is
                // ever added.
                photoPage.ToolbarItems.Single().Command.Execute(null);
            }

            var speciesPage = await Until(() => root.CurrentPage as SelectFishSpeciesPage);
            var species = ((StackLayout)speciesPage.Content).Children.OfType<CollectionView>().Single();
            // Setting the selection is what advances the flow, which the next wait for
            // EnterFishInfoPage relies on.
            species.SelectedItem = FishSpeciesHelper.Instance.FishSpecies.First(f => f.Name == "Bass");

            var infoPage = await Until(() => root.CurrentPage as EnterFishInfoPage);
            infoPage.FindByName<Entry>("FishLength").Text = length;
            infoPage.FindByName<Entry>("FishWeight").Text = weight;
            infoPage.FindByName<Entry>("NameEntry").Text = "Morning";
            infoPage.ToolbarItems.Single().Command.Execute(null);
            // Returns null while the info page is still on top, so the wait ends only once Check
            // has left that page.
            await Until(() => root.CurrentPage is EnterFishInfoPage ? null : root.CurrentPage);
            return catchMark;
        }

        [Fact]
        public async Task CatchIsLoggedWithAndWithoutPhoto()
        {
            var root = Boot();
            // The photo flow takes its picture from this file in the temp pictures folder, so it
            // is written before any page opens.
            File.WriteAllBytes(Path.Combine(AppBoot.Folder, "sdcard", "Pictures", "catch.jpg"), Jpeg());

            // Past its limit a length is clamped; a non-numeric weight is cleared.
            var withPhoto = await LogCatchAsync(root, true, "2000", "3x");
            var withoutPhoto = await LogCatchAsync(root, false, "45", "3.2");
            // Both flows have popped back to the blank root page.
            Assert.Single(root.Navigation.NavigationStack);

            Reopen();
            var api = Get<IUserObjectApi>();
            var stored = api.CatchMarks.Single(c => c.Guid == withPhoto.Guid);
            Assert.Equal("Morning", stored.Name);
            Assert.Equal(FishSpeciesHelper.Instance.FishSpecies.First(f => f.Name == "Bass").Id, stored.FishSpeciesId);
            // "2000" cm is stored as 999 cm, compared to zero decimal places.
            Assert.Equal(999, stored.FishSize.ConvertToSpecifiedUnit(DistanceUnit.Centimeter), 0);
            Assert.True(stored.FishWeight.IsEmpty);
            // The photo's full image and its thumbnail were both stored; the photo-less catch has
            // no large data at all.
            Assert.False(api.GetLargeData(stored.LargeDataId).IsEmpty);
            Assert.False(stored.Thumbnail.IsEmpty);

            stored = api.CatchMarks.Single(c => c.Guid == withoutPhoto.Guid);
            Assert.Equal(45, stored.FishSize.ConvertToSpecifiedUnit(DistanceUnit.Centimeter), 0);
            Assert.Equal(3.2, stored.FishWeight.ConvertToSpecifiedUnit(MassUnit.Kilogram), 1);
            Assert.True(stored.LargeDataId.IsEmpty);
        }

        [Fact]
        public async Task CatchInfoEditClearsEmptiedMeasuresAndReportsUnreadableOnes()
        {
            var root = Boot();
            var api = Get<IUserObjectApi>();
            // 1500 kg is shown as "***", which does not read back.
            var catchMark = new CatchMark(Position.FromWgs84LatLonDegree(43.55, 7.02), null, api.GetDefaultLayer())
            {
                FishWeight = Mass.FromKilogram(1500), BottomDepth = Distance.FromMeter(12), Comment = "Kept"
            };
            // IsPlatformEnabled lets the page raise its alert, which the subscriber below answers.
            var page = new EnterFishInfoPage(true, catchMark, CoreImage.Empty) { IsPlatformEnabled = true };
            await root.PushAsync(page);
            // Emptying depth must clear BottomDepth on save instead of keeping 12 m.
            page.FindByName<Entry>("DepthEntry").Text = string.Empty;

            var subscriber = new object();
            string message = null;
            // Records the alert text and answers true, so the page's awaited alert completes.
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (p, alert) => { message = alert.Message; alert.SetResult(true); });
            try
            {
                page.ToolbarItems.Single().Command.Execute(null);
                Assert.Equal(ResourceStrings.WeightLengthIncorrect, message);
                // The unreadable weight blocks the save, so the page stays on top.
                Assert.Same(page, root.CurrentPage);

                // Fixed, it saves on the next tap.
                page.FindByName<Entry>("FishWeight").Text = "4.5";
                page.ToolbarItems.Single().Command.Execute(null);
                await Until(() => root.CurrentPage is EnterFishInfoPage ? null : root.CurrentPage);
            }
            finally
            {
                // Removing the subscriber keeps it from answering alerts raised by later tests.
                MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            }

            // Checked on the live object: the fixed weight is saved, the emptied depth is cleared,
            // and the untouched comment is kept.
            Assert.Equal(4.5, catchMark.FishWeight.ConvertToSpecifiedUnit(MassUnit.Kilogram), 1);
            Assert.True(catchMark.BottomDepth.IsEmpty);
            Assert.Equal("Kept", catchMark.Comment);
        }

        [Fact]
        public async Task PhotoMarkIsEditedThenDeleted()
        {
            var root = Boot();
            var api = Get<IUserObjectApi>();
            var photoMark = new PhotoMark(Position.FromWgs84LatLonDegree(43.55, 7.02), null, api.GetDefaultLayer());
            // A new mark is saved together with the image passed in.
            var newPage = new EditPhotoScreen(true, photoMark, CoreImage.GetLargeJpegFromByteArray(Jpeg()));
            await root.PushAsync(newPage);
            newPage.FindByName<Entry>("NameEntry").Text = "Harbour";
            newPage.ToolbarItems.Single().Command.Execute(null);
            await Until(() => root.CurrentPage is EditPhotoScreen ? null : root.CurrentPage);

            Reopen();
            var stored = api.PhotoMarks.Single(p => p.Guid == photoMark.Guid);
            // An existing mark opened with CoreImage.Empty must keep its stored picture, which is
            // checked after the edit.
            var editPage = new EditPhotoScreen(false, stored, CoreImage.Empty);
            await root.PushAsync(editPage);
            editPage.FindByName<Entry>("NameEntry").Text = "Harbour at dusk";
            editPage.FindByName<Entry>("CommentEntry").Text = "Evening light";
            editPage.ToolbarItems.Single().Command.Execute(null);
            await Until(() => root.CurrentPage is EditPhotoScreen ? null : root.CurrentPage);

            Reopen();
            stored = api.PhotoMarks.Single(p => p.Guid == photoMark.Guid);
            Assert.Equal("Harbour at dusk", stored.Name);
            Assert.Equal("Evening light", stored.Comment);
            Assert.False(api.GetLargeData(stored.LargeDataId).IsEmpty);

            // Delete asks first (the alert goes out once the platform shows the page); the answer here is yes.
            var deletePage = new EditPhotoScreen(false, stored, CoreImage.Empty) { IsPlatformEnabled = true };
            await root.PushAsync(deletePage);
            var subscriber = new object();
            // Answers yes to the delete confirmation.
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, alert) => alert.SetResult(true));
            try
            {
                ((IButtonController)deletePage.FindByName<Button>("DeleteButton")).SendClicked();
                await Until(() => root.CurrentPage is EditPhotoScreen ? null : root.CurrentPage);
            }
            finally
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            }

            Reopen();
            // After reopening, the deleted mark is no longer read back.
            Assert.DoesNotContain(api.PhotoMarks, p => p.Guid == photoMark.Guid);
        }
    }
}
