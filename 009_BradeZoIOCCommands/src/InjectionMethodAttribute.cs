using System;

namespace BradeZo.IOC
{
	///<summary>
	///	Marks a method called with resolved arguments once an object has been created or handed
	///	to the injector.
	///</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class InjectionMethodAttribute : Attribute
	{
	}
}
