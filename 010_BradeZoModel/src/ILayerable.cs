/*
 * Lets an object expose and change the user layer it belongs to.
 */
using BradeZo.Model.UserObject;

namespace BradeZo.Model
{
	public interface ILayerable
	{
		UserLayer UserLayer { get; set; }
	}
}
