namespace BradeZo.IOC
{
	///<summary>
	///	A module found by <see cref="BradeZoApplication"/> in its assemblies. It is created with
	///	injection, then every module binds its services, then every module loads.
	///</summary>
	public interface IModule
	{
		///<summary>
		///	Binds the services of the module.
		///</summary>
		void BindServices();

		///<summary>
		///	Runs once every module has bound its services.
		///</summary>
		void Load();
	}
}
