using ArceusCompanion.Core.Model.Data;
using SQLite;

namespace ArceusCompanion.Core.DependencyServices
{
    /// <summary>
    /// Opens the app's databases. Connections are shared: one per database file for each kind.
    /// </summary>
    public interface ISQLiteService
    {
        /// <param name="fileName">A file in the data folder to open in place of the database's own
        /// file; null for the database's own file.</param>
        SQLiteConnection GetConnection(Database database, string fileName);

        /// <param name="fileName">As for GetConnection.</param>
        SQLiteAsyncConnection GetAsyncConnection(Database database, string fileName);

        /// <summary>
        /// The file of the database; for Database.MapDirectory the folder of the downloaded maps.
        /// </summary>
        string GetDatabasePath(Database database);
    }
}
