namespace BradeZo.IOC.Commands
{
	///<summary>
	///	Base of an object that handles commands; it is given its work item when its commands
	///	are loaded.
	///</summary>
	public class Controller
	{
		///<summary>
		///	Gets or sets the work item the controller belongs to.
		///</summary>
		public WorkItem WorkItem { get; set; }
	}
}
