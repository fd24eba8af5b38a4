// Stands in for the renderer lookup of Xamarin.Forms.Platform.Android.Platform: an element whose type (or base type)
// was given a renderer by [ExportRenderer] gets that renderer, made with the context and kept with the element. Other
// elements get none: this host draws no native views and shows the Forms elements themselves.
using System.Runtime.CompilerServices;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Platform
    {
        static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> _Renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context);
            if (renderer == null)
                return null;
            _Renderers.AddOrUpdate(element, renderer);
            renderer.SetElement(element);
            return renderer;
        }

        public static IVisualElementRenderer GetRenderer(VisualElement element)
        {
            return element != null && _Renderers.TryGetValue(element, out var renderer) ? renderer : null;
        }
    }
}
