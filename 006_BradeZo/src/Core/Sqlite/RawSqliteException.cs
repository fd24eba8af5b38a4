/*
 * Carries the native SQLite result code along with the message. The one-argument constructor
 * builds the message from sqlite3_errstr for that code.
 */
using System;
using System.Reflection;

namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Database exception.
	/// </summary>
	[global::System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class RawSqliteException : Exception
	{
		public int ErrorCode { get; private set; }

		public RawSqliteException(int errorCode, string errorMessage)
			: base(errorMessage)
		{
			ErrorCode = errorCode;
		}

		public RawSqliteException(int errorCode)
			: base(SQLitePCL.raw.sqlite3_errstr(errorCode).utf8_to_string())
		{
			ErrorCode = errorCode;
		}
	}
}
