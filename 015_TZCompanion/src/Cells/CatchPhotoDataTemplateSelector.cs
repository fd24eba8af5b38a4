/*
 * Chooses the row cell for a mixed list of marks. Items of type PhotoMark get the photo cell, and
 * every other item, null included, gets the catch cell.
 */
using BradeZo.Model.UserObject;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    public class CatchPhotoDataTemplateSelector: DataTemplateSelector
    {
        public DataTemplate CatchTemplate { get; private set; }

        public DataTemplate PhotoTemplate { get; private set; }

        /// <summary>
        /// Both templates are created once here, and the same instances are returned for every
        /// item.
        /// </summary>
        public CatchPhotoDataTemplateSelector()
        {
            this.CatchTemplate = new DataTemplate(typeof(CatchMarkCell));
            this.PhotoTemplate = new DataTemplate(typeof(PhotoMarkCell));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is PhotoMark)
            {
                return this.PhotoTemplate;
            }

            return this.CatchTemplate;
        }
    }
}
