using System;

namespace BradeZo.IOC
{
	///<summary>
	///	Marks a service dependency that may be missing: it receives null when the service is not
	///	bound or cannot be built.
	///</summary>
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
	public sealed class NotRequiredAttribute : Attribute
	{
	}
}
