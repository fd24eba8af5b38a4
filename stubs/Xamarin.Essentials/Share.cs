// Stands in for Xamarin.Essentials.Share: the log report screen names it in a using alias and calls none of its
// members, so it holds none.
namespace Xamarin.Essentials
{
    public static class Share
    {
    }
}
