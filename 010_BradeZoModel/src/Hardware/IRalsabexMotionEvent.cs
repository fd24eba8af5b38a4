namespace BradeZo.Model.Hardware
{
    /// <summary>
    /// Interface representing a motion event on WebView. Use in GRPC.
    /// </summary>
    public interface IRalsabexMotionEvent
    {
        /// <summary>
        /// Action and ActionIndex are plain ints passed through GRPC as they arrive.
        /// </summary>
        int Action { get; }
        int ActionIndex { get; }
        int PointerCount { get; }

        /// <summary>
        /// index runs from 0 to PointerCount - 1 and picks one pointer of a multi-touch event.
        /// </summary>
        int GetPointerId(int index);
        float GetX(int index);
        float GetY(int index);
        float GetAxisValue(int index);
    }
}
