namespace BradeZo.IOC.Commands
{
	///<summary>
	///	State of a command as shown in the user interface.
	///</summary>
	public enum UICommandState
	{
		Enabled,
		Disabled
	}
}
