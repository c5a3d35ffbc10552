/*
 * Hands out one cached connection per file path and kind (sync or async), all under one lock.
 * Before a connection is returned, PrepareFile creates the data folder and, for the two shipped
 * databases, rebuilds the file from its embedded script once per path for this service instance.
 * Shipped databases open read-only; the others open read-write and are created if absent.
 * GetDatabasePath maps a Database value to its default file, or for MapDirectory to the maps
 * folder.
 */
using System.Collections.Generic;
using System.IO;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
using SQLite;

namespace ArceusCompanion.Droid.Services
{
    /// <summary>
    /// Keeps the databases as files in the data folder. The shipped, read-only databases are built
    /// afresh from Core's SQL scripts the first time this process opens them; the user database
    /// gets its tables from the repositories.
    /// </summary>
    public class SQLiteService : ISQLiteService
    {
        private const string MAP_DIRECTORY = "maps";

        private readonly string _dataFolder;
        private readonly object _lock = new object();
        /// <summary>
        /// Paths this instance has already rebuilt, so a later request for a shipped database
        /// reuses the file instead of running the script again.
        /// </summary>
        private readonly HashSet<string> _builtFiles = new HashSet<string>();
        /// <summary>
        /// Keyed by full path: a fileName and a default path that give the same string share one
        /// connection.
        /// </summary>
        private readonly Dictionary<string, SQLiteConnection> _connections = new Dictionary<string, SQLiteConnection>();
        private readonly Dictionary<string, SQLiteAsyncConnection> _asyncConnections = new Dictionary<string, SQLiteAsyncConnection>();

        public SQLiteService(string dataFolder)
        {
            _dataFolder = dataFolder;
        }

        public SQLiteConnection GetConnection(Database database, string fileName)
        {
            lock (_lock)
            {
                // A null fileName means the database's default path.
                var path = PrepareFile(database, fileName);
                if (!_connections.TryGetValue(path, out var connection))
                {
                    // FullMutex lets this single cached connection be used from several threads.
                    connection = new SQLiteConnection(path, OpenFlags(database));
                    _connections[path] = connection;
                }
                return connection;
            }
        }

        public SQLiteAsyncConnection GetAsyncConnection(Database database, string fileName)
        {
            lock (_lock)
            {
                var path = PrepareFile(database, fileName);
                if (!_asyncConnections.TryGetValue(path, out var connection))
                {
                    // Kept apart from the sync cache, so one file can have both a sync and an
                    // async connection open.
                    connection = new SQLiteAsyncConnection(path, OpenFlags(database));
                    _asyncConnections[path] = connection;
                }
                return connection;
            }
        }

        public string GetDatabasePath(Database database)
        {
            // For MapDirectory this is a folder, not a database file; it is created on every call.
            if (database == Database.MapDirectory)
            {
                var directory = Path.Combine(_dataFolder, MAP_DIRECTORY);
                Directory.CreateDirectory(directory);
                return directory;
            }

            // Uses the enum name: Database.Map gives Map.db3 in the data folder.
            return Path.Combine(_dataFolder, database + ".db3");
        }

        private static bool IsShipped(Database database) =>
            database == Database.ArceusCompanion || database == Database.Map;

        private static SQLiteOpenFlags OpenFlags(Database database) =>
            (IsShipped(database) ? SQLiteOpenFlags.ReadOnly : SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create) | SQLiteOpenFlags.FullMutex;

        private string PrepareFile(Database database, string fileName)
        {
            Directory.CreateDirectory(_dataFolder);
            // An explicit fileName replaces the default path, but the database value still decides
            // whether the file is rebuilt and how it opens.
            var path = fileName == null ? GetDatabasePath(database) : Path.Combine(_dataFolder, fileName);
            // Callers hold _lock here, so two threads cannot build the same file at once, and no
            // connection to the path exists yet while it is built.
            if (IsShipped(database) && !_builtFiles.Contains(path))
            {
                Build(database, path);
                _builtFiles.Add(path);
            }
            return path;
        }

        /// <summary>
        /// Runs the script ArceusCompanion.Core.Data.&lt;database&gt;.sql into a new file that then
        /// replaces the old one, so an open reader never sees a half-built database.
        /// </summary>
        private static void Build(Database database, string path)
        {
            string script;
            // The resource name comes from the enum name and is looked up in the assembly of
            // BaseModel: Database.Map reads ArceusCompanion.Core.Data.Map.sql.
            using (var stream = typeof(BaseModel).Assembly.GetManifestResourceStream($"ArceusCompanion.Core.Data.{database}.sql"))
            using (var reader = new StreamReader(stream))
            {
                script = reader.ReadToEnd();
            }

            var buildPath = path + ".build";
            // Removes whatever an interrupted earlier build left behind; deleting a file that is
            // not there does nothing.
            File.Delete(buildPath);
            using (var connection = new SQLiteConnection(buildPath))
            {
                // sqlite3_exec runs every statement of the script in one call and stops at the
                // first error.
                var result = SQLitePCL.raw.sqlite3_exec(connection.Handle, script, out var message);
                if (result != SQLitePCL.raw.SQLITE_OK)
                {
                    // The error keeps SQLite's result code and names the script, followed by
                    // SQLite's message.
                    throw SQLiteException.New((SQLite3.Result)result, $"{database}.sql: {message}");
                }
            }
            // The build connection is closed by now, so the finished file can be moved over the
            // old one.
            File.Move(buildPath, path, true);
        }
    }
}
