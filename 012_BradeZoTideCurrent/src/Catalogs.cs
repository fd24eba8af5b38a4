namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Represents a tide station from the whole catalog. Station is either a primary tide station (full predictions can be
    /// computed) or a secondary station (station with predictions computed on the basis of some offsets on predictions).
    /// </summary>
    public interface ITideCatalogFid
    {
        /// <summary>
        /// Gets or sets the station Fid. This field is internaly used by the library's catalog.
        /// </summary>
        int Fid { get; set; }

        /// <summary>
        /// Gets or sets the station name. In the case of UK catalog, the name is the name of a primary station..
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        float Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        float Longitude { get; set; }

        /// <summary>
        /// Gets whether the tide station is a primary station.
        /// </summary>
        bool IsPrimary { get; }

        /// <summary>
        /// Gets whether the tide station is an admiralty station.
        /// </summary>
        bool IsAdmiralty { get; }

        /// <summary>
        /// Gets or sets the station number. This is used as an alternative id, either the station number either <see cref="Fid"/>
        /// should be used to identify a station.
        /// </summary>
        string Number { get; }

        /// <summary>
        /// Gets or sets the station country. To be used in combination with <see cref="Number"/> to identify a station.
        /// </summary>
        string Country { get; set; }
    }

    /// <summary>
    /// Represents a current station from the whole catalog. Station is either a primary current station (full predictions can be
    /// computed) or a secondary station (station with predictions computed on the basis of some offsets on predictions).
    /// </summary>
    public interface ICurrentCatalogFid
    {
        /// <summary>
        /// Gets or sets the station Fid. This field is internaly used by the library's catalog.
        /// </summary>
        int Fid { get; set; }

        /// <summary>
        /// Gets or sets the station name. In the case of UK catalog, the name is the name of a primary station..
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        float Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        float Longitude { get; set; }

        /// <summary>
        /// Gets whether the current station is a primary station.
        /// </summary>
        bool IsPrimary { get; }

        /// <summary>
        /// Gets whether the current station is an admiralty station.
        /// </summary>
        bool IsAdmiralty { get; }

        /// <summary>
        /// Gets or sets the station number. This is used as an alternative id, either the station number either <see cref="Fid"/>
        /// should be used to identify a station.
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// Gets or sets the station country. To be used in combination with <see cref="Number"/> to identify a station.
        /// </summary>
        string Country { get; set; }

        /// <summary>
        /// Fid of the station whose predictions this one is based on.
        /// </summary>
        int ReferenceStation { get; set; }
        /// <summary>
        /// Flood and ebb stream directions, in degrees.
        /// </summary>
        double FloodInDegrees { get; set; }
        double EbbInDegrees { get; set; }
    }
}
