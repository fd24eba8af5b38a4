/*
 * Holds the result of an interception: position, speed over ground and course over ground for both
 * the interceptor and the target, plus the Interception value. The six flat properties read and
 * write fields of two private InterceptionTarget structs, so callers never see the structs
 * themselves.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Mobile;

public class InterceptionResult
{
    public Position InterceptorPosition
    {
        get { return this._Interceptor.Position; }
        set { this._Interceptor.Position = value; }
    }
    public Speed InterceptorSpeedOverGround
    {
        get { return this._Interceptor.SpeedOverGround; }
        set { this._Interceptor.SpeedOverGround = value; }
    }
    public Angle InterceptorCourseOverGround
    {
        get { return this._Interceptor.CourseOverGround; }
        set { this._Interceptor.CourseOverGround = value; }
    }

    public Position TargetPosition
    {
        get { return this._Target.Position; }
        set { this._Target.Position = value; }
    }
    public Speed TargetSpeedOverGround
    {
        get { return this._Target.SpeedOverGround; }
        set { this._Target.SpeedOverGround = value; }
    }
    public Angle TargetCourseOverGround
    {
        get { return this._Target.CourseOverGround; }
        set { this._Target.CourseOverGround = value; }
    }

    public Interception Interception
    {
        get { return this._Interception; }
        set { this._Interception = value; }
    }

    /// <summary>
    /// Setters reach these fields through the containing class's struct fields, so assignments
    /// modify _Interceptor and _Target in place rather than a copy.
    /// </summary>
    private struct InterceptionTarget
    {
        internal BradeZo.AtomicTypes.Data.Position Position;
        internal BradeZo.AtomicTypes.Data.Speed SpeedOverGround;
        internal BradeZo.AtomicTypes.Data.Angle CourseOverGround;
    }

    private InterceptionTarget _Interceptor;
    private InterceptionTarget _Target;
    /// <summary>
    /// Stays at its default until the Interception property is set.
    /// </summary>
    private Interception _Interception;
}
