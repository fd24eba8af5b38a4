/*
 * Wraps a catch mark user object so its values can be shown and edited. Getters read straight from
 * the model. Setters compare the new value with the model's value and send only real changes
 * through ApplyChange from the base view model. The constructor tries to load the mark's large
 * data as an image. When the API returns the empty image, it starts a background download; once
 * that succeeds, LargeImage is refreshed and a property change is raised so bound views read it
 * again.
 */
namespace BradeZo.UserObject.ViewModels
{
    using System;
    using System.Reflection;
    using AtomicTypes.Data;
    using Core;
    using Framework;
    using Model.UserObject;

    /// <summary>
    /// Definition of a <b>view model</b> dedicated to the representation of <see cref="CatchMark"/>.
    /// </summary>
    /// <seealso cref="UserObjectViewModel"/>
    [Obfuscation]
    public class CatchMarkViewModel : UserObjectViewModel
    {
        #region Constructors

        internal CatchMarkViewModel(IUserObject userObject, IUserObjectApi userObjectApi, ActionManager actionManager)
            : base(userObject, userObjectApi, actionManager)
        {
            // Skips the image lookup when the mark has no large data attached.
            if (!CatchMark.LargeDataId.IsEmpty)
            {
                var largeImage = UserObjectApi.GetLargeDataAsImage(CatchMark.LargeDataId);

                // The download is started without being awaited, so the constructor returns before
                // it finishes.
                if (largeImage == CoreImage.Empty)
                {
                    DownloadImageAsync(CatchMark.LargeDataId);
                }

                // Any non-null result, the empty image included, is stored now; a successful
                // download may replace it later.
                if (largeImage != null)
                {
                    LargeImage = largeImage.GetRawData();
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the catch mark.
        /// </summary>
        public CatchMark CatchMark
        {
            // Gives null when the wrapped object is not a CatchMark, and every property below
            // reads through this cast.
            get { return _UserObject as CatchMark; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        public Position Position
        {
            get { return CatchMark.Position; }
            set
            {
                // The equality check keeps ApplyChange from being called when the value does not
                // change.
                if (value != CatchMark.Position)
                {
                    // The model is changed only inside the lambda given to ApplyChange, never
                    // assigned here directly.
                    ApplyChange(CatchMark, c => c.Position = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the large image.
        /// </summary>
        public byte[] LargeImage { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Being async void, nothing can await it or see its exceptions, so every failure is
        /// swallowed inside.
        /// </summary>
        private async void DownloadImageAsync(LargeDataId largeDataId)
        {
            try
            {
                var isDownloaded = await UserObjectApi.TryForceDownloadLargeDataAsync(largeDataId);
                // When the download reports failure, LargeImage keeps its earlier value and no
                // notification is raised.
                if (isDownloaded)
                {
                    var image = UserObjectApi.GetLargeDataAsImage(largeDataId);
                    if (image != null)
                    {
                        LargeImage = image.GetRawData();
                    }

                    // Raised even when the fetched image is null, in which case views re-read the
                    // unchanged LargeImage.
                    OnPropertyChanged(nameof(LargeImage));
                }
            }
            catch
            {
                // ignore image download error
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the fish species identifier.
        /// </summary>
        public int FishSpeciesId
        {
            get { return CatchMark.FishSpeciesId; }
            set
            {
                // Uses the same compare-then-ApplyChange pattern as Position, as do all the
                // setters below.
                if (CatchMark.FishSpeciesId != value)
                {
                    ApplyChange(CatchMark, c => c.FishSpeciesId = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the fish size.
        /// </summary>
        public Distance FishSize
        {
            get { return CatchMark.FishSize; }
            set
            {
                if (CatchMark.FishSize != value)
                {
                    ApplyChange(CatchMark, c => c.FishSize = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the fish weight.
        /// </summary>
        public Mass FishWeight
        {
            get { return CatchMark.FishWeight; }
            set
            {
                if (CatchMark.FishWeight != value)
                {
                    ApplyChange(CatchMark, c => c.FishWeight = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the sea surface temperature.
        /// </summary>
        public Temperature SeaSurfaceTemperature
        {
            get { return CatchMark.SeaSurfaceTemperature; }
            set
            {
                if (CatchMark.SeaSurfaceTemperature != value)
                {
                    ApplyChange(CatchMark, c => c.SeaSurfaceTemperature = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the atmospheric pressure.
        /// </summary>
        public Pressure AtmosphericPressure
        {
            get { return CatchMark.AtmosphericPressure; }
            set
            {
                if (CatchMark.AtmosphericPressure != value)
                {
                    ApplyChange(CatchMark, c => c.AtmosphericPressure = value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the depth at this position.
        /// </summary>
        public Distance BottomDepth
        {
            get { return CatchMark.BottomDepth; }
            set
            {
                if (CatchMark.BottomDepth != value)
                {
                    // Comparisons rely on the != operator defined by each value type such as
                    // Distance.
                    ApplyChange(CatchMark, c => c.BottomDepth = value);
                }
            }
        }
        #endregion
    }
}
