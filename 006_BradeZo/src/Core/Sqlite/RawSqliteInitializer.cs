/*
 * Sets and freezes the SQLite provider and switches the library to serialized threading mode.
 * Database constructors call EnsureInitialized, which throws until Initialize has run.
 */
using SQLitePCL;

namespace BradeZo.Core.Sqlite
{
	public static class RawSqliteInitializer
	{
		private static bool _IsInitialized;

		public static void Initialize(ISQLite3Provider provider)
		{
			raw.SetProvider(provider);

			raw.FreezeProvider(true);

			raw.sqlite3_config(raw.SQLITE_CONFIG_SERIALIZED);

			_IsInitialized = true;
		}

		public static void EnsureInitialized()
		{
			if (!_IsInitialized)
			{
				throw new RawSqliteException(1, "RawSqlite is not initialized. Call RawSqliteInitializer.Initialize from the Program.");
			}
		}
	}
}
