/*
 * Exposes Type.IsEnum as an extension method call on any Type.
 */
using System;

namespace BradeZo.AtomicTypes.Internal
{
	internal static class ReflectionHelper
	{
        internal static bool IsEnum(this Type type)
        {
            return type.IsEnum;
        }
    }
}
