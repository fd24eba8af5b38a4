/*
 * Records a trip as a series of UTC time intervals and, when the trip ends, stores it as a user
 * object together with the recorded own-ship positions. StartTrip opens the first interval,
 * SuspendTrip closes the latest one, and ResumeTrip appends a new one. StopTrip closes the latest
 * interval if it is still open, collects the positions, and adds the trip by executing an action.
 * The only shared state is the active trip, which is null when no trip exists. Each public call
 * checks that state and throws InvalidOperationException when the call is not allowed in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Data;
using BradeZo.IOC;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.Model;
using BradeZo.Model.DataRecorder;
using BradeZo.UserObject.UserObjectActions;
using BradeZo.Globalization;

namespace BradeZo.UserObject
{
	internal class TripBookApi : ITripBookApi
	{
		private IUserObjectApi _UserObjectApi;
		private ActionManager _ActionManager;
		private Model.DataRecorder.IOwnShipRecorderApi _OwnShipRecorderApi;

		/// <summary>
		/// Null while no trip is in progress; StartTrip sets it and the end of StopTrip clears it.
		/// </summary>
		private TripItem _ActiveTrip;

		[InjectionMethod]
		public void Initialize([ServiceDependency]IUserObjectApi userObjectApi, [ServiceDependency]ActionManager actionManager, [ServiceDependency] Model.DataRecorder.IOwnShipRecorderApi ownShipRecorderApi)
		{
			_UserObjectApi = userObjectApi;
			_ActionManager = actionManager;
			_OwnShipRecorderApi = ownShipRecorderApi;
		}

		public void StartTrip()
		{
			if (!TripIsInProgress)
			{
				UserLayer activeLayer = _UserObjectApi.GetActiveUserLayerForMarks();

				// The new trip gets a fresh identifier and goes on the layer that the user object
				// API returns for marks.
				_ActiveTrip = new TripItem(Guid.NewGuid(), activeLayer);
				TripBookApi.MarkStartDate(_ActiveTrip);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		public void StopTrip()
		{
			if (TripIsInProgress)
			{
				// A suspended trip already has its latest interval closed, so closing it again
				// would move that end to the stop time.
				if (!TripIsSuspended)
					MarkEndDate(_ActiveTrip);

				_ActiveTrip.Name = "My Trip of " + DateDynamicFormatTypeConverter.Instance.ConvertToString(_ActiveTrip.Start);

				// Retreive data files of ownship of specified period
				Date start = _ActiveTrip.Start;
				Date end = _ActiveTrip.End;
				// Positions between the trip's Start and End are read from the recorder and copied
				// in order; when none are returned, Positions stays null.
				var datedPositions = _OwnShipRecorderApi.IteratePositions(start, end, 1).ToList();
				// Load positions list from files
				Position[] positions = null;
				if (datedPositions != null && datedPositions.Count > 0)
				{
					positions = new Position[datedPositions.Count];
					for (int i = 0; i < datedPositions.Count; i++)
					{
						positions[i] = datedPositions[i].Position;
					}
				}

				// Save in save track
				_ActiveTrip.Positions = positions;

				var addTripItemAction = _UserObjectApi.CreateAddUserObjectAction(_ActiveTrip);
				_ActionManager.ExecuteAction(addTripItemAction, true);

				// The trip is cleared only after it has been added, so TripIsInProgress stays true
				// until then, and a new StartTrip becomes possible afterwards.
				_ActiveTrip = null;
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		public void SuspendTrip()
		{
			if (TripIsInProgress && !TripIsSuspended)
			{
				MarkEndDate(_ActiveTrip);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		public void ResumeTrip()
		{
			if (TripIsInProgress && TripIsSuspended)
			{
				MarkStartDate(_ActiveTrip);
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		public bool TripIsSuspended
		{
			get
			{
				// A trip counts as suspended when its End is not empty; StopTrip and ResumeTrip
				// use this to decide whether the latest interval is still open.
				bool tripIsSuspended = _ActiveTrip != null && !_ActiveTrip.End.IsEmpty;

				return tripIsSuspended;
			}
		}

		public bool TripIsInProgress
		{
			get
			{
				bool tripIsInProgress = (_ActiveTrip != null);

				return tripIsInProgress;
			}
		}

		private static void MarkStartDate(TripItem tripItem)
		{
			if (tripItem.TripDates == null)
				tripItem.TripDates = new List<(Date, Date)>();

			// Each interval is a (start, end) pair that starts now with an empty end; a trip that
			// is started, suspended and resumed holds two pairs, and the second is still open.
			tripItem.TripDates.Add((Date.UtcNow, Date.Empty));
		}

		private static void MarkEndDate(TripItem tripItem)
		{
			// Only the latest pair is closed: its start is kept and its end is set to now, while
			// earlier pairs are left untouched.
			var tuple = tripItem.TripDates[tripItem.TripDates.Count - 1];
			tripItem.TripDates[tripItem.TripDates.Count - 1] = (tuple.Item1, Date.UtcNow);
		}
	}
}
