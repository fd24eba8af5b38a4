/*
 * Forwards GRIB file operations to the native provider held by OpenGribEngine: open a file through
 * a memory-mapped view, read it with per-field counts and a geometry code, and close it.
 * readGribFile and closeGribFile take no file handle, so they act on whatever state the native
 * provider keeps from openGribFile.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Geo;
using BradeZo.Model.ChartsServer;
using BradeZo.Model.Weather.Data;
using System.IO.MemoryMappedFiles;
using System.Runtime.CompilerServices;
using BradeZo.Core;
using System.Diagnostics.Eventing.Reader;
using NetOpenGrib;
using BradeZo.Framework;
using Newtonsoft.Json;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Implements the opengrib C wrapper dll (ESD.BradeZo.OpenGribGenericWrapperNative.dll) API.
    /// </summary>
    public class COpenGribGenericWrapperNativeLib
    { 
        /// <summary>
        /// Evaluated on every access, so each call uses whatever provider OpenGribEngine holds at
        /// that moment.
        /// </summary>
        private static MxGribProvider Native => OpenGribEngine.OpenGribProvider;

        public static void openGribFile(string filePath, int maxFileSize)
        {
            // The stream is disposed as soon as the native open call returns, which ends the
            // mapped view behind the handle passed in.
            using (var memoryMappedStream = OpenGribEngine.ComputeMemoryMappedStreamFromFile(filePath))
            {
                // DangerousGetHandle gives the raw view pointer without adding a reference, so
                // only the using block keeps the view alive during this call.
                Native.MxGribType_OpenGribFile4(memoryMappedStream.SafeMemoryMappedViewHandle.DangerousGetHandle(), maxFileSize);
            }
        }

        public static void closeGribFile()
        {
            Native.MxGribType_closeGribFile();
        }

        /// <summary>
        /// The geometry code and all counts are passed through unchanged and in the same order.
        /// </summary>
        public static void readGribFile(short geometry, int nbrWind, int nbrCourant, int nbrVague, int nbrPressure, int nbrTemperature, int nbrPrecipPluie, int nbrPrecipNeige, int nbrEauDeMer, int nbrNebulosite, int nbrCyclone, int nbrVisibilite, int nbrHumidity, int nbrDewPointTemperature)
        {
            Native.MxGribType_readGribFile(geometry, nbrWind, nbrCourant, nbrVague, nbrPressure, nbrTemperature, nbrPrecipPluie, nbrPrecipNeige, nbrEauDeMer, nbrNebulosite, nbrCyclone, nbrVisibilite, nbrHumidity, nbrDewPointTemperature);
        }
    }
}
