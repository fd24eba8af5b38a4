/*
 * Plain holder for one engine warning, with no logic of its own.
 */
using BradeZo.Model.Ralleria;

namespace BradeZo.Model.Mobile
{
public class EngineWarning
{
    /// <summary>
    /// NoAlarm is the first member, so a new warning starts at this severity until one is assigned.
    /// </summary>
    public enum SeverityAlternatives
    {
        NoAlarm,
        Warning,
        Error
    }

    public EngineWarning()
    {
    }

    public string UniqueID
    {
        get;
        set;
    }

    public bool Active
    {
        get;
        set;
    }

    public string NickName
    {
        get;
        set;
    }

    public EnginePosition EnginePosition
    {
        get;
        set;
    }

    public RalleriaTrouble.AlarmActionMessageAlternatives? AlarmActionMessage
    {
        get;
        set;
    }

    public EngineWarnings WarningCode
    {
        get;
        set;
    }

    public SeverityAlternatives Severity
    {
        get;
        set;
    }
}
}
