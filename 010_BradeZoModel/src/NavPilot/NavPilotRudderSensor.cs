/*
 * The kind of rudder sensor; None is 0 and is the default value.
 */
namespace BradeZo.Model.NavPilot
{
    public enum NavPilotRudderSensor
    {
        None,
        RudderReferenceUnit,
        FantumFeedback
    }
}
