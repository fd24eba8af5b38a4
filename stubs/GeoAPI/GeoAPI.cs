// Stands in for GeoAPI (the NetTopologySuite 1.x interfaces), which is not served. NetTopologySuite 2
// merged GeoAPI into itself, so the called names hand on to NetTopologySuite 2.6: IGeometry is its
// Geometry class and IPreparedGeometry its NetTopologySuite.Geometries.Prepared.IPreparedGeometry.
// This file is compiled into each project that imports GeoAPI (through GeoAPI.props). The aliases
// outrank the namespace imports, so a file that imports both GeoAPI and NetTopologySuite still
// sees one type per name.

global using IGeometry = NetTopologySuite.Geometries.Geometry;
global using IPreparedGeometry = NetTopologySuite.Geometries.Prepared.IPreparedGeometry;

namespace GeoAPI.Geometries
{
    /// <summary>
    /// Keeps the namespace GeoAPI.Geometries for the files that import it.
    /// </summary>
    static class GeoApiGeometriesNamespace
    {
    }
}

namespace GeoAPI.Geometries.Prepared
{
    /// <summary>
    /// Keeps the namespace GeoAPI.Geometries.Prepared for the files that import it.
    /// </summary>
    static class GeoApiPreparedNamespace
    {
    }
}
