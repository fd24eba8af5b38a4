/*
 * Read-only motion data of a moving object: course, heading and speed over ground and through
 * water, on top of its position and change notifications.
 */
using System.ComponentModel;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model
{
	public interface IMobile : IPositioned, INotifyPropertyChanged
	{
		Heading CourseOverGround { get; }
		Angle TrueCourseOverGround { get; }
		Heading Heading { get; }
		Angle TrueHeading { get; }
		Speed SpeedOverGround { get; }
		Speed SpeedThroughWater { get; }
		Heading CourseThroughWater { get; }
		Angle TrueCourseThroughWater { get; }
	}
}
