/*
 * Tracks a friend's position, course, speed, status and update age, identified by a Guid fixed at
 * construction. Course is kept as one Heading and exposed as magnetic and true angles.
 * InvertOfLastUpdate negates the update duration. GetTargetColor returns light grey for every
 * friend.
 */
using System;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using System.Reflection;
using System.Diagnostics;

namespace BradeZo.Model.Tablet
{
    /// <summary>
    /// Defines a friend
    /// </summary>
    [Obfuscation]
    public class Friend : IPositioned
    {
        /// <summary>
        /// LastUpdate starts Empty; every other property keeps its default until set.
        /// </summary>
        public Friend(Guid guid)
        {
            this._Guid = guid;
            this.LastUpdate = Duration.Empty;
        }

        public Heading CourseOverGround { get; set; }

        public Angle MagneticCourseOverGround
        {
            get { return this.CourseOverGround.MagneticValue; }
        }

        public Angle TrueCourseOverGround
        {
            get { return this.CourseOverGround.GeographicValue; }
        }

        public FriendStatus FriendStatus { get; set; }

        public Guid Guid
        {
            get { return _Guid; }
        }

        public Duration InvertOfLastUpdate
        {
            // Multiplies LastUpdate by -1, so 30 s becomes -30 s.
            get { return this.LastUpdate * -1; }
        }

        public Duration LastUpdate { get; set; }

        public string Nickname { get; set; }

        public Position Position { get; set; }

        public Speed SpeedOverGround { get; set; }

        public Date UtcOfPosition { get; set; }
              
        public static BasicColors GetTargetColor(Friend friend)
        {
            // The argument is not read, so every friend gets light grey.
            return  BasicColors.LightGrey;
        }

        /// <summary>
        /// Hidden from debugger views; the value is shown through Guid.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Guid _Guid;
    }
}
