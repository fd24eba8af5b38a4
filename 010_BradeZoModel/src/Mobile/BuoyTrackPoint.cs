/*
 * Holds one sample of a buoy track: time, position, speed and course over ground, sea surface
 * temperature and battery voltage. The constructor sets every value to its type's Empty value.
 * Clone builds a fresh point and fills it through CopyFrom, so a new value must be added to the
 * constructor, IsEmpty and CopyFrom together.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
public class BuoyTrackPoint : IPositioned
{
    public BuoyTrackPoint()
    {
        Date = Date.Empty;
        Position = Position.Empty;
        SpeedOverGround = Speed.Empty;
        CourseOverGround = Angle.Empty;
        SeaSurfaceTemperature = Temperature.Empty;
        Battery = Voltage.Empty;
    }

    public Date Date { get; set; }

    public Position Position { get; set; }

    public Speed SpeedOverGround { get; set; }

    public Angle CourseOverGround { get; set; }

    public Temperature SeaSurfaceTemperature { get; set; }

    public Voltage Battery { get; set; }

    public bool IsEmpty
    {
        get
        {
            // True only when all six values are still empty; a point with just a position set is
            // not empty.
            return Date.IsEmpty &&
                   Position.IsEmpty &&
                   SpeedOverGround.IsEmpty &&
                   CourseOverGround.IsEmpty &&
                   SeaSurfaceTemperature.IsEmpty &&
                   Battery.IsEmpty;
        }
    }

    /// <summary>
    /// A null other fails at the first read.
    /// </summary>
    public void CopyFrom(BuoyTrackPoint other)
    {
        Date = other.Date;
        Position = other.Position;
        SpeedOverGround = other.SpeedOverGround;
        CourseOverGround = other.CourseOverGround;
        SeaSurfaceTemperature = other.SeaSurfaceTemperature;
        Battery = other.Battery;
    }

    public BuoyTrackPoint Clone()
    {
        BuoyTrackPoint result = new BuoyTrackPoint();

        result.CopyFrom(this);

        return result;
    }
}
}
