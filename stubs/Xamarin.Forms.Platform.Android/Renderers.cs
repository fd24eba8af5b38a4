// Stands in for the renderer side of Xamarin.Forms.Platform.Android: IVisualElementRenderer, ElementChangedEventArgs
// and PageRenderer (an Android view group that shows a Forms page and is told when its page changes).
using System;
using Android.Content;
using Android.Views;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs
        where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public class PageRenderer : ViewGroup, IVisualElementRenderer
    {
        public PageRenderer(Context context)
            : base(context)
        {
        }

        public Page Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (Page)element;
            OnElementChanged(new ElementChangedEventArgs<Page>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
        }

        /// <summary>Lays the page out over the renderer's bounds, in device-independent units.</summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            var density = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
            Element?.Layout(new Rectangle(0, 0, (r - l) / density, (b - t) / density));
        }
    }
}
