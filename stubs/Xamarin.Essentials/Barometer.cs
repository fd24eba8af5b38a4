// Stands in for Xamarin.Essentials.Barometer: the sensor reads the host's HOST_PRESSURE_HPA setting at the requested
// rate; a host with no such setting has no barometer.
using System;
using System.Globalization;
using System.Threading;

namespace Xamarin.Essentials
{
    public static class Barometer
    {
        static Timer _Sensor;

        public static event EventHandler<BarometerChangedEventArgs> ReadingChanged;

        public static bool IsMonitoring => _Sensor != null;

        public static void Start(SensorSpeed sensorSpeed)
        {
            if (Reading() == null)
                throw new FeatureNotSupportedException("This device has no barometer.");
            if (IsMonitoring)
                throw new InvalidOperationException("Barometer has already been started.");

            var interval = sensorSpeed == SensorSpeed.UI ? TimeSpan.FromMilliseconds(60) : TimeSpan.FromMilliseconds(200);
            _Sensor = new Timer(_ =>
            {
                var pressure = Reading();
                if (pressure != null)
                    ReadingChanged?.Invoke(null, new BarometerChangedEventArgs(new BarometerData(pressure.Value)));
            }, null, TimeSpan.Zero, interval);
        }

        /// <summary>
        /// Stop never throws here, while Xamarin.Essentials throws FeatureNotSupportedException
        /// from Stop on a device with no barometer.
        /// </summary>
        public static void Stop()
        {
            _Sensor?.Dispose();
            _Sensor = null;
        }

        static double? Reading() =>
            double.TryParse(Platform.GetHostSetting("HOST_PRESSURE_HPA"), NumberStyles.Float, CultureInfo.InvariantCulture, out var hPa) ? hPa : null;
    }

    /// <summary>
    /// Only Default and UI are defined here; the SensorSpeed of Xamarin.Essentials also has Game
    /// and Fastest.
    /// </summary>
    public enum SensorSpeed
    {
        Default = 0,
        UI = 1
    }

    public class BarometerChangedEventArgs : EventArgs
    {
        public BarometerChangedEventArgs(BarometerData reading)
        {
            Reading = reading;
        }

        public BarometerData Reading { get; }
    }

    public readonly struct BarometerData
    {
        public BarometerData(double pressure)
        {
            PressureInHectopascals = pressure;
        }

        public double PressureInHectopascals { get; }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message)
            : base(message)
        {
        }
    }
}
