namespace BradeZo.IOC
{
	///<summary>
	///	Gives the command factory access to the injector of its work item.
	///</summary>
	public class NinjectContainer
	{
		#region Ctor
		///<summary>
		///	Initializes a instance of the class
		///</summary>
		///<param name = "injector">Injector that builds up objects</param>
		internal NinjectContainer(Injector injector)
		{
			Kernel = injector;
		}
		#endregion

		#region Properties
		///<summary>
		///	Gets the injector.
		///</summary>
		public Injector Kernel { get; private set; }
		#endregion
	}
}
