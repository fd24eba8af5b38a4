/*
 * Mutable model of a tracked buoy. It holds user-editable settings (name, comment, color, icon,
 * deploy date, alarm) whose setters raise PropertyChanged only when the value really changes,
 * together with the latest track point and a bounded circular trail of past positions. Position,
 * fix time, course, speed, sea temperature and battery are all read from LastTrackPoint, so
 * UpdateLastTrackPoint is the only way new fixes enter. Of the setters, only AlarmDistance also
 * raises GeometryChanged. CopyFrom and Clone carry identity and settings across but not track
 * data.
 */
using System;
using System.ComponentModel;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;

namespace BradeZo.Model.Mobile
{
   public class BuoyTarget : IPositioned, INotifyPropertyChanged, IGeometryChanged
   {
      #region Fields

      private string _Name;
      private string _Comment;
      private BasicColors _Color;
      private BuoyIcon _BuoyIcon;
      private Date _DeployDate;
      private BuoyType _BuoyType;
      private bool _AlarmEnabled;
      private Position _AlarmPosition;
      private Distance _AlarmDistance;

      private Heading _BearingFromOwnShip;
      private Distance _DistanceFromOwnShip;

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// GeometryChanged is raised by the model (Buoy data)
      /// </summary>
      public event EventHandler GeometryChanged;

      #endregion Events

      #region Constructors
      /// <summary>
      /// maxTrailPoints sets the capacity of the circular trail. The buoy starts with a
      /// default-constructed track point, no deploy date and the alarm disabled.
      /// </summary>
      public BuoyTarget(string id, BuoyType buoyType, int maxTrailPoints)
      {
         this.ID = id;
         _BuoyType = buoyType;
         _BuoyIcon = BuoyIcon.Default;
         this.LastTrackPoint = new BuoyTrackPoint();
         _DeployDate = Date.Empty;
         _AlarmEnabled = false;
         _AlarmPosition = Position.Empty;
         _AlarmDistance = Distance.Empty;
         this.Trail = new SimpleCircularBuffer<TargetTrailPoint>(maxTrailPoints);
         _BearingFromOwnShip = Heading.FromSpecifiedValues(Angle.Empty, Angle.Empty);
         _DistanceFromOwnShip = Distance.Empty;
      }
      #endregion Constructors

      #region Properties

      public string ID { get; private set; }

      public SimpleCircularBuffer<TargetTrailPoint> Trail { get; set; }
      public BuoyTrackPoint LastTrackPoint { get; private set; }
      public void UpdateLastTrackPoint(BuoyTrackPoint point)
      {
         // Only a strictly newer point, or any point when the current one is empty, replaces
         // LastTrackPoint. Points with the same or an older date are ignored entirely, so they
         // never reach the trail.
         if(LastTrackPoint.IsEmpty || point.Date > LastTrackPoint.Date)
         {
            LastTrackPoint = point;
            // A point dated at or before the deploy date still becomes LastTrackPoint but is kept
            // out of the trail. Without a deploy date, every accepted point goes to the trail.
            if(_DeployDate.IsEmpty || _DeployDate < point.Date)
            {
               Trail.PushBack(new TargetTrailPoint()
               {
                  Date = point.Date,
                  Position = point.Position
               });

            }
         }
      }

      public void ClearTrail()
      {
         // Pops from the back until the buffer reports empty; the capacity is left unchanged.
         while(Trail.IsEmpty == false)
         {
            Trail.PopBack();
         }
      }

      public string Name
      {
         get
         {
            return _Name;
         }
         set
         {
            // CallerMemberName supplies the property name to OnPropertyChanged, so the setters
            // pass no argument; the same pattern repeats in the setters below.
            if(_Name != value)
            {
               _Name = value;
               this.OnPropertyChanged();
            }
         }
      }

      public string Comment
      {
         get
         {
            return _Comment;
         }
         set
         {
            if(_Comment != value)
            {
               _Comment = value;
               this.OnPropertyChanged();
            }
         }
      }

      public BasicColors Color
      {
         get
         {
            return _Color;
         }
         set
         {
            if(_Color != value)
            {
               _Color = value;
               this.OnPropertyChanged();
            }
         }
      }

      public BuoyIcon BuoyIcon
      {
         get
         {
            return _BuoyIcon;
         }
         set
         {
            if(_BuoyIcon != value)
            {
               _BuoyIcon = value;
               this.OnPropertyChanged();
            }
         }
      }

      public Date DeployDate
      {
         get
         {
            return _DeployDate;
         }
         set
         {
            if(_DeployDate != value)
            {
               _DeployDate = value;
               this.OnPropertyChanged();
            }
         }
      }

      public bool AlarmEnabled
      {
         get
         {
            return _AlarmEnabled;
         }
         set
         {
            if(_AlarmEnabled != value)
            {
               _AlarmEnabled = value;
               // Enabling the alarm takes the current Position as the alarm anchor, and disabling
               // it resets the anchor to Empty. The AlarmPosition setter raises its own
               // PropertyChanged before AlarmEnabled raises its event.
               AlarmPosition = _AlarmEnabled ? this.Position : Position.Empty;
               this.OnPropertyChanged();
            }
         }
      }

      public Position AlarmPosition
      {
         get
         {
            return _AlarmPosition;
         }
         set
         {
            if(_AlarmPosition != value)
            {
               _AlarmPosition = value;
               this.OnPropertyChanged();
            }
         }
      }

      public Distance AlarmDistance
      {
         get
         {
            return _AlarmDistance;
         }
         set
         {
            if(_AlarmDistance != value)
            {
               _AlarmDistance = value;
               this.OnPropertyChanged();
               // Among the setters, only AlarmDistance raises GeometryChanged in addition to
               // PropertyChanged.
               this.OnGeometryChanged();
            }
         }
      }

      /// <summary>
      /// An empty AlarmDistance falls back to the caller's default, and the stored value is not
      /// changed.
      /// </summary>
      public Distance GetAlarmDistanceApplyingDefault(Distance defaultDistance)
      {
         if(this.AlarmDistance.IsEmpty == false)
         {
            return AlarmDistance;
         }
         else
         {
            return defaultDistance;
         }
      }

      public BuoyType BuoyType => _BuoyType;
      /// <summary>
      /// Only the Ryokuseisha buoy type is callable.
      /// </summary>
      public bool IsCallable => this.BuoyType == BuoyType.Ryokuseisha;
      #endregion Properties

      #region ICoordinate implementation

      public Date UtcOfPosition => LastTrackPoint.Date;

      public Position Position => LastTrackPoint.Position;
      #endregion

      #region ICoordinate

      /// <summary>
      /// Bearing from the own ship to the current position.
      /// </summary>
      public Heading BearingFromOwnShip
      {
         // Bearing and range are computed from the current Position on every read and are not
         // cached.
         get { return RangeBearingHelper.ComputeBearingFromOwnShip(this.Position); }
      }

      /// <summary>
      /// Range from the own ship to the current position.
      /// </summary>
      public Distance DistanceFromOwnShip
      {
         get { return RangeBearingHelper.ComputeRangeFromOwnShip(this.Position); }
      }

      #endregion

      /// <summary>
      /// Builds a new Heading from the last point's course, stamped with the current UTC time on
      /// each read.
      /// </summary>
      public Heading CourseOverGround => Heading.FromGeographic(LastTrackPoint.CourseOverGround, LastTrackPoint.Position, Distance.Zero, Date.UtcNow);
      public Speed SpeedOverGround => LastTrackPoint.SpeedOverGround;
      public Temperature SeaSurfaceTemperature => LastTrackPoint.SeaSurfaceTemperature;
      public Voltage BatteryVoltage => LastTrackPoint.Battery;

      /// <summary>
      /// The two type-marking methods change the buoy type without raising any event.
      /// </summary>
      public void MarkAsNoLongerAnAisBuoy()
      {
         _BuoyType = BuoyType.Normal;
      }

      public void MarkAsAnAisBuoy()
      {
         _BuoyType = BuoyType.Ais;
      }

      public bool LacksDataAfterDeployment
      {
         get
         {
            // True only when a deploy date is set and there is either no fix or a fix older than
            // the deploy date; a fix dated exactly at deployment counts as data.
            if(this.DeployDate.IsEmpty == false)
            {
               if(UtcOfPosition.IsEmpty == true || UtcOfPosition < this.DeployDate)
               {
                  return true;
               }
            }
            return false;
         }
      }

      public bool LatestPositionIsWithin(Duration duration)
      {
         if(UtcOfPosition.IsEmpty == true)
         {
            return false;
         }
         // The fix must be strictly newer than now minus the duration; a buoy without a fix always
         // returns false.
         return (UtcOfPosition > (Date.UtcNow - duration));
      }

      public void CopyFrom(BuoyTarget source)
      {
         // Copying between different buoy types throws. The trail, the last track point and the
         // buoy type are never copied.
         if(_BuoyType != source._BuoyType)
         {
            throw new InvalidOperationException("Source and destination BuoyTarget BuoyType mismatch");
         }
         this.ID = source.ID;
         this.Name = source.Name;
         this.Comment = source.Comment;
         this.Color = source.Color;
         this.BuoyIcon = source.BuoyIcon;
         this.DeployDate = source.DeployDate;
         // AlarmEnabled must come before AlarmPosition. Its setter overwrites AlarmPosition with
         // this buoy's own Position, and the next line then restores the source's anchor.
         this.AlarmEnabled = source.AlarmEnabled;
         this.AlarmPosition = source.AlarmPosition;
         this.AlarmDistance = source.AlarmDistance;
      }

      public BuoyTarget Clone()
      {
         // The clone gets the same trail capacity but an empty trail and a default track point;
         // the type matches, so CopyFrom cannot throw here.
         var clone = new BuoyTarget(this.ID, this.BuoyType, this.Trail.Capacity);
         clone.CopyFrom(this);
         return clone;
      }

      private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
      {
         // The null-conditional call skips raising when there are no subscribers.
         this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }

      private void OnGeometryChanged()
      {
         this.GeometryChanged?.Invoke(this, EventArgs.Empty);
      }
   }
}
