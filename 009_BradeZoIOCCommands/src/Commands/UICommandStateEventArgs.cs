using System;

namespace BradeZo.IOC.Commands
{
	///<summary>
	///	Arguments of <see cref="UICommand.ExecuteCheckState"/>: the handler sets the state.
	///</summary>
	public class UICommandStateEventArgs : EventArgs
	{
		///<summary>
		///	Gets or sets the state of the command.
		///</summary>
		public UICommandState State { get; set; }
	}
}
