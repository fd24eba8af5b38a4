using System.Collections.Generic;
using System.Reflection;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Reflection helpers for <see cref="TypeInfo"/>.
	/// </summary>
	internal static class TypeInfoExtension
	{
		/// <summary>
		/// Returns the properties declared by the type and by all its base types.
		/// </summary>
		/// <param name="typeInfo">The type.</param>
		/// <returns>The declared and inherited properties.</returns>
		internal static IEnumerable<PropertyInfo> GetAllProperties(this TypeInfo typeInfo)
		{
			for (TypeInfo current = typeInfo; current != null; current = current.BaseType?.GetTypeInfo())
			{
				foreach (PropertyInfo property in current.DeclaredProperties)
				{
					yield return property;
				}
			}
		}
	}
}
