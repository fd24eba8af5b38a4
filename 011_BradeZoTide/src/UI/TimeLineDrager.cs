/*
 * Turns touch input on a time line into date shifts with inertia and tap detection. The caller
 * feeds OnDown/Move/OnUp (or OnMove) and polls GetDate each frame with the duration one pixel
 * represents. GetDate consumes the drag accumulated since the last poll, turns it into inertia,
 * and then lets the inertia move the date and decay by 3 on each poll while no finger is down.
 * Inertia stops when the date would cross the current UTC time.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Framework;
using System;
using System.Diagnostics;

namespace BradeZo.Tide.UI
{
    public class TimeLineDrager
    {
        /// <summary>
        /// Pixel distance that separates a small drag from a large one, and a tap from a drag.
        /// </summary>
        public const int UPDATE_TRESHOLD = 20;

        public event EventHandler<SingleParameterEventArgs<float>> Tapped;

        private double _NewDrag = 0;
        private double _DeltaInertie = 0;
        private bool _DownReceived = false;
        private bool _UpReceived = true;
        private double _LastPosition = 0;

        private float _DownedAbiss = 0;
        private Stopwatch _SingleTapWatcher;

        public TimeLineDrager()
        {
            Reset();
        }

        public void Reset()
        {
            _NewDrag = 0;
            _DeltaInertie = 0;
            _DownReceived = false;
            _UpReceived = true;
            _LastPosition = 0;

            _DownedAbiss = 0;
        }

        public bool IsMoving
        {
            get { return _DownReceived || _DeltaInertie != 0; }
        }

        /// <summary>
        /// Dragging right moves the date back. With pixelSpan one minute and a drag of +5, the date
        /// moves 5 minutes earlier and the level is Partial. A drag of 20 or more leaves the level
        /// Nothing, and All is returned once movement settles with no inertia left.
        /// </summary>
        public Tuple<Date, UpdateLevel> GetDate(Date currentDate, Duration pixelSpan)
        {
            UpdateLevel level = UpdateLevel.Nothing;
            if (_DownReceived)
            {
                if (_NewDrag != 0)
                {
                    Duration delta = Duration.FromDayHourMinuteSecondMillisecond(0, 0, 0, 0, -(int)(pixelSpan.TotalMilliseconds * _NewDrag));
                    currentDate = currentDate.Add(delta);

                    if (Math.Abs(_NewDrag) < UPDATE_TRESHOLD)
                        level = UpdateLevel.Partial;

                    // The last drag chunk before release becomes the starting inertia.
                    _DeltaInertie = ComputeInertia(_NewDrag);
                    _NewDrag = 0;
                }
                if (_UpReceived)
                {
                    _DownReceived = false;

                    if (_DeltaInertie == 0)
                        level = UpdateLevel.All;
                }
            }
            else
            {
                if (_DeltaInertie != 0)
                {
                    Duration delta = Duration.FromDayHourMinuteSecondMillisecond(0, 0, 0, 0, -(int)(pixelSpan.TotalMilliseconds * _DeltaInertie));
                    bool specialDateFound = false;
                    // Current UTC time acts as a stop: crossing it snaps the date to it and ends
                    // inertia.
                    currentDate = ComputeNewDate(delta, currentDate, Date.UtcNow, ref specialDateFound);
                    if (specialDateFound)
                    {
                        _DeltaInertie = 0;
                    }
                    else
                    {
                        _DeltaInertie = ComputeDecreasedInertia(_DeltaInertie);
                    }

                    if (_DeltaInertie == 0)
                        level = UpdateLevel.All;
                }
            }

            return new Tuple<Date, UpdateLevel>(currentDate, level);
        }

        public bool OnDown(float x)
        {
            // A touch during inertia only stops the motion. It does not start a new tap
            // measurement.
            bool wasStopInertia = _DeltaInertie != 0;
            _DownReceived = true;
            _UpReceived = false;
            _DeltaInertie = 0;
            _LastPosition = x;

            if (!wasStopInertia)
            {
                _DownedAbiss = x;
                _SingleTapWatcher = Stopwatch.StartNew();
            }

            return true;
        }

        public bool Move(float x)
        {
            _NewDrag += x - _LastPosition;
            _LastPosition = x;
            return true;
        }

        public bool OnUp(float x)
        {
            _UpReceived = true;

            // A tap is a release within 20 pixels of the down position and under 1000 ms. State is
            // reset before Tapped is raised, so handlers see an idle drager.
            if (Math.Abs(_DownedAbiss - x) < UPDATE_TRESHOLD
                && _SingleTapWatcher.ElapsedMilliseconds < 1000
                && Tapped != null)
            {
                float downedValue = _DownedAbiss;
                this.Reset();
                Tapped(this, new SingleParameterEventArgs<float>(downedValue));
            }

            return true;
        }

        /// <summary>
        /// Sets the pending drag to an absolute value instead of accumulating it as Move does.
        /// </summary>
        public void OnMove(int value)
        {
            _DownReceived = true;
            _NewDrag = value;
        }

        /// <summary>
        /// Drags of 10 pixels or less give no inertia, and larger ones are clamped to ±50. For
        /// example, 30 gives 30 and -80 gives -50.
        /// </summary>
        public static double ComputeInertia(double newDrag)
        {
            double deltaInertie = 0;

            if (newDrag < -10 || newDrag > 10)
            {
                deltaInertie = newDrag;
                if (deltaInertie < -50)
                    deltaInertie = -50;
                else if (deltaInertie > 50)
                    deltaInertie = 50;
            }

            return deltaInertie;
        }

        /// <summary>
        /// Moves inertia 3 toward zero without overshooting. For example, 5 becomes 2 and then 0.
        /// </summary>
        public static double ComputeDecreasedInertia(double inertia)
        {
            int decreaseValue = 3;
            if (inertia > 0)
            {
                inertia -= decreaseValue;
                if (inertia < 0)
                    inertia = 0;
            }
            else
            {
                inertia += decreaseValue;
                if (inertia > 0)
                    inertia = 0;
            }

            return inertia;
        }

        /// <summary>
        /// When the step lands on the other side of blockDate, the result is clamped to blockDate
        /// and the flag is set. An empty blockDate disables the check.
        /// </summary>
        public static Date ComputeNewDate(Duration deltaForHourSpan, Date currentDate, Date blockDate, ref bool specialDateFound)
        {
            specialDateFound = false;

            Date previousDate = currentDate;
            Date requestedDate = previousDate + deltaForHourSpan;

            if (!blockDate.IsEmpty && previousDate > blockDate != requestedDate > blockDate)
            {
                specialDateFound = true;
                requestedDate = blockDate;
            }

            return requestedDate;
        }
    }
}
