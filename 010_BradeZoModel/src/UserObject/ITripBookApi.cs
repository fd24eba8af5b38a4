/*
 * Controls a trip through start, stop, suspend and resume, and exposes whether a trip is in
 * progress and whether it is suspended.
 */
namespace BradeZo.Model.UserObject
{
    public interface ITripBookApi
    {
        void StartTrip();
        void StopTrip();
        void SuspendTrip();
        void ResumeTrip();
        bool TripIsSuspended { get; }
        bool TripIsInProgress { get; }
    }
}
