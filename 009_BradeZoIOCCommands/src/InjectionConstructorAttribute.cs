using System;

namespace BradeZo.IOC
{
	///<summary>
	///	Marks the constructor used to create an object; its parameters are resolved as services.
	///	Without it the parameterless constructor is used, else the only constructor.
	///</summary>
	[AttributeUsage(AttributeTargets.Constructor)]
	public sealed class InjectionConstructorAttribute : Attribute
	{
	}
}
