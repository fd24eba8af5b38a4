/*
 * Attribute for marking a class, at most once and not inherited, with the custom type converter
 * kind it stands for.
 */
using System;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.Internal
{
	[AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	internal sealed class TypeConverterKindAttribute : Attribute
	{
		internal TypeConverterKindAttribute(CustomTypeConverterKind kind)
		{
			this.Kind = kind;
		}
		
		internal CustomTypeConverterKind Kind { get; private set; }
	}
}
