// Stands in for FFImageLoading.Forms.CachedImage: a Forms image (source and aspect as Image has them) that also keeps
// the transformations to draw it with.
using System.Collections.Generic;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public static readonly BindableProperty TransformationsProperty = BindableProperty.Create(
            nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage),
            defaultValueCreator: bindable => new List<ITransformation>());

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }
    }
}
