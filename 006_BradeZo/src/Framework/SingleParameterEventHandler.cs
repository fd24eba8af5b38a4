/*
 * Event handler generic over TParameter that receives SingleParameterEventArgs of that type.
 */
namespace BradeZo.Framework
{
    public delegate void SingleParameterEventHandler<TParameter>(object sender, SingleParameterEventArgs<TParameter> e);
}
