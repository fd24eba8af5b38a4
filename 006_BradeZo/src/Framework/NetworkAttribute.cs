/*
 * Marks a field or property, at most once, with network settings; IsBackupable defaults to true
 * and SharingGroup to its type's default.
 */
using System;
using System.Reflection;

namespace BradeZo.Framework
{
	[Obfuscation]
	[AttributeUsage(AttributeTargets.Field|AttributeTargets.Property,AllowMultiple=false)]
	public sealed class NetworkAttribute : Attribute
	{
		public NetworkAttribute()
		{
			this.IsBackupable = true;
		}

		public bool IsBackupable { get; set; }

		public SharingGroup SharingGroup { get; set; }
	}
}
