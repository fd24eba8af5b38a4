/*
 * Stores the fields decoded from a received DSC call together with the caller's position and
 * motion. Identity comes only from Description, because Equals and GetHashCode both use it. Mmsi
 * chooses the distressed ship's number for distress relays and the caller's number otherwise.
 * GetCpaTcpa and GetRangeBearing compute geometry against own data through Calculator, and
 * range/bearing results are cached for ten seconds.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Services;
using BradeZo.Model.Mobile;

namespace BradeZo.Model.Tablet
{
    /// <summary>
    /// Defines a DSC Target
    /// </summary>
    public class DscTarget
    {
        /// <summary>
        /// The tick is stamped now, so a GetRangeBearing call within the first 10 s returns the
        /// default _LastRangeBearing, not an estimate.
        /// </summary>
        public DscTarget(uint id, MobileDescription description)
        {
            Id = id;
            Description = description;
            Position = Position.Empty;
            FormatSpecifier = null;
            CallerMmsiNumber = null;
            Category = null;
            FirstTelecommand = null;
            SecondTelecommand = null;
            NatureOfDistress = null;
            TelephoneNumber = null;
            MmsiNumberOfShipInDistress = null;
            PersonsOnBoard = null;
            _LastEstimationRBTickCount = Environment.TickCount;
        }

        public uint Id { get; private set; }

        public MobileDescription Description { get; private set; }

        public Date ReceptionDate { get; set; }

        public Position Position { get; set; }

        public Angle TrueCourseOverGround { get; set; }

        public Speed SpeedOverGround { get; set; }

        public DigitalSelectiveCallingFormatSpecifier? FormatSpecifier { get; set; }

        public uint? CallerMmsiNumber { get; set; }
        
        public DigitalSelectiveCallingCategory? Category { get; set; }

        public DigitalSelectiveCallingFirstTelecommand? FirstTelecommand { get; set; }
        
        public DigitalSelectiveCallingSecondTelecommand? SecondTelecommand { get; set; }
        
        public NatureOfDistress? NatureOfDistress { get; set; }
        
        public string TelephoneNumber { get; set; }

        public uint? MmsiNumberOfShipInDistress { get; set; }
        
        public int? PersonsOnBoard { get; set; }
		
		/// <summary>
		/// Hashes Description only, to match Equals. Targets with different Ids but equal
		/// Descriptions collide and compare equal.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Description.GetHashCode();
		}
       
        public bool IsDistressCall
        {
            get
            {
                // Either marker is enough. A null nullable compares unequal, so missing fields
                // give false.
                return this.FormatSpecifier == DigitalSelectiveCallingFormatSpecifier.Distress ||
                       this.Category == DigitalSelectiveCallingCategory.Distress;
            }
        }

        public uint? Mmsi
        {
            get 
            {
                uint? mmsi = null;
                if (FirstTelecommand.HasValue)
                {
                    // For a distress relay, only the distressed ship's MMSI is returned, or null.
                    // The method never falls back to the caller's number.
                    if (FirstTelecommand.Value == DigitalSelectiveCallingFirstTelecommand.DistressRelay)
                    {
                        if (MmsiNumberOfShipInDistress.HasValue)
                        {
                            mmsi = MmsiNumberOfShipInDistress.Value;
                        }

                        return mmsi;
                    }
                }

                if (CallerMmsiNumber.HasValue)
                {
                   mmsi = CallerMmsiNumber.Value;
                }

                return mmsi;
            }
        }


        /// <summary>
        /// Uses MobileDescription's == operator, which is reference equality unless that type
        /// overloads it.
        /// </summary>
        public override bool Equals(object obj)
        {
            DscTarget value = obj as DscTarget;

            if (value == null)
            {
                return false;
            }

            return value.Description == this.Description;
        }

        public ClosestPointOfApproach GetCpaTcpa(Mobile.Mobile mobile)
        {
            ClosestPointOfApproach cpaTcpa = ClosestPointOfApproach.Empty;

            // All six inputs must be non-empty; otherwise ClosestPointOfApproach.Empty is
            // returned. Otherwise the result is whatever the estimator writes to its out
            // parameter.
            if (!mobile.Position.IsEmpty && 
                !mobile.SpeedOverGround.IsEmpty &&
                !mobile.TrueCourseOverGround.IsEmpty &&
                !this.Position.IsEmpty &&
                !this.SpeedOverGround.IsEmpty &&
                !this.TrueCourseOverGround.IsEmpty)
            {
                Calculator.TryEstimateClosestPointOfApproach(
                    mobile.Position, mobile.SpeedOverGround, mobile.TrueCourseOverGround,
                    this.Position, this.SpeedOverGround, this.TrueCourseOverGround,
                    out cpaTcpa);
            }   
     
            return cpaTcpa;
        }

        public DistanceAndCourse GetRangeBearing(Position position)
        {
            // Within 10000 ms of the last estimate, the cached value is returned even if the
            // position argument has changed. For example, an estimate at tick 0 is reused at 5000
            // and recomputed at 10001.
            if (Environment.TickCount - _LastEstimationRBTickCount <= 10000)
            {
                return _LastRangeBearing;
            }

            // The stamp is taken before computing, so an Empty result is also cached for the full
            // interval.
            _LastEstimationRBTickCount = Environment.TickCount;

            DistanceAndCourse rb =  DistanceAndCourse.Empty;

            if (!this.Position.IsEmpty && !position.IsEmpty)
            {
                rb = Calculator.EstimateDistanceAndCourse(position, this.Position);
            }
            _LastRangeBearing = rb;
            return _LastRangeBearing;
        }


        private int _LastEstimationRBTickCount;
        private DistanceAndCourse _LastRangeBearing;
    }
}
