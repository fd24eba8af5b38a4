using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Geo;
using System.Threading.Tasks;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Contract for buoys: live collection, selection, tracks, replay buoys and their database.
    /// </summary>
    public interface IBuoyTargetApi
    {
        /// <summary>
        /// Raised when a buoy changes; the event args carry the buoy concerned.
        /// </summary>
        event EventHandler<BuoyChangedEventArgs> Changed;

        /// <summary>
        /// Use '<see cref="BuoyChangedEventArgs.NotifyBuoyChanged"/>' if the buoy has changed
        /// without changing its reference.
        /// </summary>
        void NotifyChange(BuoyChangedEventArgs buoyChangedEventArgs);

        /// <summary>
        /// Raised when SelectedBuoy is set to another buoy.
        /// </summary>
        event EventHandler SelectedBuoyChanged;

        /// <summary>
        /// Master collection of tracked buoys, filled through AddBuoys.
        /// </summary>
        IMasterCollection<BuoyTarget> Buoys { get; }

        /// <summary>
        /// Gets a buoy from it is id.
        /// Returns null if a buoy with this id cannot be found.
        /// </summary>
        BuoyTarget GetBuoy(string id);

        /// <summary>
        /// Buoy selected by user.
        /// </summary>
        BuoyTarget SelectedBuoy { get; set; }

        /// <summary>
        /// Add a list of buoys for tracking
        /// </summary>
        void AddBuoys(IEnumerable<BuoyTarget> buoys);


        /// <summary>
        /// Add a list of buoy tracks
        /// </summary>
        void AddBuoysTracks(BuoysTracks tracks);


        /// <summary>
        /// maxPoints of -1 puts no limit on the number of points returned; the period runs from
        /// startDate to endDate.
        /// </summary>
        List<BuoyTrackPoint> GetBuoyTrackPoints(
            BuoyTarget buoy, Date startDate, Date endDate, int maxPoints = -1);

        /// <summary>
        /// Asynchronous form of GetBuoyTrackPoints with the same arguments and the same -1 default.
        /// </summary>
        Task<List<BuoyTrackPoint>> GetBuoyTrackPointsAsync(
            BuoyTarget buoy, Date startDate, Date endDate, int maxPoints = -1);

        /// <summary>
        /// Creates a new instance of modify the given buoy action.
        /// This action can used to undo/redo buoy modifications.
        /// </summary>
        /// <param name="buoyBeforeModification">
        /// <see cref="BuoyTarget"/> before its modification.
        /// This instance will be cloned and wrapped in the returned action.
        /// </param>
        /// <returns> A new action that allows to remodify the given the buoy. </returns>
        IAction CreateModifyBuoyTargetAction(BuoyTarget buoyBeforeModification);

        /// <summary>
        /// Modifies the given collection of buoys on each of them.
        /// The changes are not stored in the history and so doesn't support undo/redo actions.
        /// </summary>
        /// <param name="buoys"> Collection of buoys to modified. </param>
        void ModifyBuoysNoUndo(IEnumerable<BuoyTarget> buoys);

        /// <summary>
        /// Switches IBuoyTargetApi and ITrackingApi to replay or real-time mode.
        /// </summary>
        void PushStates(Date date, bool isRealTime);

        /// <summary>
        /// Filename of the database containing the buoys informations.
        /// </summary>
        string DatabaseFilename { get; }

        /// <summary>
        /// Opens database.
        /// </summary>
        void OpenDatabase();

        /// <summary>
        /// Closes database.
        /// </summary>
        void CloseDatabase();

        /// <summary>
        /// Buoys found in replay database. Must be refreshed after every history search call.
        /// </summary>
        List<ReplayBuoy> ReplayBuoys { get; }
    }
}
