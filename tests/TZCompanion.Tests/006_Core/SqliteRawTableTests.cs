/*
 * Runs the raw SQLite wrapper against a new temporary database file for each test. xUnit builds a
 * new instance for every test, so the constructor's provider setup, file creation and schema
 * script run before each test, and Dispose closes the database and deletes the file afterwards.
 * The tests cover Guid-keyed table writers, readers and deleters, schema introspection,
 * prepared-statement binding, incremental blob I/O, and the lock held by open blobs and failed
 * rollbacks. Every test relies on the Layer and Info tables created in the constructor. Info
 * starts with exactly one row, which the keyless edit in the first test replaces rather than adds
 * to.
 */
using System;
using System.IO;
using System.Linq;
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 006: the raw SQLite layer on a temporary file, as 014's user-object store uses it.
    /// </summary>
    public class SqliteRawTableTests : IDisposable
    {
        /// <summary>
        /// The Guid in the name gives each test instance its own file, so no two tests share a
        /// database; the "N" format is 32 hex digits with no dashes.
        /// </summary>
        private readonly string _FileName = Path.Combine(Path.GetTempPath(), "websql-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly RawSqliteDatabase _Database;

        public SqliteRawTableTests()
        {
            // The native provider is registered before the database is opened; this runs once per
            // test instance, so repeated registration must be harmless.
            RawSqliteInitializer.Initialize(new SQLitePCL.SQLite3Provider_e_sqlite3());
            _Database = new RawSqliteDatabase(_FileName);
            // One Execute call carries three statements, and the later tests need the Info row
            // made by the last one, so Execute must run the whole script.
            _Database.Execute("CREATE TABLE [Layer] ([Guid] BLOB UNIQUE NOT NULL, [Name] TEXT NULL, [Deleted] INTEGER NOT NULL, [Geometry] BLOB NOT NULL, [Tick] INTEGER NOT NULL);" +
                              "CREATE TABLE [Info] ([Tick] INTEGER NOT NULL);" +
                              "INSERT INTO Info (Tick) VALUES (0);");
        }

        /// <summary>
        /// Layer's columns in creation order; the schema test compares the introspected names
        /// against this array in this order.
        /// </summary>
        private static readonly string[] _Fields = { "Guid", "Name", "Deleted", "Geometry", "Tick" };

        /// <summary>
        /// Fills every Layer column of one row and writes it. Tick is 5,000,000,000, above
        /// Int32.MaxValue (2,147,483,647), so LiveNames can check that the full 64-bit value is
        /// stored.
        /// </summary>
        private static void Write(RawSqliteTable.Writer writer, Guid guid, string name, int deleted)
        {
            writer.SetValue("Guid", guid.ToByteArray());
            writer.SetValue("Name", name);
            writer.SetValue("Deleted", deleted);
            writer.SetValue("Geometry", new byte[0]);
            writer.SetValue("Tick", 5000000000L);
            writer.Write();
        }

        /// <summary>
        /// The clause and the bound value 1 select rows with Deleted below 1, that is rows not
        /// marked deleted. Each row is checked for the empty Geometry and the 64-bit Tick that
        /// Write stores, and sorting makes the result independent of row order.
        /// </summary>
        private string[] LiveNames(RawSqliteTable table)
        {
            using (var reader = table.BuildReader("WHERE Deleted <", 1))
            {
                var names = new System.Collections.Generic.List<string>();
                while (reader.Read())
                {
                    Assert.Empty(reader.GetBlob("Geometry"));
                    Assert.Equal(5000000000L, reader.GetLong("Tick"));
                    names.Add(reader.GetString("Name"));
                }
                return names.OrderBy(n => n).ToArray();
            }
        }

        [Fact]
        public void Table_AddEditDeleteByGuid_AndSingleRowEdit()
        {
            // Guid is declared as the key field, so the Edit and Delete writers below find their
            // row by its Guid column.
            var table = new RawSqliteTable(_Database, "Layer", _Fields, RawSqliteTable.PrimaryKeyField.Guid);
            Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();

            // A writer built with no operation adds rows; LiveNames, run after the using block,
            // sees both of them.
            using (var writer = table.BuildWriter())
            {
                Write(writer, a, "a", 0);
                Write(writer, b, "b", 0);
            }
            Assert.Equal(new[] { "a", "b" }, LiveNames(table));

            // Edit updates the row whose Guid matches: a is renamed to "a2", while c has no row
            // yet and is inserted.
            using (var writer = table.BuildWriter(RawSqliteTable.Operation.Edit))
            {
                Write(writer, a, "a2", 0);
                // A row that is not there yet is inserted.
                Write(writer, c, "c", 0);
            }
            // A Delete writer keeps the row and writes the values given: b stays with Name NULL
            // and Deleted 1. That is why the count below is 3 and the Guid lookup still finds b.
            using (var writer = table.BuildWriter(RawSqliteTable.Operation.Delete))
            {
                Write(writer, b, null, 1);
            }
            Assert.Equal(new[] { "a2", "c" }, LiveNames(table));
            // Three rows: a2, c and the row of b marked deleted.
            Assert.True(_Database.ExecuteScalar("SELECT COUNT(*) FROM Layer", out long count));
            Assert.Equal(3, count);

            // Binding the same ToByteArray bytes that Write stored finds b's row, and exactly one
            // row comes back.
            using (var reader = table.BuildReader("WHERE Guid =", b.ToByteArray()))
            {
                Assert.True(reader.Read());
                Assert.Null(reader.GetString("Name"));
                Assert.Equal(1, reader.GetInt("Deleted"));
                Assert.False(reader.Read());
            }

            // The deleter removes c's row outright, unlike the Delete writer. Its clause ends in
            // "=", and SetWhereValue binds the value before Delete.
            using (var deleter = table.BuildDeleter("WHERE Guid="))
            {
                deleter.SetWhereValue(c.ToByteArray());
                deleter.Delete();
            }
            Assert.Equal(new[] { "a2" }, LiveNames(table));

            // Info has no key field, so its Edit writer has no Guid to match on. Afterwards the
            // reader finds a single row with Tick 42, not the seed row plus a new one.
            var info = new RawSqliteTable(_Database, "Info", new[] { "Tick" }, RawSqliteTable.PrimaryKeyField.None);
            using (var writer = info.BuildWriter(RawSqliteTable.Operation.Edit))
            {
                writer.SetValue("Tick", 42L);
                writer.Write();
            }
            using (var reader = info.BuildReader())
            {
                Assert.True(reader.Read());
                Assert.Equal(42, reader.GetLong("Tick"));
                Assert.False(reader.Read());
            }
        }

        [Fact]
        public void SchemaInfo_StatementBinding_AndGuidLiteral()
        {
            // A table that does not exist gives an empty schema rather than an exception.
            Assert.True(RawSqliteSchemaInfo.Build(_Database, "Missing").IsEmpty);

            var schema = RawSqliteSchemaInfo.Build(_Database, "Layer");
            Assert.Equal("Layer", schema.Table);
            Assert.Equal(_Fields, schema.Select(f => f.Name));
            // The field types follow the declared types BLOB, TEXT, INTEGER, BLOB, INTEGER.
            Assert.Equal(new[] { SchemaFieldType.Blob, SchemaFieldType.Text, SchemaFieldType.Integer, SchemaFieldType.Blob, SchemaFieldType.Integer }, schema.Select(f => f.Type));
            Assert.True(schema.ContainsColumn("Deleted"));
            Assert.False(schema.ContainsColumn("DriftTime"));

            // A guid written as an SQL literal is found by its bound byte array and reads back.
            Guid guid = Guid.NewGuid();
            // GuidToString gives the Guid as an SQL literal; the query below finds the row by
            // binding guid.ToByteArray(), so the literal must hold the same bytes.
            _Database.Execute("INSERT INTO Layer (Guid, Name, Deleted, Geometry, Tick) VALUES (" + guid.GuidToString() + ", 'x', 0, X'00', 7)");
            _Database.Execute("INSERT INTO Layer (Guid, Name, Deleted, Geometry, Tick) VALUES (" + Guid.Empty.GuidToString() + ", 'default', 0, X'00', 8)");
            // Bind indexes are 1-based and Get column indexes are 0-based. Only the guid row
            // matches Guid=?, and its Tick 7 passes Tick>6, so Step yields one row and then false.
            using (var statement = _Database.Prepare("SELECT Guid, Tick FROM Layer WHERE Guid=? AND Tick>?"))
            {
                statement.Bind(1, guid.ToByteArray());
                statement.Bind(index: 2, 6);
                Assert.True(statement.Step());
                Assert.Equal(guid, statement.GetBlob(0).ByteArrayToGuid());
                Assert.Equal(7, statement.GetInt(1));
                Assert.False(statement.Step());
            }

            // A null byte array is NULL (the default layer's UserLayerGuid IS NULL).
            using (var statement = _Database.Prepare("SELECT ? IS NULL"))
            {
                // The cast picks the byte-array overload of Bind; the single column is 1 when the
                // bound value is NULL.
                statement.Bind(1, (byte[])null);
                Assert.True(statement.Step());
                Assert.Equal(1, statement.GetInt(0));
            }

            // A failing statement surfaces as RawSqliteException, and its message carries SQLite's
            // own error text.
            var error = Assert.Throws<RawSqliteException>(() => _Database.Execute("SELECT * FROM Missing"));
            Assert.Contains("no such table", error.Message);
        }

        [Fact]
        public void Blob_ReadAndWrite()
        {
            // zeroblob(8) reserves eight zero bytes up front, because an incremental blob handle
            // can only overwrite a value, never resize it.
            _Database.Execute("INSERT INTO Layer (Guid, Name, Deleted, Geometry, Tick) VALUES (X'01', 'b', 0, zeroblob(8), 0)");
            // Blobs are opened by rowid, so the rowid of this insert is read right away.
            long rowId = _Database.GetLastInsertRowid();

            using (var blob = _Database.BlobOpen("Layer", "Geometry", rowId, RawSqliteBlobAccess.ReadWrite))
            {
                Assert.Equal(8, blob.GetSize());
                // Writes 3 bytes from the start of the array at blob offset 2: bytes 9, 1 and 2
                // land at offsets 2 to 4, and the array's fourth byte is not written.
                blob.Write(new byte[] { 9, 1, 2, 3 }, 2, 3);
            }

            var buffer = new byte[8];
            using (var blob = _Database.BlobOpen("Layer", "Geometry", rowId, RawSqliteBlobAccess.Read))
            {
                blob.Read(buffer, 0, 8);
                // A handle opened with Read access refuses writes.
                Assert.Throws<RawSqliteException>(() => blob.Write(buffer, 0, 1));
            }
            // The zeros of zeroblob remain everywhere except offsets 2 to 4.
            Assert.Equal(new byte[] { 0, 0, 9, 1, 2, 0, 0, 0 }, buffer);
        }

        [Fact]
        public void Blob_HoldsTheDatabaseLockUntilDisposed_AndAFailedOpenReleasesIt()
        {
            _Database.Execute("INSERT INTO Layer (Guid, Name, Deleted, Geometry, Tick) VALUES (X'01', 'b', 0, zeroblob(8), 0)");
            long rowId = _Database.GetLastInsertRowid();

            System.Threading.Tasks.Task other;
            using (var blob = _Database.BlobOpen("Layer", "Geometry", rowId, RawSqliteBlobAccess.Read))
            {
                // The UPDATE runs on another thread through the same database object; it cannot
                // finish within 300 ms while the blob handle is open.
                other = System.Threading.Tasks.Task.Run(() => _Database.Execute("UPDATE Info SET Tick = 1"));
                Assert.False(other.Wait(300));
            }
            // Once the handle is disposed, the waiting UPDATE completes within 5 seconds.
            Assert.True(other.Wait(5000));

            // Opening a blob on a rowid with no row throws; the UPDATE that follows finishing in
            // time shows that the failed open did not keep the lock.
            Assert.Throws<RawSqliteException>(() => _Database.BlobOpen("Layer", "Geometry", rowId + 1, RawSqliteBlobAccess.Read));
            Assert.True(System.Threading.Tasks.Task.Run(() => _Database.Execute("UPDATE Info SET Tick = 2")).Wait(5000));
        }

        [Fact]
        public void ExecuteInTransaction_FailedRollback_ReleasesTheLock()
        {
            // A duplicate under ON CONFLICT ROLLBACK ends the transaction itself, so the ROLLBACK
            // that follows fails.
            _Database.Execute("CREATE TABLE [Tag] ([Name] TEXT UNIQUE ON CONFLICT ROLLBACK); INSERT INTO Tag VALUES ('a');");
            // Record.Exception swallows whatever ExecuteInTransaction throws; only the state
            // afterwards is checked.
            Record.Exception(() => _Database.ExecuteInTransaction(() => _Database.Execute("INSERT INTO Tag VALUES ('a')")));

            long count = 0;
            // Running the query on another thread with a timeout turns a lock that is still held
            // into a failed Wait instead of a hung test. A count of 1 shows the duplicate insert
            // was undone.
            Assert.True(System.Threading.Tasks.Task.Run(() => _Database.ExecuteScalar("SELECT COUNT(*) FROM Tag", out count)).Wait(5000));
            Assert.Equal(1, count);
        }

        public void Dispose()
        {
            // The database is closed first, so its file is no longer in use when it is deleted.
            _Database.Dispose();
            File.Delete(_FileName);
        }
    }
}
