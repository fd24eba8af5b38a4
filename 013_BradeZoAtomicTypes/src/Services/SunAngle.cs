using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Services
{
  /// <summary>
  /// Provides static API for compute twilight and sunrise/sunset
  /// </summary>
  public static class SunAngle
  {
    /// <summary>
    /// Degree value of this angle represent the zenith of civil twilight (sun elevation is -6°).
    /// </summary>
    public static readonly Angle CivilTwilightZenith = Angle.FromDegree(96);
    /// <summary>
    /// Degree value of this angle represent the elevation of civil twilight (sun zenith is 96°).
    /// </summary>
    public static readonly Angle CivilTwilightElevation = Angle.FromDegree(-6);
    /// <summary>
    /// Degree value of this angle represent the zenith of nautical twilight (sun elevation is -12°).
    /// </summary>
    public static readonly Angle NauticalTwilightZenith = Angle.FromDegree(102);
    /// <summary>
    /// Degree value of this angle represent the elevation of nautical twilight (sun zenith is 102°).
    /// </summary>
    public static readonly Angle NauticalTwilightElevation = Angle.FromDegree(-12);
    /// <summary>
    /// Degree value of this angle represent the zenith of astronomical twilight (sun elevation is -18°).
    /// </summary>
    public static readonly Angle AstronomicalTwilightZenith = Angle.FromDegree(108);
    /// <summary>
    /// Degree value of this angle represent the elevation of astronomical twilight (sun zenith is 108°).
    /// </summary>
    public static readonly Angle AstronomicalTwilightElevation = Angle.FromDegree(-18);
    /// <summary>
    /// Degree value of this angle represent the zenith of sunrise and sunset (sun elevation is -0.8333° because of atmosphere refractions).
    /// </summary>
    public static readonly Angle SunriseAndSunsetZenith = Angle.FromDegree(90.8333);
    /// <summary>
    /// Degree value of this angle represent the elevation of sunrise and sunset (sun zenith is 90.8333° because of atmosphere refractions).
    /// </summary>
    public static readonly Angle SunriseAndSunsetElevation = Angle.FromDegree(-0.8333);
  }
}
