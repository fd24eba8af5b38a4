/*
 * Carries a schema version number together with its list of serialized table schemas.
 */
using System;
using System.Collections.Generic;
namespace BradeZo.UserObject.DataSynchronization
{
	class SchemaListDto
	{
		public int Version { get; set; }
		public List<SerializedSchema> Tables { get; set; }
	}
}
