// Stands in for the OpenGrib .NET binding (NetOpenGrib): the native GRIB reader's entry points.

using System;
using System.Runtime.InteropServices;

namespace NetOpenGrib
{
    /// <summary>
    /// The calls of the native GRIB reader ESD.BradeZo.OpenGribGenericWrapperNative.
    /// </summary>
    public class MxGribProvider
    {
        const string NativeLibrary = "ESD.BradeZo.OpenGribGenericWrapperNative";

        [DllImport(NativeLibrary, EntryPoint = "MxGribType_OpenGribFile4")]
        static extern void OpenGribFile4(IntPtr data, int maxFileSize);

        [DllImport(NativeLibrary, EntryPoint = "MxGribType_closeGribFile")]
        static extern void CloseGribFile();

        [DllImport(NativeLibrary, EntryPoint = "MxGribType_readGribFile")]
        static extern void ReadGribFile(short geometry, int nbrWind, int nbrCourant, int nbrVague, int nbrPressure, int nbrTemperature, int nbrPrecipPluie, int nbrPrecipNeige, int nbrEauDeMer, int nbrNebulosite, int nbrCyclone, int nbrVisibilite, int nbrHumidity, int nbrDewPointTemperature);

        /// <summary>
        /// Opens the GRIB data mapped at data, of at most maxFileSize bytes.
        /// </summary>
        public void MxGribType_OpenGribFile4(IntPtr data, int maxFileSize)
        {
            OpenGribFile4(data, maxFileSize);
        }

        public void MxGribType_closeGribFile()
        {
            CloseGribFile();
        }

        public void MxGribType_readGribFile(short geometry, int nbrWind, int nbrCourant, int nbrVague, int nbrPressure, int nbrTemperature, int nbrPrecipPluie, int nbrPrecipNeige, int nbrEauDeMer, int nbrNebulosite, int nbrCyclone, int nbrVisibilite, int nbrHumidity, int nbrDewPointTemperature)
        {
            ReadGribFile(geometry, nbrWind, nbrCourant, nbrVague, nbrPressure, nbrTemperature, nbrPrecipPluie, nbrPrecipNeige, nbrEauDeMer, nbrNebulosite, nbrCyclone, nbrVisibilite, nbrHumidity, nbrDewPointTemperature);
        }
    }
}
