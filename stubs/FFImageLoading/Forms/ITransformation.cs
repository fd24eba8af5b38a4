// Stands in for FFImageLoading.Work.ITransformation: what an image is drawn through (the app only names the type).
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}
