using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Weather.Software;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Defines different weather models
    /// </summary>
    public enum WEATHER_MODEL
    {
        /// <summary>
        /// US, world
        /// <link>http://weather.gmu.edu/Dynamic-GFS-World-Final.htm</link>
        /// </summary>
        NOAA_GFS,
        /// <summary>
        /// Wave watch III - world
        /// <link>http://polar.ncep.noaa.gov/waves/implementations.shtml</link>
        /// </summary>
        NOAA_WaveWatch3,
        /// <summary>
        /// North Atlantic, Europe, Mediteranean See (<see cref="WeatherSourceType.PARE_NOUVELLE_AMERIQUE"/>)
        /// <link>http://www.wpc.ncep.noaa.gov/kwbdisc/RefModels3.PDF</link>
        /// </summary>
        NCEP_NOAA_NAM_AK,
        /// <summary>
        /// Same as <see cref="NCEP_NOAA_NAM_AK"/> but for US only (<see cref="WeatherSourceType.PARE_US"/>)
        /// </summary>
        NCEP_NOAA_NAM_CONUS,
        /// <summary>
        /// Me
        /// <link>http://www.wpc.ncep.noaa.gov/medr/mediternews.shtml</link>
        /// </summary>
        US_COAMPS_MED
    }

    /// <summary>
    /// When association BBOX/WEATHER_MODEL/BREAK, so allows to define a weather dataset and so, implicitly the rest
    /// </summary>
    public class MapRef
    {
        /// <summary>
        /// Chart BBOX (Data space coordinates)
        /// </summary>
        private readonly Bbox2 m_bBox2;

        /// <summary>
        /// Holds the box handed to the constructor; it cannot be replaced afterwards.
        /// </summary>
        public Bbox2 BBox2
        {
            get
            {
                return m_bBox2;
            }
        }

        /// <summary>
        /// Casts the Tag of the box, so the Tag must hold an MxModel or this getter throws on the
        /// cast.
        /// </summary>
        public MxModel Model
        {
            get { return (MxModel)m_bBox2.Tag; }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MapRef"/> class.
        /// </summary>
        /// <param name="bBox2">The b box2.</param>
        public MapRef(Bbox2 bBox2)
        {
            m_bBox2 = bBox2;
        }

        
    }
}
