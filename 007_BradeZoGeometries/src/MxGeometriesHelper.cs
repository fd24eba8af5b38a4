using System;
using System.Collections.Generic;

namespace BradeZo.Geometries
{
    public static class MxGeometriesHelper
    {
        /// <summary>
        /// Returns null for incompatible geometry unless throwIfNotCompatible is set, and for any
        /// other exception. For a multipolygon the returned list is its own live list.
        /// </summary>
        public static List<MxPolygon> ExtractPolygons(IMxGeometry geometry, bool throwIfNotCompatible)
        {
            try
            {
                if (geometry is MxPolygon)
                    return new List<MxPolygon> { geometry as MxPolygon };

                if (geometry is MxMultiPolygon)
                {
                    var mps = geometry as MxMultiPolygon;
                    return mps.Polygons;
                }

                if (throwIfNotCompatible)
                    throw new ArgumentException("The specified geometry has no polygons");

                return null;
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
