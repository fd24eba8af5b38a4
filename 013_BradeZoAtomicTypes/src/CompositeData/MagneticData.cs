using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// Represents the magnetic data associated with a <see cref="T:BradeZo.AtomicTypes.Data.Position"/>.
    /// </summary>
    public sealed class MagneticData
    {
        /// <summary>
        /// Readings not yet known stay Angle.Empty or NaN, so callers can tell a missing reading
        /// from a real zero.
        /// </summary>
        internal MagneticData()
        {
            this.Declination = Angle.Empty;
            this.Inclination = Angle.Empty;
            // Intensities and components are plain doubles; NaN is their only "not set" marker, so
            // test them with double.IsNaN rather than ==.
            this.TotalIntensity = double.NaN;
            this.MagneticGridVariation = Angle.Empty;
            this.HComponent = double.NaN;
            this.XComponent = double.NaN;
            this.YComponent = double.NaN;
            this.ZComponent = double.NaN;

            // The variation values have no unit type; they start as NaN like the components they
            // go with.
            this.DeclinationVariation = double.NaN;
            this.InclinationVariation = double.NaN;
            this.TotalIntensityVariation = double.NaN;
            this.HComponentVariation = double.NaN;
            this.XComponentVariation = double.NaN;
            this.YComponentVariation = double.NaN;
            this.ZComponentVariation = double.NaN;
        }

        /// <summary>
        /// Indicates the reliability of the magnetic data.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.MagneticData.Reliability"/> indicates the reliability of the magnetic data.
        /// </value>
        public MagneticDataReliability Reliability
        {
            // Left at the enum default until set, since the constructor does not assign it.
            get;
            internal set;
        }

        /// <summary>
        /// Gets the declination of the magnetic field (angle between the north and the magnetic north).
        /// </summary>
        public Angle Declination
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the inclination of the magnetic field (angle between the Earth's surface and the magnetic field drawn from above the surface and into the Earth).
        /// </summary>
        public Angle Inclination
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the intensity of the magnetic field (in nT).
        /// </summary>
        public double TotalIntensity
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the magnetic grid
        /// </summary>
        public Angle MagneticGridVariation
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the horizontal component of the magnetic field, in the plane of the Earth surface.
        /// </summary>
        public double HComponent
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the component [NORTH] of the magnetic field.
        /// </summary>
        public double XComponent
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the component [EAST] of the magnetic field.
        /// </summary>
        public double YComponent
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the vertical component of the magnetic field.
        /// </summary>
        public double ZComponent
        {
            get;
            internal set;
        }



        public double DeclinationVariation
        {
            get;
            internal set;
        }

        public double InclinationVariation
        {
            get;
            internal set;
        }

        public double TotalIntensityVariation
        {
            get;
            internal set;
        }

        public double HComponentVariation
        {
            get;
            internal set;
        }

        public double XComponentVariation
        {
            get;
            internal set;
        }

        public double YComponentVariation
        {
            get;
            internal set;
        }

        public double ZComponentVariation
        {
            get;
            internal set;
        }
    }
}
