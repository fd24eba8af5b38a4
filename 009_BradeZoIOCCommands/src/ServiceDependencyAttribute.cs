using System;

namespace BradeZo.IOC
{
	///<summary>
	///	Marks a parameter of an injection constructor or method, or a property, whose value is a
	///	service resolved from the work item's services.
	///</summary>
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
	public sealed class ServiceDependencyAttribute : Attribute
	{
	}
}
