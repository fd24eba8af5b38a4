/*
 * Represents a line between two DividerPoint ends and turns changes on either end into its own
 * events. Assigning StartPoint or EndPoint moves the GeometryChanged subscription from the old
 * point to the new one, then raises StartPointChanged or EndPointChanged with both points. Any
 * later move of either point raises the divider's GeometryChanged through one shared handler.
 * Length is computed on each read from the two current positions.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;
using System;

namespace BradeZo.Model.Plotter
{
    public class LightDivider : IBoundingBoxed, IGeometryChanged
    {
        private DividerPoint _StartPoint;
        private DividerPoint _EndPoint;

        public event EventHandler<LightDividerPointChangedEventArgs> StartPointChanged;

        public event EventHandler<LightDividerPointChangedEventArgs> EndPointChanged;

        public event EventHandler GeometryChanged;

        public DividerPoint StartPoint
        {
            get
            {
                return _StartPoint;
            }
            set
            {
                if (_StartPoint != value)
                {
                    var oldPoint = _StartPoint;
                    _StartPoint = value;
                    if (oldPoint != null)
                    {
                        oldPoint.GeometryChanged -= StartOrEndPoint_PositionChanged;
                    }
                    // The new point must not be null, because the setter subscribes to it before
                    // raising StartPointChanged.
                    _StartPoint.GeometryChanged += StartOrEndPoint_PositionChanged;
                    if (StartPointChanged != null)
                    {
                        StartPointChanged(this, new LightDividerPointChangedEventArgs(oldPoint, value));
                    }
                }
            }
        }

        public DividerPoint EndPoint
        {
            get
            {
                return _EndPoint;
            }
            set
            {
                if (_EndPoint != value)
                {
                    var oldPoint = _EndPoint;
                    _EndPoint = value;
                    if (oldPoint != null)
                    {
                        oldPoint.GeometryChanged -= StartOrEndPoint_PositionChanged;
                    }
                    _EndPoint.GeometryChanged += StartOrEndPoint_PositionChanged;
                    if (EndPointChanged != null)
                    {
                        EndPointChanged(this, new LightDividerPointChangedEventArgs(oldPoint, value));
                    }
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing here updates it when the endpoints move.
        /// </summary>
        public BoundingBox BoundingBox
        {
            get;
            set;
        }

        public Distance Length
        {
            // Passes the two endpoint positions to Calculator.EstimateDistanceAndCourse and keeps
            // only the distance, so both points must be set.
            get { return Calculator.EstimateDistanceAndCourse(StartPoint.Position, EndPoint.Position).Distance; }
        }

        public LightDivider(DividerPoint start, DividerPoint end)
        {
            // Going through the setters subscribes to both points; the changed events carry a null
            // previous point but reach no one, since no handler can be attached yet.
            StartPoint = start;
            EndPoint = end;
        }

        /// <summary>
        /// Serves both endpoints; the sender is the point that moved, but the divider raises
        /// GeometryChanged with itself as the sender.
        /// </summary>
        private void StartOrEndPoint_PositionChanged(object sender, EventArgs e)
        {
            if (GeometryChanged != null)
            {
                GeometryChanged(this, EventArgs.Empty);
            }
        }
    }
}
