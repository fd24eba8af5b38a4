/*
 * Builds and parses network-device source ids made of a data source part and an integer instance
 * part joined by an underscore. int.MaxValue stands in for "no instance", so every built id has
 * two parts. Parsing splits on the separator and accepts only exactly two parts with an integer
 * second part.
 */
using System;

namespace BradeZo.Model.Mobile
{
    /************************************************************************
     * This is the code to use in order to create a SourceId                * 
     * for the mobiles coming from a Network Device.                        *
     * The format of the Source Id for a Network Device Id is :             *
     *                                                                      *
     *       [Network Data Source ID]_[Instance Id]                         *
     *                                                                      * 
     *    Exemple : "25_100"                                                *                                             
     ***********************************************************************/
    public static class NetworkDeviceIdBuilder
    {
        private const char _SEPARATOR = '_';
        /// <summary>
        /// Example: BuilId("25") gives "25_2147483647". IsAValidInstanceId returns false for it.
        /// </summary>
        public const int NO_INSTANCE_ID_VALUE = int.MaxValue;

        public static string BuilId(string dataSourceId)
        {
            return BuilId(dataSourceId, NO_INSTANCE_ID_VALUE);
        }

        public static string BuilId(string dataSourceId, int instanceId)
        {
            string id = String.Format("{0}{1}{2}", dataSourceId, _SEPARATOR, instanceId);
            return id;
        }

        /// <summary>
        /// Both bytes are formatted as decimal numbers, for example 25 and 100 give "25_100".
        /// </summary>
        public static string BuilId(byte dataSourceId, byte instanceId)
        {
            string id = String.Format("{0}{1}{2}", dataSourceId, _SEPARATOR, instanceId);
            return id;
        }

        public static bool IsAValidInstanceId(int instanceId)
        {
            return instanceId != NO_INSTANCE_ID_VALUE;
        }

        /// <summary>
        /// A data source id that itself contains the separator yields three or more parts and
        /// fails. When the second part is not an integer, dataSourceId is already overwritten and
        /// instanceId becomes 0.
        /// </summary>
        public static bool GetDataSourceAndInstanceId(string id, ref string dataSourceId, ref int instanceId)
        {
            bool ok = false;

            if (id != null)
            {
                string[] values = id.Split(new[] {_SEPARATOR});
                if (values != null && values.Length == 2)
                {
                    dataSourceId = values[0];
                    ok = Int32.TryParse(values[1], out instanceId);
                }
            }

            return ok;
        }
    }
}
