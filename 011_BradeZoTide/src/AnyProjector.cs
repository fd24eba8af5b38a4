/*
 * Maps a date and a value to a point in a drawing area of Size: x comes from the wrapped
 * MultiDateProjector at hour granularity, and y from where the value sits between Bottom and Top.
 * Size and CenterDate write through to the inner projector, so both axes share one client area and
 * one center date.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Core.Drawing;
using System;

namespace BradeZo.Tide
{
    public class AnyProjector<T> where T : struct, AtomicTypes.Data.IAtomicData, AtomicTypes.Data.IAdditionable<T, T> , AtomicTypes.Data.ISubtractible<T, T>, AtomicTypes.Data.IDivisible<T, Double>
    {
        MultiDateProjector _InnerProjector;

        MxSize _Size;

        public T Top
        {
            get; set;
        }

        public T Bottom
        {
            get; set;
        }

        public AnyProjector(T top, T bottom, MultiDateProjector multiDateProjector)
        {
            Top = top;
            Bottom = bottom;
            _InnerProjector = multiDateProjector;
            // This runs after _InnerProjector is assigned, so the setter pushes this default size
            // into it as ClientSize.
            Size = new MxSize(100, 100);
            _InnerProjector.CurrentDate = Date.UtcNow;
        }

        public MxSize Size
        {
            get { return _Size; }
            set
            {
                _Size = value;
                if (_InnerProjector != null)
                {
                    _InnerProjector.ClientSize = _Size;
                }
            }
        }

        public Date CenterDate
        {
            get { return _InnerProjector.CurrentDate; }
            set { _InnerProjector.CurrentDate = value; }
        }

        public MultiDateProjector InnerProjector
        {
            get { return _InnerProjector; }
        }

        public MxPointF DateToPos(Date date, T value)
        {
            var delta = value.Subtract(Bottom);

            var height = Top.Subtract(Bottom);

            // Top maps to y = 0 and Bottom to y = Height. With Bottom 0, Top 10, value 2.5 and
            // Height 100, the ratio is 0.25 and y = 75.
            var y = Size.Height - (float)(delta.Divide(height) * Size.Height);

            var x = _InnerProjector.DateToPoint(date, TimeType.Hour).X;

            return new MxPointF(x, y);
        }
    }
}
