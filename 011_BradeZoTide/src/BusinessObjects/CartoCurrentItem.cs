/*
 * Models one current station. Its identity, position and flood and ebb headings are fixed at
 * construction, while a signed speed and its update date change later through internal setters
 * that raise PropertyChanged. Magnitude, percentage scale, flow direction and heading all derive
 * from that one signed speed, so they stay consistent with each other.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;

namespace BradeZo.Tide.BusinessObjects
{
    public sealed class CartoCurrentItem : INotifyPropertyChanged, IPositioned
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Position _Position;
        public readonly int Id;
        /// <summary>
        /// Flood and ebb headings; Heading returns one of them according to the sign of
        /// SpeedAndDirection.
        /// </summary>
        private readonly Angle _Flood;
        private readonly Angle _Ebb;
        public readonly bool IsPrimary;
        public readonly bool IsAdmiralty;
        public readonly String Name;
        public readonly string Number;
        public readonly string Country;

        // Private to expose coherent Speed with Direction
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Speed _SpeedAndDirection;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Date _LastUpdate;

        internal CartoCurrentItem(int id, Position position,
                      Angle flood, Angle ebb,
                      bool isPrimary, bool isAdmiralty,
                      String name, string number, string country)
        {
            _Position = position;
            Id = id;
            _Flood = flood;
            _Ebb = ebb;
            IsPrimary = isPrimary;
            IsAdmiralty = isAdmiralty;
            Name = name;
            // Assigned through the property, which runs OnPropertyChanged; no handler can be
            // attached yet, so nothing is raised.
            SpeedAndDirection = Speed.Empty;
            _LastUpdate = Date.Empty;
            Number = number;
            Country = country;
        }

        public Position Position
        {
            get
            {
                return _Position;
            }
        }

        /// <summary>
        /// Signed value: the sign carries the flow sense and the magnitude the speed, keeping the
        /// two coherent in one field.
        /// </summary>
        public Speed SpeedAndDirection
        {
            get
            {
                return _SpeedAndDirection;
            }
            internal set
            {
                _SpeedAndDirection = value;
                OnPropertyChanged("SpeedAndDirection");
            }
        }

        public Speed AbsoluteSpeed
        {
            get
            {
                return Mathematics.Abs(SpeedAndDirection);
            }
        }

        /// <summary>
        /// The true flag makes any use of this member a compile error, not a warning.
        /// </summary>
        [Obsolete("Use AbsoluteSpeed in callers and remove this one", true)]
        public Speed Speed
        {
            get
            {
                return AbsoluteSpeed;
            }
        }

        private static readonly Speed _MinSpeedForPercentCalculation = Speed.FromKnot(0.1);
        private static readonly Speed _MaxSpeedForPercentCalculation = Speed.FromKnot(3);

        /// <summary>
        /// Clamps the absolute speed to 0.1..3 knots and scales it against 3 knots: 1.5 kn gives
        /// 50, 5 kn gives 100, and 0 kn gives 3 rather than 0.
        /// </summary>
        public int Percent
        {
            get
            {
                // Use bound from 0.1 to 3.0 nds
                var speed = AbsoluteSpeed;

                speed = Mathematics.Max(speed, _MinSpeedForPercentCalculation);
                speed = Mathematics.Min(speed, _MaxSpeedForPercentCalculation);

                return (int)Math.Round(100 * (speed / _MaxSpeedForPercentCalculation));
            }
        }

        public CurrentDirection Direction
        {
            get
            {
                // Zero counts as Increasing; only a strictly negative speed gives Decreasing.
                return !(SpeedAndDirection < Speed.Zero) ?
                    CurrentDirection.Increasing :
                    CurrentDirection.Decreasing;
            }
        }

        public Date Date
        {
            get
            {
                return _LastUpdate;
            }
            internal set
            {
                _LastUpdate = value;
                OnPropertyChanged("Date");
            }
        }

        public Angle Heading
        {
            get
            {
                if (Direction == CurrentDirection.Increasing)
                {
                    return _Flood;
                }

                return _Ebb;
            }
        }

        /// <summary>
        /// Equality and hash use Id alone, so two items with the same Id match even if other fields
        /// differ.
        /// </summary>
        public override int GetHashCode()
        {
            return Id;
        }

        public override bool Equals(object obj)
        {
            var o = obj as CartoCurrentItem;
            return o != null && Id == o.Id;
        }

        void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
