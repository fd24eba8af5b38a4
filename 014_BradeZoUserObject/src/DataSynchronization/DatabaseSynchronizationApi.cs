/*
 * Copies rows of a SQLite user-object store in and out as SQL literal text so two peers can
 * synchronize them. Most readers select columns through SQLite's quote() and join the results with
 * commas into one Values string per row. The matching writers check such strings with
 * IsSqlLiteralList and splice them into INSERT OR REPLACE or UPDATE statements inside a
 * transaction. Column lists come from the live table schema on each call, so the values only line
 * up when both peers have the same column order; GetSchemas and UpdateSchema let a peer append the
 * columns it lacks. After writing, follow-up repository work is posted through
 * CoreApi.PostOnIdleThread.
 */
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using BradeZo.Framework;
using BradeZo.UserObject.Repository;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace BradeZo.UserObject.DataSynchronization
{
    /// <summary>
    /// Keeps no state beyond the two injected collaborators, and each write method begins and ends
    /// its own transaction on the repository's connection.
    /// </summary>
    class DatabaseSynchronizationApi
    {
        /// <summary>
        /// Resolved from the repository on every access, so this class and the repository share one
        /// connection; repository calls made here between BeginTransaction and CommitTransaction
        /// run while that transaction is open.
        /// </summary>
        RawSqliteDatabase Database => _UserObjectRepository.Database;
        UserObjectRepository _UserObjectRepository;
        /// <summary>
        /// Receives write errors from the methods that take a fromCloud flag, tagged Cloud when the
        /// flag is true and Local otherwise.
        /// </summary>
        SynchronizationEventLogger _SynchronizationEventLogger;

        /// <summary>
        /// Stores both collaborators without checking them, so a null repository only fails at the
        /// first database access.
        /// </summary>
        public DatabaseSynchronizationApi(UserObjectRepository userObjectRepository, SynchronizationEventLogger synchronizationEventLogger)
        {
            _UserObjectRepository = userObjectRepository;
            _SynchronizationEventLogger = synchronizationEventLogger;
        }
        /// <summary>
        /// Builds the column description from the open database on every call, so the field helpers
        /// below see columns added by UpdateSchema without any cache to refresh.
        /// </summary>
        RawSqliteSchemaInfo GetSchemaInfo(string tableName)
        {
            RawSqliteSchemaInfo schemaInfo = RawSqliteSchemaInfo.Build(Database, tableName);
            return schemaInfo;
        }
        /// <summary>
        /// Returns UserLayer columns in schema order, minus Guid and ChangeTick, which the
        /// statements read and write as separate leading columns; this order is the order of values
        /// inside every serialized layer string.
        /// </summary>
        List<string> GetUserLayerSynchronizableFields()
        {
            List<string> fields = new List<string>();
            RawSqliteSchemaInfo schemaInfo = GetSchemaInfo("UserLayer");
            foreach (var fi in schemaInfo)
            {
                // Skip Guid and ChangeTick
                if (fi.Name == "Guid" || fi.Name == "ChangeTick")
                    continue;
                fields.Add(fi.Name);
            }
            return fields;
        }
        /// <summary>
        /// Same as the layer helper but for UserObject; the returned order must match the order of
        /// values in SerializedUserObject.Values on both sides.
        /// </summary>
        List<string> GetUserObjectSynchronizableFields()
        {
            List<string> fields = new List<string>();
            RawSqliteSchemaInfo schemaInfo = GetSchemaInfo("UserObject");
            foreach (var fi in schemaInfo)
            {
                // Skip Guid and ChangeTick
                if (fi.Name == "Guid" || fi.Name == "ChangeTick")
                    continue;
                fields.Add(fi.Name);
            }
            return fields;
        }
        /// <summary>
        /// Drops only RouteGuid, which is bound as the query parameter when reading and spliced
        /// from the owning object's Guid when writing, so a serialized point holds every other
        /// column.
        /// </summary>
        List<string> GetPointInfoSynchronizableFields()
        {
            List<string> fields = new List<string>();
            RawSqliteSchemaInfo schemaInfo = GetSchemaInfo("PlanningRoutePoint");
            foreach (var fi in schemaInfo)
            {
                // Skip RouteGuid
                if (fi.Name == "RouteGuid")
                    continue;
                fields.Add(fi.Name);
            }
            return fields;
        }
        /// <summary>
        /// Drops Guid, which EnumerateLargeData selects separately and AddLargeData writes
        /// separately; the remaining order is the order of values in SerializedLargeData.Values.
        /// </summary>
        List<string> GetLargeDataSynchronizableFields()
        {
            List<string> fields = new List<string>();
            RawSqliteSchemaInfo schemaInfo = GetSchemaInfo("LargeData");
            foreach (var fi in schemaInfo)
            {
                if (fi.Name == "Guid")
                    continue;
                fields.Add(fi.Name);
            }
            return fields;
        }
        /// <summary>
        /// Drops only ChangeTick, which GetFishIt and UpdateFishIt carry as its own value; both of
        /// them select and update the table without a WHERE clause.
        /// </summary>
        List<string> GetFishItSynchronizableFields()
        {
            List<string> fields = new List<string>();
            RawSqliteSchemaInfo schemaInfo = GetSchemaInfo("FishIt");
            foreach (var fi in schemaInfo)
            {
                // Skip ChangeTick
                if (fi.Name == "ChangeTick")
                    continue;
                fields.Add(fi.Name);
            }
            return fields;
        }
        /// <summary>
        /// Same pattern as the FishIt helper: ChangeTick is carried separately and every other
        /// column goes into Values.
        /// </summary>
        List<string> GetAnchorWatchSynchronizableFields()
        {
            List<string> fields = new List<string>();
            RawSqliteSchemaInfo schemaInfo = GetSchemaInfo("AnchorWatch");
            foreach (var fi in schemaInfo)
            {
                // Skip ChangeTick
                if (fi.Name == "ChangeTick")
                    continue;
                fields.Add(fi.Name);
            }
            return fields;
        }
        /// <summary>
        /// With fields Name and Color, quote true gives "quote(Name),quote(Color)" for reading
        /// literal text, and quote false gives "Name,Color" for the column list of an INSERT or
        /// UPDATE.
        /// </summary>
        string BuildSelectClause(IEnumerable<string> fields, bool quote = false)
        {
            // Build query with fields
            string clause = string.Join(",", fields.Select(f=>quote ?
                                            string.Format(CultureInfo.InvariantCulture, "quote({0})", f)
                                            : f));
           return clause;
        }
        /// <summary>
        /// Accepts only a comma-separated list of SQL literals with no spaces: NULL, a quoted
        /// string, an X'..' blob, or a numeric token. For example "NULL,'it''s',X'0A',3.5" passes,
        /// while null, an empty string or "1, 2" fails. It guards the writers, which put received
        /// values into SQL text as is.
        /// </summary>
        private static bool IsSqlLiteralList(string values)
        {
            if (values == null)
                return false;
            int i = 0;
            while (true)
            {
                // Ordinal and case-sensitive, so lowercase "null" drops to the numeric branch and
                // fails; after a trailing comma i equals the length and the comparison of an empty
                // tail never matches.
                if (string.CompareOrdinal(values, i, "NULL", 0, 4) == 0)
                {
                    i += 4;
                }
                else if (i < values.Length && (values[i] == '\'' || ((values[i] == 'X' || values[i] == 'x') && i + 1 < values.Length && values[i + 1] == '\'')))
                {
                    bool blob = values[i] != '\'';
                    // Skips the opening quote, or the X and the quote for a blob, so the inner
                    // loop starts on the first content character.
                    i += blob ? 2 : 1;
                    while (true)
                    {
                        // Reaching the end before a closing quote means the literal is
                        // unterminated, so the whole list is rejected.
                        if (i >= values.Length)
                            return false;
                        if (values[i] == '\'')
                        {
                            // Inside text, a doubled quote is an escaped quote and does not close
                            // the literal: 'it''s' is read as one item. Inside a blob, any quote
                            // closes it.
                            if (!blob && i + 1 < values.Length && values[i + 1] == '\'') { i += 2; continue; }
                            i++;
                            break;
                        }
                        // Blob content may only be hex digits, in either case, as checked by
                        // Uri.IsHexDigit.
                        if (blob && !Uri.IsHexDigit(values[i]))
                            return false;
                        i++;
                    }
                }
                else
                {
                    // Accepts any run of digits, signs, dots and exponent letters without checking
                    // their arrangement, so "-3.5" and "1e5" pass; a run of length zero means an
                    // unexpected character such as a space or a letter.
                    int start = i;
                    while (i < values.Length && "0123456789+-.eE".IndexOf(values[i]) >= 0)
                        i++;
                    if (i == start)
                        return false;
                }
                // Each item must be followed by the end of the string or by a comma; "1," fails
                // because the item after the comma is empty.
                if (i == values.Length)
                    return true;
                if (values[i] != ',')
                    return false;
                i++;
            }
        }
        /// <summary>
        /// Keeps names spliced into ALTER TABLE to letters, digits and underscores;
        /// char.IsLetterOrDigit also accepts letters outside ASCII.
        /// </summary>
        private static bool IsSqlWord(string text)
        {
            return text != null && text.All(c => char.IsLetterOrDigit(c) || c == '_');
        }
        /// <summary>
        /// Counts objects with ChangeTick strictly greater than minTick. COUNT(*) always yields one
        /// row, so count is taken from that row.
        /// </summary>
        public int GetUserObjectsCount(long minTick, bool canUseLayers)
        {
            int count = 0;

            // Build query
            string query = string.Format(CultureInfo.InvariantCulture, "SELECT COUNT(*) FROM UserObject WHERE ChangeTick>{0}", minTick);
            // Uses the same layer filter as ReadUserObjects, so a count and a read with the same
            // arguments look at the same set of rows.
            if (!canUseLayers)
            {
                // We don't want to synchronize objects in user layers
                query += " AND UserLayerGuid is NULL";
            }

            using (RawSqliteStatement statement = Database.Prepare(query))
            {
                if (statement.Step())
                {
                    count = statement.GetInt(0);
                }
            }
            return count;
        }
        /// <summary>
        /// Returns at most limit objects changed after minTick, each with its values as literal
        /// text and, for routes, its point rows in the same format.
        /// </summary>
        public List<SerializedUserObject> ReadUserObjects(long minTick, bool canUseLayers, int limit)
        {
            List<SerializedUserObject> userObjects = new List<SerializedUserObject>();
            List<string> userObjectFields = GetUserObjectSynchronizableFields();
            List<string> pointFields = GetPointInfoSynchronizableFields();

            string userLayerClause = "";
            if(!canUseLayers)
            {
                // We don't want to synchronize objects in user layers
                userLayerClause = "AND UserLayerGuid is NULL";
            }

            // Build query with fields
            string sql = string.Format(CultureInfo.InvariantCulture, "SELECT Guid,ChangeTick,{0} FROM UserObject WHERE ChangeTick>? {1} ORDER BY ChangeTick ASC", BuildSelectClause(userObjectFields, quote:true), userLayerClause);

            // Query to read points of routes
            string routePointQuery = string.Format(CultureInfo.InvariantCulture, "SELECT {0} FROM PlanningRoutePoint WHERE RouteGuid=?", BuildSelectClause(pointFields, quote: true));

            int count = 0;
            // The query orders by ChangeTick ascending, so a batch holds the oldest changes first
            // and its last element has the highest tick. minTick is bound as parameter 1 instead
            // of being formatted into the text.
            using (RawSqliteStatement statement = Database.Prepare(sql))
            {
                statement.Bind(index: 1, minTick);
                // Prepared once and reused for every object through Bind and Reset, so the point
                // query is not parsed again for each row.
                using (RawSqliteStatement pointStatement = Database.Prepare(routePointQuery))
                {
                    // With limit 100 and 250 matching rows, this returns the 100 lowest ticks; a
                    // limit of zero or less returns an empty list.
                    while (statement.Step() && count< limit)
                    {
                        count++;
                        // Read
                        List<string> values = new List<string>();
                        int idx = 0;

                        // Column 0 is the raw Guid blob. new Guid(byte[]) needs exactly 16 bytes
                        // and throws otherwise, with no catch here. The same bytes are then bound
                        // as the route-point key.
                        byte[] guidBytes = statement.GetBlob(idx);
                        Guid guid = new Guid(guidBytes);
                        idx++;
                        long tick = statement.GetLong(idx);
                        idx++;
                        // Columns from index 2 onward are quote() text, such as 'Buoy' with its
                        // quotes, NULL or X'..', so joining them gives a list the receiver's
                        // IsSqlLiteralList accepts.
                        for (int i = 0; i < userObjectFields.Count; i++)
                        {
                            string value = statement.GetString(idx);
                            idx++;
                            values.Add(value);
                        }

                        // Stays null for objects without point rows; AddOrUpdateLayersAndObjects
                        // reads null as "leave existing points alone" rather than "delete them".
                        List<string> pointValues = null;
                        // Read route points
                        pointStatement.Bind(1, guidBytes);

                        while (pointStatement.Step())
                        {
                            string[] realPointValues = new string[pointFields.Count];
                            for(int i = 0;i< pointFields.Count; i++)
                            {
                                realPointValues[i] = pointStatement.GetString(i);
                            }
                            if (pointValues == null)
                                pointValues = new List<string>();
                            // Each point becomes one comma-joined literal list, in the column
                            // order of GetPointInfoSynchronizableFields.
                            pointValues.Add(string.Join(",", realPointValues));
                        }
                        // Resetting after the point rows are drained lets the next Bind and Step
                        // run the query again for the next object.
                        pointStatement.Reset();

                        // Add result
                        userObjects.Add(new SerializedUserObject() { Guid = guid, Tick = tick, Values = string.Join(",", values), PointsValues = pointValues });
                    }
                }
            }

            return userObjects;
        }
        /// <summary>
        /// Unlike ReadUserObjects, applies no limit, no ordering and no layer filter: every layer
        /// changed after minTick is returned.
        /// </summary>
        public List<SerializedUserLayer> ReadUserLayers(long minTick)
        {
            List<SerializedUserLayer> userLayers = new List<SerializedUserLayer>();
            List<string> fields = GetUserLayerSynchronizableFields();

            // Build query with fields
            string sql = string.Format(CultureInfo.InvariantCulture, "SELECT Guid,ChangeTick,{0} FROM UserLayer WHERE ChangeTick>?", BuildSelectClause(fields, quote: true));

            int count = 0;
            using (RawSqliteStatement statement = Database.Prepare(sql))
            {
                statement.Bind(index:1, minTick);


                while (statement.Step())
                {
                    count++;

                    // Read
                    List<string> values = new List<string>();
                    int idx = 0;

                    // Same leading layout as objects: raw Guid blob at column 0, tick at column 1,
                    // then quote() text for each field.
                    byte[] guidBytes = statement.GetBlob(idx);
                    Guid guid = new Guid(guidBytes);
                    idx++;
                    long tick = statement.GetLong(idx);
                    idx++;
                    for (int i = 0; i < fields.Count; i++)
                    {
                        string value = statement.GetString(idx);
                        idx++;
                        values.Add(value);
                    }

                    // Add result
                    userLayers.Add(new SerializedUserLayer() { Guid = guid, Tick = tick, Values = string.Join(",", values) });
                }
            }

            return userLayers;
        }
        /// <summary>
        /// Writes received layers, objects and route points, then stores the new tick and sync
        /// ticks, all in one transaction. Failures are rolled back and logged, not rethrown, so the
        /// caller gets no error signal.
        /// </summary>
        public void AddOrUpdateLayersAndObjects(IEnumerable<SerializedUserLayer> userLayers, IEnumerable<SerializedUserObject> userObjects,
                                                long newCurrentTick, TickVector newSyncTicks, bool fromCloud)
        {
            List<string> userLayerFields = GetUserLayerSynchronizableFields();
            List<string> userObjectFields = GetUserObjectSynchronizableFields();
            List<string> pointFields = GetPointInfoSynchronizableFields();

            // Captured before the transaction changes CurrentTick and later passed to the posted
            // master-collection refresh as the tick from before this batch.
            long tickBeforeModifications = _UserObjectRepository.Info.CurrentTick;

            // One transaction covers layers, objects, points, tick info and deleted-object
            // trimming, so the ticks are only written when every row before them succeeded.
            Database.BeginTransaction();
            try
            {
                // Add Layers
                if (userLayers != null)
                {
                    foreach (var layer in userLayers)
                    {
                        // Guid literal text spliced directly into the VALUES list below.
                        string guid = layer.Guid.GuidToString();

                        // Values is spliced into the SQL text verbatim, so it is checked first;
                        // one invalid layer throws and rolls back the whole batch.
                        if (!IsSqlLiteralList(layer.Values))
                            throw new InvalidOperationException("Invalid user layer values");

                        // Plain column names (quote false) follow Guid and ChangeTick. With fields
                        // Name and Visible and tick 57, the statement reads "INSERT OR REPLACE
                        // INTO UserLayer (Guid,ChangeTick,Name,Visible) VALUES(guid,57,'Reef',1)";
                        // Values must hold exactly one literal per field.
                        string query = string.Format(CultureInfo.InvariantCulture,
                                "INSERT OR REPLACE INTO UserLayer (Guid,ChangeTick,{0}) VALUES({1},{2},{3})", 
                                BuildSelectClause(userLayerFields),
                                guid,
                                layer.Tick,
                                layer.Values);

                        Database.Execute(query);
                    }
                }

                // Add Objects
                foreach (var obj in userObjects)
                {
                    // This literal serves both as the object's key and as RouteGuid for every
                    // point inserted below.
                    string guid = obj.Guid.GuidToString();

                    if (!IsSqlLiteralList(obj.Values))
                        throw new InvalidOperationException("Invalid user object values");

                    string query = string.Format(CultureInfo.InvariantCulture,
                            "INSERT OR REPLACE INTO UserObject (Guid,ChangeTick,{0}) VALUES({1},{2},{3})", 
                            BuildSelectClause(userObjectFields), 
                            guid, 
                            obj.Tick, 
                            obj.Values);
                    Database.Execute(query);

                    // A non-null list replaces points completely: all existing rows for the route
                    // are deleted and each received row is inserted, so the stored set matches the
                    // sender's exactly.
                    if (obj.PointsValues != null)
                    {
                        // Remove points
                        query = string.Format(CultureInfo.InvariantCulture, "DELETE FROM PlanningRoutePoint WHERE RouteGuid={0}", guid);
                        Database.Execute(query);

                        // Add points
                        foreach (var val in obj.PointsValues)
                        {
                            // Each point string is checked on its own and holds every point column
                            // except RouteGuid, which is prefixed here.
                            if (!IsSqlLiteralList(val))
                                throw new InvalidOperationException("Invalid route point values");
                            query = string.Format(CultureInfo.InvariantCulture, 
                                "INSERT INTO PlanningRoutePoint (RouteGuid,{0}) VALUES({1},{2})", 
                                BuildSelectClause(pointFields), 
                                guid, 
                                val);
                            Database.Execute(query);
                        }
                    }
                }

                // Written inside the same transaction as the rows, so a rollback also discards the
                // new CurrentTick and LastSyncTicks.
                _UserObjectRepository.Info.CurrentTick = newCurrentTick;
                _UserObjectRepository.Info.LastSyncTicks = newSyncTicks;
                _UserObjectRepository.WriteDatabaseInfo(_UserObjectRepository.Info);

                // Trimming runs inside the transaction and only when at least one object was
                // received; Any() enumerates userObjects again.
                if (userObjects.Any())
                {
                    // Objects may be stored into deleted objects
                    _UserObjectRepository.DeleteDeletedObjectsInExcess();
                }

                Database.CommitTransaction();

            }
            catch (Exception e)
            {
                // The exception is recorded both as a synchronization event for the caller's sync
                // type and in the general log, then swallowed.
                Database.RollbackTransaction();
                _SynchronizationEventLogger.AddErrorEvent(fromCloud ? SynchronizationType.Cloud : SynchronizationType.Local, "Error writing to database", e);
                Logger.Error(nameof(AddOrUpdateLayersAndObjects), e);
            }

            // Posted whether or not the transaction committed. A batch with layers gets the full
            // layer-and-object refresh; only an objects-only batch gets the master-collection
            // update and limit handling.
            if (userLayers != null && userLayers.Count()>0)
            {
                // Schedule update a dedicated thread
                CoreApi.PostOnIdleThread(() =>
                {
                    _UserObjectRepository.UpdateLayersAndObjectsAfterSynchronization();
                });
            }
            else if (userObjects != null && userObjects.Count() > 0)
            {
                // Schedule update on a dedicated thread
                CoreApi.PostOnIdleThread(() =>
                {
                    _UserObjectRepository.UpdateMasterCollectionsAfterSynchronization(tickBeforeModifications);

                    // And manage limits
                    _UserObjectRepository.ManageLimitsAfterSynchronization();
                });
            }

        }
        /// <summary>
        /// Writes received large-data rows with consecutive explicit rowids in one transaction,
        /// trims to the quota, and after commit registers each Guid with the repository on the idle
        /// thread.
        /// </summary>
        public void AddLargeData(IEnumerable<SerializedLargeData> largeDataList, bool fromCloud)
        {
            // An empty sequence returns before any rowid lookup or transaction, so nothing is
            // posted either.
            if (largeDataList.Any() == false)
                return;

            // We need an explicit rowid to use a faster method (positional)
            long newRowId = 0;
            // If MAX(rowid) is 41, the rows get 42, 43 and so on; when the scalar can't be read,
            // numbering starts at 0.
            if(Database.ExecuteScalar("SELECT MAX(rowid) from LargeData", out long rowId))
            {
                newRowId = rowId + 1;
            }

            List<string> largeDataFields = GetLargeDataSynchronizableFields();
            // Plain names here, since this is an INSERT column list rather than a select.
            string largeDataFieldsClause = BuildSelectClause(largeDataFields, quote: false);

            Database.BeginTransaction();
            try
            {
                foreach (var largeData in largeDataList)
                {
                    string guid = largeData.Guid.GuidToString();

                    // Values goes verbatim into the INSERT text, so one invalid item aborts and
                    // rolls back every item in the call.
                    if (!IsSqlLiteralList(largeData.Values))
                        throw new InvalidOperationException("Invalid large data values");
                    FormattableString formattableRequest = $"INSERT OR REPLACE INTO LargeData (rowid, Guid,{largeDataFieldsClause}) VALUES({newRowId},{guid},{largeData.Values})";
                    // Formats with the invariant culture so the rowid and Guid text never pick up
                    // culture-specific separators.
                    string request = formattableRequest.ToString(CultureInfo.InvariantCulture);
                    Database.Execute(request);
                    // One rowid per item in enumeration order; if an item conflicts with an
                    // existing row on a unique constraint, INSERT OR REPLACE removes the old row
                    // and the item keeps its new rowid.
                    newRowId++;
                }

                // Remove large data in excess of quota
                _UserObjectRepository.UnloadLargeDataExceedingQuota();

                // UnloadLargeDataExceedingQuota ran before this commit, so the quota trimming is
                // committed or rolled back together with the new rows.
                Database.CommitTransaction();

                // Schedule update on a dedicated thread
                CoreApi.PostOnIdleThread(() =>
                {
                    // Runs only after a successful commit and enumerates largeDataList again on
                    // the idle thread, so the sequence must still yield the same items at that
                    // time.
                    foreach (var largeData in largeDataList)
                    {
                        _UserObjectRepository.AddLargeDataId(largeData.Guid);
                    }
                });
            }
            catch (Exception e)
            {
                // On failure nothing is posted, so the repository's id list is left unchanged.
                Database.RollbackTransaction();
                _SynchronizationEventLogger.AddErrorEvent(fromCloud ? SynchronizationType.Cloud : SynchronizationType.Local, "Error writing to database", e);
                Logger.Error(nameof(AddLargeData), e);
            }
        }
        /// <summary>
        /// Returns the row's values as quote() literal text joined by commas, or null when no row
        /// matches or when any exception is logged and swallowed.
        /// </summary>
        public SerializedLargeData GetLargeData(Guid guid)
        {
            SerializedLargeData result = null;

            List<string> fields = GetLargeDataSynchronizableFields();

            try
            {
                // Build query with fields
                string sql = string.Format(CultureInfo.InvariantCulture,
                    "SELECT {0} FROM LargeData WHERE Guid={1}",
                    BuildSelectClause(fields, quote: true), 
                    guid.GuidToString());

                using (RawSqliteStatement statement = Database.Prepare(sql))
                {
                    // Only the first matching row is read.
                    if (statement.Step())
                    {
                        // Read
                        List<string> values = new List<string>();
                        for (int i = 0; i < fields.Count; i++)
                        {
                            string value = statement.GetString(i);
                            values.Add(value);
                        }

                        // Build result
                        result = new SerializedLargeData() { Guid = guid, Values = string.Join(",", values) };
                    }
                }

            }
            catch (Exception e)
            {
                Logger.Error(nameof(GetLargeData), e);
            }

            return result;
        }
        /// <summary>
        /// Lazy iterator: the query is prepared on the first MoveNext, and the statement stays open
        /// until enumeration ends or the enumerator is disposed.
        /// </summary>
        public IEnumerable<SerializedLargeData> EnumerateLargeData()
        {
            List<string> largeDataFields = GetLargeDataSynchronizableFields();

            // Build query with fields
            string sql = $"SELECT Guid, {BuildSelectClause(largeDataFields, quote: true)} FROM LargeData";

            using (RawSqliteStatement largeDataStatement = Database.Prepare(sql))
            {
                while (largeDataStatement.Step())
                {
                    // Read
                    List<string> values = new List<string>();
                    for (int i = 0; i < largeDataFields.Count; i++)
                    {
                        // Offset by one because column 0 is the Guid blob; the values keep the
                        // GetLargeDataSynchronizableFields order that AddLargeData expects.
                        string value = largeDataStatement.GetString(i+1);
                        values.Add(value);
                    }

                    // Send back result
                    yield return new SerializedLargeData()
                    {
                        Guid = new Guid(largeDataStatement.GetBlob(0)),
                        Values = string.Join(",", values)
                    };
                }
            }

        }
        /// <summary>
        /// Copies the repository's current ids into a new list, so later changes to the repository
        /// don't alter the returned list.
        /// </summary>
        public SerializedLargeDataList GetLargeDataIdList()
        {
            var result = new SerializedLargeDataList();

            result.AddRange(_UserObjectRepository.LargeDataIds);

            return result;
        }
        /// <summary>
        /// Includes every column, Guid and ChangeTick too, in schema order; UpdateSchema compares
        /// against the same full column list.
        /// </summary>
        SerializedSchema SerializeSchema(string table)
        {
            var schemaInfo = GetSchemaInfo(table);

            var schema = new SerializedSchema()
            {
                Table = schemaInfo.Table,
                Fields = new List<SchemaFieldInfo>(schemaInfo)
            };

            return schema;
        }
        /// <summary>
        /// UserLayer is left out (see below), so UpdateSchema never adds columns to it from a
        /// peer's schema.
        /// </summary>
        public List<SerializedSchema> GetSchemas()
        {
            var schemas = new List<SerializedSchema>();

            schemas.Add(SerializeSchema("UserObject"));
            schemas.Add(SerializeSchema("PlanningRoutePoint"));
            schemas.Add(SerializeSchema("LargeData"));

            // Never return schema for UserLayer (synchronized but not used)

            return schemas;
        }
        /// <summary>
        /// Adds columns a peer has and this database lacks, and only when version is higher than
        /// the stored one; an equal version does nothing.
        /// </summary>
        public void UpdateSchema(int version, List<SerializedSchema> schemas)
        {
            // Thrown outside the try below, so a downgrade attempt reaches the caller, unlike
            // errors during an upgrade.
            if (version < _UserObjectRepository.Info.SchemaVersion)
            {
                throw new InvalidOperationException("UpdateSchemas: cannot downgrade schema");
            }
            if (version > _UserObjectRepository.Info.SchemaVersion)
            {
                try
                {
                    // Upgrade
                    Database.BeginTransaction();

                    foreach (var schema in schemas)
                    {
                        var schemaInfo = GetSchemaInfo(schema.Table);

                        // Having more local columns than the peer means the schemas can't be
                        // aligned by appending, so the whole upgrade is rolled back.
                        if (schemaInfo.Count() > schema.Fields.Count)
                        {
                            throw new InvalidOperationException("UpdateSchemas: mismatching fields count");
                        }

                        // Just add new fields, could not apply it for upgrade/downgrade, since it could remove previous changes and be difficult / impossible to read
                        var fieldsToAdd = schema.Fields.Skip(schemaInfo.Count());
                        foreach (var field in fieldsToAdd)
                        {
                            // Table and column names are checked as bare words before splicing;
                            // field.Type is inserted as received.
                            if (!IsSqlWord(schema.Table) || !IsSqlWord(field.Name))
                                throw new InvalidOperationException("UpdateSchemas: invalid field definition");
                            string query = string.Format(CultureInfo.InvariantCulture, "ALTER TABLE {0} ADD COLUMN {1} {2}", schema.Table, field.Name, field.Type);
                            Database.Execute(query);
                        }
                    }

                    // Stored in the same transaction as the new columns. After a rollback the old
                    // version remains, so a later call with the same version repeats the upgrade.
                    _UserObjectRepository.Info.SchemaVersion = version;
                    _UserObjectRepository.WriteDatabaseInfo(_UserObjectRepository.Info);

                    Database.CommitTransaction();
                }
                catch (Exception e)
                {
                    Database.RollbackTransaction();
                    Logger.Error(e);
                }
            }
        }
        /// <summary>
        /// Reads the single ActiveRoute row into a SerializedActiveRoute; if there is no row or an
        /// error is logged, the object keeps null strings and zero numbers.
        /// </summary>
        public SerializedActiveRoute GetActiveRoute()
        {
            var result = new SerializedActiveRoute();
            try
            {
                // Read active route
                string request = string.Format(CultureInfo.InvariantCulture, "SELECT quote(OriginPoint), quote(TemporaryDestinationPoint), NextDestinationPointIndex, DestinationPointIndex, IsManOverBoard, quote(RouteGuid), LastModificationDate, CurrentTick FROM ActiveRoute ");
                // OriginPoint, TemporaryDestinationPoint and RouteGuid are read through quote() so
                // they arrive as literal text that UpdateActiveRoute checks. The idx reads below
                // must follow the SELECT column order exactly.
                using (RawSqliteStatement statement = Database.Prepare(request))
                {
                    // Read only row
                    if (statement.Step())
                    {
                        int idx = 0;
                        result.OriginPosition = statement.GetString(idx); idx++;
                        result.TemporaryDestinationPosition = statement.GetString(idx); idx++;
                        result.IndexOfNextRealDestinationPoint = statement.GetInt(idx); idx++;
                        result.IndexOfDestinationPoint = statement.GetInt(idx); idx++;
                        result.IsManOverBoard = statement.GetInt(idx); idx++;
                        result.RouteGuid = statement.GetString(idx); idx++;
                        result.LastModificationDate = statement.GetInt(idx); idx++;
                        result.CurrentTick = statement.GetLong(idx); idx++;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(nameof(GetActiveRoute), e);
            }

            return result;
        }
        /// <summary>
        /// Writes all eight active-route values at once, then posts the repository refresh even
        /// when the write was rolled back.
        /// </summary>
        public  void UpdateActiveRoute(SerializedActiveRoute serializedActiveRoute)
        {
            try
            {
                Database.BeginTransaction();

                // A null position or RouteGuid, such as one from a default-filled GetActiveRoute
                // result, throws here and is rolled back and logged.
                if (!IsSqlLiteralList(serializedActiveRoute.OriginPosition)
                    || !IsSqlLiteralList(serializedActiveRoute.TemporaryDestinationPosition)
                    || !IsSqlLiteralList(serializedActiveRoute.RouteGuid))
                    throw new InvalidOperationException("Invalid active route values");

                // Record last modifications
                string request = string.Format(CultureInfo.InvariantCulture, "UPDATE ActiveRoute SET(OriginPoint, TemporaryDestinationPoint, NextDestinationPointIndex, DestinationPointIndex, IsManOverBoard, RouteGuid, LastModificationDate, CurrentTick) = ({0},{1},{2},{3},{4},{5},{6},{7})",
                                                                serializedActiveRoute.OriginPosition,
                                                                serializedActiveRoute.TemporaryDestinationPosition,
                                                                serializedActiveRoute.IndexOfNextRealDestinationPoint,
                                                                serializedActiveRoute.IndexOfDestinationPoint,
                                                                serializedActiveRoute.IsManOverBoard,
                                                                serializedActiveRoute.RouteGuid,
                                                                serializedActiveRoute.LastModificationDate,
                                                                serializedActiveRoute.CurrentTick);
                // The UPDATE has no WHERE clause, so every row in ActiveRoute is overwritten; the
                // integer fields are formatted with the invariant culture.
                Database.Execute(request);

                Database.CommitTransaction();
            }
            catch (Exception e)
            {
                Database.RollbackTransaction();
                Logger.Error(e);
            }

            // Schedule update a dedicated thread
            CoreApi.PostOnIdleThread(() =>
            {
                _UserObjectRepository.UpdateActiveRouteInfoAfterSynchronization();
            });
        }
        /// <summary>
        /// Reads the first FishIt row as ChangeTick plus comma-joined quote() literals; it returns
        /// an empty object when there is no row or on a logged error.
        /// </summary>
        public SerializedFishIt GetFishIt()
        {
            var result = new SerializedFishIt();
            try
            {
                var fields = GetFishItSynchronizableFields();

                // Build query with fields
                string sql = $"SELECT ChangeTick, {BuildSelectClause(fields, quote: true)} FROM FishIt ";
                using (RawSqliteStatement statement = Database.Prepare(sql))
                {
                    // Read only row
                    if (statement.Step())
                    {
                        // Read
                        List<string> values = new List<string>();
                        int idx = 0;

                        // ChangeTick is read as an integer rather than through quote(), so it
                        // travels outside Values.
                        result.ChangeTick = statement.GetLong(idx); idx++;

                        for (int i = 0; i < fields.Count; i++)
                        {
                            string value = statement.GetString(idx);
                            idx++;
                            values.Add(value);
                        }

                        // Result
                        result.Values = string.Join(",", values);

                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(nameof(GetFishIt), e);
            }

            return result;
        }
        /// <summary>
        /// Overwrites every FishIt row with the received tick and values, then always posts the
        /// repository refresh.
        /// </summary>
        public void UpdateFishIt(SerializedFishIt serializedFishIt)
        {
            try
            {
                Database.BeginTransaction();

                var fields = GetFishItSynchronizableFields();

                // Record last modifications
                if (!IsSqlLiteralList(serializedFishIt.Values))
                    throw new InvalidOperationException("Invalid fish it values");
                // ChangeTick comes first, then the columns in GetFishItSynchronizableFields order;
                // Values must supply exactly one literal for each of those columns.
                string request = $"UPDATE FishIt SET(ChangeTick, {BuildSelectClause(fields, quote: false)}) = ({serializedFishIt.ChangeTick},{serializedFishIt.Values})";
                Database.Execute(request);

                Database.CommitTransaction();
            }
            catch (Exception e)
            {
                Database.RollbackTransaction();
                Logger.Error(nameof(UpdateFishIt), e);
            }

            // Schedule update a dedicated thread
            CoreApi.PostOnIdleThread(() =>
            {
                _UserObjectRepository.UpdateFishItAfterSynchronization();
            });
        }
        /// <summary>
        /// Mirror of GetFishIt for the AnchorWatch table: tick read as an integer, the other
        /// columns as literal text.
        /// </summary>
        public SerializedAnchorWatch GetAnchorWatch()
        {
            var result = new SerializedAnchorWatch();
            try
            {
                var fields = GetAnchorWatchSynchronizableFields();

                // Build query with fields
                string sql = $"SELECT ChangeTick, {BuildSelectClause(fields, quote: true)} FROM AnchorWatch ";
                using (RawSqliteStatement statement = Database.Prepare(sql))
                {
                    // Read only row
                    if (statement.Step())
                    {
                        // Read
                        List<string> values = new List<string>();
                        int idx = 0;

                        result.ChangeTick = statement.GetLong(idx); idx++;

                        for (int i = 0; i < fields.Count; i++)
                        {
                            string value = statement.GetString(idx);
                            idx++;
                            values.Add(value);
                        }

                        // Result
                        result.Values = string.Join(",", values);

                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(nameof(GetAnchorWatch), e);
            }

            return result;
        }
        /// <summary>
        /// Mirror of UpdateFishIt for AnchorWatch; the posted refresh runs even after a rollback.
        /// </summary>
        public void UpdateAnchorWatch(SerializedAnchorWatch serializedAnchorWatch)
        {
            try
            {
                Database.BeginTransaction();

                var fields = GetAnchorWatchSynchronizableFields();

                // Record last modifications
                if (!IsSqlLiteralList(serializedAnchorWatch.Values))
                    throw new InvalidOperationException("Invalid anchor watch values");
                // Tick first, then one literal per field in schema order, applied with no WHERE
                // clause.
                string request = $"UPDATE AnchorWatch SET(ChangeTick, {BuildSelectClause(fields, quote: false)}) = ({serializedAnchorWatch.ChangeTick},{serializedAnchorWatch.Values})";
                Database.Execute(request);

                Database.CommitTransaction();
            }
            catch (Exception e)
            {
                Database.RollbackTransaction();
                Logger.Error(nameof(UpdateAnchorWatch), e);
            }

            // Schedule update a dedicated thread
            CoreApi.PostOnIdleThread(() =>
            {
                _UserObjectRepository.UpdateAnchorWatchAfterSynchronization();
            });
        }

        /// <summary>
        /// Large data referenced only by deleted objects outside user layers is dropped from
        /// largeDataToDownload, which the caller's list sees, and stored locally as a placeholder
        /// row instead.
        /// </summary>
        internal void OptimizeDeletedLargeData(List<Guid> largeDataToDownload, bool fromCloud)
        {
            var largeDataToKeep = new HashSet<Guid>();
            var largeDataToUpdate = new HashSet<Guid>();

            // Get large data that are marked as deleted
            // In practice, it can happen with small tracks or routes which were only deleted by wreck all (self object is replaced to empty string, but no longer participate to usage count)
            using (var statement = Database.Prepare($"SELECT LargeDataGuid FROM UserObject WHERE Deleted=1 AND UserLayerGuid is NULL AND LargeDataGuid is not NULL"))
            {
                while(statement.Step())
                {
                    // Only Guids already in the download list are kept; Contains scans the list
                    // for each deleted row.
                    Guid guid = statement.GetBlob(0).ByteArrayToGuid();
                    if (largeDataToDownload.Contains(guid))
                    {
                        largeDataToKeep.Add(guid);
                    }
                }
            }

            var fields = new List<string>();
            var userLayerFields = GetLargeDataSynchronizableFields();
            foreach (var fi in userLayerFields)
            {
                string name = fi;
                // Column names are matched without regard to case using the invariant culture.
                if (string.Compare(name, "Data", ignoreCase: true, CultureInfo.InvariantCulture) == 0)
                {
                    // For collections, replace data to the empty collection, since we are going to replace the object just after
                    fields.Add(UserObjectRepository.DELETED_MARKER);
                    continue;
                }
                if (string.Compare(name, "Source", ignoreCase: true, CultureInfo.InvariantCulture) == 0)
                {
                    // For source it is more relevant to empty string
                    fields.Add("''");
                    continue;
                }
                // Every other large-data column gets NULL in the placeholder.
                fields.Add("NULL");
            }

            // Serialize "empty" values to optimize the deletion of large data, since we don't care about the result
            string emptyValue = string.Join(",", fields);

            // With columns Data, Source and Size, the placeholder reads DELETED_MARKER, then '',
            // then NULL. AddLargeData still runs IsSqlLiteralList on it, so DELETED_MARKER must be
            // valid literal text or the whole batch rolls back.
            var serializedMany = new List<SerializedLargeData>();
            foreach (var guid in largeDataToKeep)
            {
                // Remove large data from the list to download, since no device will get them
                largeDataToDownload.Remove(guid);

                // Since we will never request the large data, replace with empty one
                var serializedLargeData = new SerializedLargeData
                {
                    Guid = guid,
                    Values = emptyValue
                };
                serializedMany.Add(serializedLargeData);
            }
            // When no Guid matched, the array is empty and AddLargeData returns at once; otherwise
            // the placeholders get fresh rowids and are registered after commit.
            AddLargeData(serializedMany.ToArray(), fromCloud);
        }

    }
    /// <summary>
    /// One UserObject row in transit: the key, its ChangeTick and quote() literal text for the
    /// other columns.
    /// </summary>
    class SerializedUserObject
    {
        public Guid Guid { get; set; }
        public long Tick { get; set; }
        public string Values { get; set; }
        /// <summary>
        /// One comma-joined literal list per route point, without RouteGuid; null means the
        /// receiver keeps its existing points.
        /// </summary>
        public List<string> PointsValues { get; set; }
    }
    /// <summary>
    /// One UserLayer row in transit, laid out like SerializedUserObject but without points.
    /// </summary>
    class SerializedUserLayer
    {
        public Guid Guid { get; set; }
        public long Tick { get; set; }
        public string Values { get; set; }
    }
    /// <summary>
    /// A table name with its full column list, Guid and ChangeTick included, in schema order.
    /// </summary>
    class SerializedSchema
    {
        public string Table { get; set; }
        public List<SchemaFieldInfo> Fields { get; set; }
    }
    /// <summary>
    /// Carries the single ActiveRoute row; the two position strings and RouteGuid hold SQL literal
    /// text, and the other members are plain numbers.
    /// </summary>
    class SerializedActiveRoute
    {
        public string OriginPosition { get; set; }
        public string TemporaryDestinationPosition { get; set; }
        public int IndexOfNextRealDestinationPoint { get; set; }
        public int IndexOfDestinationPoint { get; set; }
        public int IsManOverBoard { get; set; }
        public string RouteGuid { get; set; }
        public int LastModificationDate { get; set; }
        public long CurrentTick { get; set; }
    }
    /// <summary>
    /// The single FishIt row: its tick plus the other columns as comma-joined literal text.
    /// </summary>
    class SerializedFishIt
    {
        public long ChangeTick { get; set; }
        public string Values { get; set; }
    }
    /// <summary>
    /// The single AnchorWatch row, in the same layout as SerializedFishIt.
    /// </summary>
    class SerializedAnchorWatch
    {
        public long ChangeTick { get; set; }
        public string Values { get; set; }
    }
    /// <summary>
    /// A LargeData row keyed by Guid, with all other columns as literal text in schema order.
    /// </summary>
    class SerializedLargeData
    {
        public Guid Guid { get; set; }
        public string Values { get; set; }
    }
    /// <summary>
    /// The list of large-data Guids that GetLargeDataIdList returns.
    /// </summary>
    class SerializedLargeDataList : List<Guid>
    {
    }
}
