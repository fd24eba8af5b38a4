using System.Runtime.InteropServices;

namespace BradeZo.Tide
{
    /** \ingroup DLL 
        * \brief Wrapper between BradeZo ant Proudman (GSL) DLL : Hydro32.dll.
        *
        * NOTE:- There must not be any C++ names mangling - that is, the program must be compiled without C++ support - tell the compiler to create a C program.
        * Set the EnableObfuscation to true to hide the functions to the .NET Reflector.
        */
    public static class ProudmanWrapper
    {
        /// <summary>
        /// All entry points are exported with stdcall and unmangled POL_ names, so the native build
        /// must keep C linkage.
        /// </summary>
        private const string DllName = "Hydro32.dll";

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Test0A")]
        public static extern int Test0A();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Test0B")]
        public static extern float Test0B();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Test1")]
        public static extern int Test1(int x);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Test2")]
        public static extern int Test2(int x);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Test3")]
        public static extern float Test3(float x);

        /// <summary>
        /// Marshalling a returned string makes the runtime free the native buffer, so the native
        /// side must allocate it to match.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Test5")]
        public static extern string Test5();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_Date2DayNum")]
        public static extern int Date2DayNum(int day, int month, int year);

        /** \ingroup DLL
        * \brief Predictions dll function : Version info.
        *
        * Function that allows retrieving the current version of the POL2007 DLL.
        * <BR>Call it to get the dll version information to display in your application. 
        * <BR>No preset to defined. 
        * <BR>The version info is in english with two chars for each prog. It also includes the dll and model file's date.
        * The size of the Version array should be held, but could be sized for optimum performance.
        *	\returns void
        */
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_DLLVersionInfo")]
        public static extern void DLLVersionInfo(byte[] version);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_ModelDomain")]
        public static extern int ModelDomain(ref double east, ref double west, ref double north, ref double south, int i);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_SetHarmonicsFile")]
        public static extern int SetHarmonicsFile(string modelFileName, string permitFileName);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "POL_DoPrediction")]
        public static extern int DoPrediction(int compute, int interpolated, ref double latitude, ref double longitude, int day, int month, int year, int hour, int minute, int second,
            double datum, double baro, ref double Z, ref double U, ref double V, ref double magnitude, ref double direction);
    }
}
