/*
 * Exposes an annotation mark's altitude, position and font size for binding. Each getter reads the
 * wrapped model directly, and each setter sends a real change through the base class's ApplyChange
 * along with the property name.
 */
using BradeZo.Model.UserObject;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.UserObject.ViewModels
{
    [System.Reflection.Obfuscation()]
    public class AnnotationMarkViewModel : UserObjectViewModel, IPositioned
    {
        #region Constructors

        /// <summary>
        /// Stores the mark in _UserObject, which the Annotation property reads back.
        /// </summary>
        internal AnnotationMarkViewModel(AnnotationMark annotationMark, IUserObjectApi userObjectApi, ActionManager actionManager)
            : base(annotationMark, userObjectApi, actionManager)

        {
            _UserObject = annotationMark;
        }

        #endregion Constructors

        #region Properties

        public AnnotationMark Annotation
        {
            get
            {
                // The as cast yields null if _UserObject holds anything other than an
                // AnnotationMark, and every property below would then throw.
                return this._UserObject as AnnotationMark;
            }
        }

        public BradeZo.AtomicTypes.Data.Distance Altitude
        {
            get { return this.Annotation.Altitude; }
            set
            {
                // Assigning an equal value does nothing, so a no-op assignment never reaches
                // ApplyChange; the same guard is used in each setter.
                if (value != this.Annotation.Altitude)
                    this.ApplyChange(this.Annotation, delegate(AnnotationMark m) { m.Altitude = value; }, "Altitude");
            }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        public Position Position
        {
            get { return this.Annotation.Position; }
            set
            {
                if (value != this.Annotation.Position)
                    this.ApplyChange(this.Annotation, delegate (AnnotationMark m) { m.Position = value; }, "Position");
            }
        }
        
        /// <summary>
        /// Gets or sets the font size.
        /// </summary>
        /// <value>The font size.</value>
        public byte FontSize
        {
            get { return this.Annotation.FontSize; }
            set
            {
                if (value != this.Annotation.FontSize)
                    this.ApplyChange(this.Annotation, delegate (AnnotationMark m) { m.FontSize = value; }, "FontSize");
            }
        }

        #endregion Properties
    }
}
