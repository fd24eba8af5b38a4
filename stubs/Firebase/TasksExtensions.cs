// Stands in for the Android.Gms.Extensions namespace of the Google Play services task bindings, which the telemetry
// sender imports; it calls none of its members, so this class holds none.
namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
    }
}
