namespace BradeZo.Framework
{
    /// <summary>
    /// Byte-backed so values fit one byte on the wire; None is set apart at 127, outside the
    /// contiguous range.
    /// </summary>
    public enum SynchroServiceKind : byte
    {
        MxMark = 0,
        // Don't alter this default value, or synchro API-2 client won't be able to unserialize communication between a MM priori class service with
        // a devellopper one that don't override service kinds for this class.
        // Synchro API-2 client don't handle None service value, and expects the first enum value to be start at 0 and to have each value in order, without skipping
        // single one.
        
        MxTrack = 1,
        /// <summary>
        /// Keep values contiguous from 0 with none skipped, as the comment above requires.
        /// </summary>
        MxRoute = 2,
        MxMisc = 3,
        None = 127
    }
}
