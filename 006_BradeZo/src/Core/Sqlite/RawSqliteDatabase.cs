/*
 * Wraps one SQLite connection and serializes its use through a single monitor object. Lock and
 * Unlock bracket transactions and open blobs, and the execute, scalar, rowid and dispose calls
 * take the same monitor. Because a monitor is reentrant, Execute inside a transaction proceeds on
 * the owning thread, while other threads wait until CommitTransaction or RollbackTransaction
 * releases it. Native result codes go through Check, which turns anything other than OK, DONE or
 * ROW into a RawSqliteException carrying the connection's error message.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using BradeZo.Framework;
using BradeZo.Core.Threading;
using SQLitePCL;

namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Raw sqlite database.
	/// </summary>
	public sealed class RawSqliteDatabase : IDisposable
	{
		private object _LockObject;
		private string _FileName;

		internal SQLitePCL.sqlite3 Sqlite3Database { get; private set; }

		public RawSqliteDatabase(string fileName)
		{
			_LockObject = new object();
			_FileName = fileName;

			// Throws before opening anything unless RawSqliteInitializer.Initialize has already
			// run.
			RawSqliteInitializer.EnsureInitialized();

			SQLitePCL.sqlite3 db;
			int sqliteResult = SQLitePCL.raw.sqlite3_open(fileName, out db);
			if (sqliteResult != raw.SQLITE_OK)
				throw new RawSqliteException(sqliteResult, SQLitePCL.raw.sqlite3_errstr(sqliteResult).utf8_to_string());

			Sqlite3Database = db;
		}

		public RawSqliteStatement Prepare(string sqlCommand)
		{
			return new RawSqliteStatement(this, sqlCommand);
		}

		/// <summary>
		/// Runs the action between BEGIN and COMMIT. Any exception rolls the transaction back and
		/// is logged under the calling member's name when one is given. It is not rethrown to the
		/// caller.
		/// </summary>
		public void ExecuteInTransaction(Action action, [CallerMemberName]string caller = null)
		{
			try
			{
				BeginTransaction();
				action();
				CommitTransaction();
			}
			catch (Exception ex)
			{
				RollbackTransaction();
				if (caller != null)
				{
					Logger.Error(caller, ex);
				}
			}
		}

		/// <summary>
		/// The monitor stays held from here until CommitTransaction or RollbackTransaction, so both
		/// must run on the thread that began the transaction.
		/// </summary>
		public void BeginTransaction()
		{
			Lock();
			Execute("BEGIN");
		}

		public void CommitTransaction()
		{
			Execute("COMMIT");
			Unlock();
		}

		/// <summary>
		/// The finally releases the monitor even when ROLLBACK itself fails.
		/// </summary>
		public void RollbackTransaction()
		{
			try
			{
				Execute("ROLLBACK");
			}
			finally
			{
				Unlock();
			}
		}

		public void Execute(string sqlCommand)
		{
			lock (_LockObject)
			{
				int sqliteResult = SQLitePCL.raw.sqlite3_exec(Sqlite3Database, sqlCommand);

				Check(sqliteResult);
			}
		}
		/// <summary>
		/// Reads column 0 of the first row only. It returns false and leaves value at 0 when the
		/// query yields no row.
		/// </summary>
		public bool ExecuteScalar(string sqlCommand, out long value)
		{
			lock (_LockObject)
			{
				bool success = false;
				value = 0;

				using (var stmt = Prepare(sqlCommand))
				{
					if (stmt.Step())
					{
						value = stmt.GetLong(0);
						success = true;
					}
				}

				return success;
			}
		}

		public bool ExecuteScalar(string sqlCommand, out string value)
		{
			lock (_LockObject)
			{
				bool success = false;
				value = "";

				using (var stmt = Prepare(sqlCommand))
				{
					if (stmt.Step())
					{
						value = stmt.GetString(0);
						success = true;
					}
				}

				return success;
			}
		}

		public RawSqliteBlob BlobOpen(string table, string blobFieldName, long rowId, RawSqliteBlobAccess access)
		{
			return new RawSqliteBlob(this, table, blobFieldName, rowId, access);
		}

		public long GetLastInsertRowid()
		{
			lock (_LockObject)
			{
				long rowId = SQLitePCL.raw.sqlite3_last_insert_rowid(Sqlite3Database);

				return rowId;
			}
		}

		/// <summary>
		/// Takes no lock, so another thread can call it while a long statement holds the monitor.
		/// </summary>
		public void Interrupt()
		{
			SQLitePCL.raw.sqlite3_interrupt(Sqlite3Database);
		}

		internal void Lock()
		{
			Monitor.Enter(_LockObject);
		}

		internal void Unlock()
		{
			Monitor.Exit(_LockObject);
		}

		public void Check(int errorCode)
		{
			switch (errorCode)
			{
				case raw.SQLITE_OK:
				case raw.SQLITE_DONE:
				case raw.SQLITE_ROW:
					break;
				default:
					throw new RawSqliteException(errorCode, SQLitePCL.raw.sqlite3_errmsg(Sqlite3Database).utf8_to_string());
			}
		}

		public void Dispose()
		{
			lock (_LockObject)
			{
				int sqliteResult = SQLitePCL.raw.sqlite3_close(Sqlite3Database);
				Check(sqliteResult);
			}
		}
	}
}
