using System;

namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Raw sqlite blob.
	/// </summary>
	public class RawSqliteBlob : IDisposable
	{
		/// <summary>
		/// Holds the database's lock from construction until Dispose, so other threads using the
		/// database wait while the blob is open. Dispose must run on the opening thread.
		/// </summary>
		private RawSqliteDatabase _Database;
		private SQLitePCL.sqlite3_blob _RawBlob;
		private RawSqliteBlobAccess _Access;

		internal RawSqliteBlob(RawSqliteDatabase database, string table, string blobFieldName, long rowId, RawSqliteBlobAccess access)
		{
			_Database = database;
			_Database.Lock();

			//! \memo _RawBlob must NEVER be swapped.
			int sqliteResult = SQLitePCL.raw.sqlite3_blob_open(_Database.Sqlite3Database, "main", table, blobFieldName, rowId, (int)access, out _RawBlob);
			if (sqliteResult != SQLitePCL.raw.SQLITE_OK)
				_Database.Unlock();
			_Database.Check(sqliteResult);

			_Access = access;
		}


		public int GetSize()
		{
			return SQLitePCL.raw.sqlite3_blob_bytes(_RawBlob);
		}

		public void Read(byte[] buffer, int index, int count)
		{
			// SQLitePCL takes the count as the span's length. Here index is the offset within the
			// blob.
			int sqliteResult = SQLitePCL.raw.sqlite3_blob_read(_RawBlob, new Span<byte>(buffer, 0, count), index);
			_Database.Check(sqliteResult);
		}

		public void Write(byte[] buffer, int index, int count)
		{
			// Checked here so that writing to a read-only blob fails before reaching sqlite.
			if (_Access == RawSqliteBlobAccess.Read)
				throw new RawSqliteException(1, "Cannot write: blob opened in read mode");

			int sqliteResult = SQLitePCL.raw.sqlite3_blob_write(_RawBlob, new ReadOnlySpan<byte>(buffer, 0, count), index);
			_Database.Check(sqliteResult);
}

		public void Dispose()
		{
			if(_RawBlob != null)
			{
				int sqliteResult = SQLitePCL.raw.sqlite3_blob_close(_RawBlob);
				_Database.Check(sqliteResult);

				_RawBlob = null;
				GC.SuppressFinalize(this);
				// The lock is released only after the handle is closed. The null check makes
				// sure it is released once.
				_Database.Unlock();
			}
		}

		~RawSqliteBlob()
		{
			if(_RawBlob != null)
				_RawBlob.Dispose();
		}
	}
}
