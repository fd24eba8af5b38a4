// Stands in for Mono.Android's Android.Database.Sqlite types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public class SQLiteDatabase : Java.Lang.Object
	{
		protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
