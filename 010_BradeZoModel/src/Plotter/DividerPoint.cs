/*
 * Models a divider endpoint whose position is either a fixed Position or, while magnetized, the
 * live position of another IPositioned object. While magnetized, the point listens to that
 * object's PropertyChanged and GeometryChanged events and re-raises them as its own
 * GeometryChanged, so a LightDivider holding the point hears about moves. Demagnetize detaches
 * those handlers and freezes the last seen position. UpdatePosition demagnetizes and then moves
 * the point to a new fixed position.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using System;

namespace BradeZo.Model.Plotter
{
    public class DividerPoint : IPositioned, IGeometryChanged
    {
        private IPositioned _MagnetizedObject;
        private Position _StaticPosition;

        public event EventHandler GeometryChanged;

        private void OnMagnetizedObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a "Position" change moves the point; other property notifications from the
            // magnetized object are ignored.
            if (e.PropertyName == "Position")
            {
                OnPositionChanged();
            }
        }

        private void OnMagnetizedObjectGeometryChanged(object sender, EventArgs e)
        {
            OnPositionChanged();
        }

        private void OnPositionChanged()
        {
            if (GeometryChanged != null)
            {
                GeometryChanged(this, EventArgs.Empty);
            }
        }

        public DividerPoint(Position staticPosition)
        {
            _StaticPosition = staticPosition;
        }

        public DividerPoint(IPositioned positioned)
        {
            // From the start, Position follows the given object; a null argument leaves the point
            // unmagnetized with an empty static position.
            SetMagnetisedObject(positioned);
            _StaticPosition = Position.Empty;
        }

        public void SetMagnetisedObject(IPositioned positioned)
        {
            // Refuses to magnetize onto itself, because Position would then read itself and
            // recurse without end.
            if (this != positioned)
            {
                _MagnetizedObject = positioned;
                _StaticPosition = Position.Empty;
                var notify = _MagnetizedObject as System.ComponentModel.INotifyPropertyChanged;
                if (notify != null)
                {
                    // Only Demagnetize removes these handlers.
                    notify.PropertyChanged += OnMagnetizedObjectPropertyChanged;
                }
                var notifyPos = _MagnetizedObject as IGeometryChanged;
                if (notifyPos != null)
                {
                    notifyPos.GeometryChanged += OnMagnetizedObjectGeometryChanged;
                }

                OnPositionChanged();
            }
        }

        public void Demagnetize()
        {
            var notify = _MagnetizedObject as System.ComponentModel.INotifyPropertyChanged;
            if (notify != null)
            {
                notify.PropertyChanged -= OnMagnetizedObjectPropertyChanged;
            }
            var notifyPos = _MagnetizedObject as IGeometryChanged;
            if (notifyPos != null)
            {
                notifyPos.GeometryChanged -= OnMagnetizedObjectGeometryChanged;
            }
            if (_MagnetizedObject != null)
            {
                // Freezes the object's current position so that Position keeps returning it after
                // the link is dropped; no GeometryChanged is raised here.
                _StaticPosition = _MagnetizedObject.Position;
            }
            _MagnetizedObject = null;
        }

        public IPositioned MagnetizedObject
        {
            get
            {
                return _MagnetizedObject;
            }
        }

        public bool IsMagnetizedOn(IPositioned positioned)
        {
            // The null check makes IsMagnetizedOn(null) return false even when the point is
            // unmagnetized.
            return _MagnetizedObject != null && _MagnetizedObject == positioned;
        }

        public bool IsMagnetized
        {
            get
            {
                return _MagnetizedObject != null;
            }
        }

        public void UpdatePosition(Position position)
        {
            // Demagnetize runs first so that the magnetized object's events stop driving this
            // point before the static position is set.
            Demagnetize();
            _StaticPosition = position;
            OnPositionChanged();
        }

        public Position Position
        {
            get
            {
                Position result = _MagnetizedObject != null ? _MagnetizedObject.Position : _StaticPosition;
                return result;
            }
        }
    }
}
