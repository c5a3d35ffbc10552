/*
 * Generic repository over a SQLite database: each operation gets a connection through the injected
 * service for the database picked at construction, then hands the work to sqlite-net calls on the
 * table mapped for T. The sync and async methods mirror each other. Whole-table reads run a raw
 * SELECT built from T's Table attribute, and the filtered reads apply their predicate in memory to
 * that full result. The constructor creates T's table for every database except ArceusCompanion
 * and Map.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
using SQLite;

namespace ArceusCompanion.Core.Repositories
{
    // With bonus, it is recommended to return the number of affected rows
    // to double check everything is OK.

    public abstract class BaseDatabaseRepository<T> : IDatabaseRepository<T>
        where T : BaseModel, new()
    {
        private readonly ISQLiteService _sqliteService;

        private readonly Database _database;

        protected BaseDatabaseRepository(ISQLiteService sqliteService, Database database)
        {
            _sqliteService = sqliteService;
            _database = database;

            // Only databases other than these two get a CreateTable call, so tables in
            // ArceusCompanion and Map are expected to exist already.
            if (database != Database.ArceusCompanion && database != Database.Map)
            {
                // Create local table if it doesn't already exist.
                GetConnection().CreateTable<T>();
            }
        }

        // Sync:
        public virtual T GetByID(int id)
        {
            // Get looks the row up by primary key and throws when no row matches, rather than
            // returning null.
            return GetConnection().Get<T>(id);
        }

        public virtual IEnumerable<T> GetAll()
        {
            // Retrieve table name:
            string tableName = typeof(T).GetTypeInfo().GetCustomAttribute<TableAttribute>().Name;

            // The table name comes from T's Table attribute; if T has none, the lookup above fails
            // before this query runs.
            return GetConnection().Query<T>($"SELECT * FROM {tableName}");
        }

        public virtual IEnumerable<T> GetFiltered(System.Func<T, bool> filter)
        {
            // Every row is loaded before the predicate runs, so a 500-row table is read in full
            // even if the filter keeps one row.
            return GetAll().Where(filter);
        }

        public virtual T GetFilteredFirst(System.Func<T, bool> filter)
        {
            // Returns null when nothing matches, since T is a BaseModel class.
            return GetAll().Where(filter).FirstOrDefault();
        }

        public virtual int GetEntryCount()
        {
            return GetConnection().Table<T>().Count();
        }

        public virtual int Insert(T item)
        {
            return GetConnection().Insert(item);
        }

        public virtual int Update(T item)
        {
            return GetConnection().Update(item);
        }

        public virtual int Delete(T item)
        {
            // Deletes by primary key item.ID, while DeleteAsync passes the whole object instead.
            return GetConnection().Delete<T>(item.ID);
        }

        public virtual int DeleteAll()
        {
            // Removes every row of T's table and returns how many were deleted.
            return GetConnection().DeleteAll<T>();
        }

        // Async:
        public virtual async Task<T> GetByIDAsync(int id)
        {
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // context.
            return await GetAsyncConnection().GetAsync<T>(id).ConfigureAwait(false);
        }

        public virtual async Task<IEnumerable<T>> GetAllAsync()
        {
            // Retrieve table name:
            string tableName = typeof(T).GetTypeInfo().GetCustomAttribute<TableAttribute>().Name;

            return await GetAsyncConnection().QueryAsync<T>($"SELECT * FROM {tableName}").ConfigureAwait(false);
        }

        public virtual async Task<IEnumerable<T>> GetFilteredAsync(System.Func<T, bool> filter)
        {
            return (await GetAllAsync().ConfigureAwait(false)).Where(filter);
        }

        public virtual async Task<T> GetFilteredFirstAsync(System.Func<T, bool> filter)
        {
            return (await GetAllAsync().ConfigureAwait(false)).Where(filter).FirstOrDefault();
        }

        public virtual async Task<int> InsertAsync(T item)
        {
            return await GetAsyncConnection().InsertAsync(item).ConfigureAwait(false);
        }

        public virtual async Task<int> UpdateAsync(T item)
        {
            return await GetAsyncConnection().UpdateAsync(item).ConfigureAwait(false);
        }

        public virtual async Task<int> DeleteAsync(T item)
        {
            return await GetAsyncConnection().DeleteAsync(item).ConfigureAwait(false);
        }

        protected virtual SQLiteConnection GetConnection()
        {
            // Every sync operation gets its connection here, so an override redirects all of them
            // at once.
            return _sqliteService.GetConnection(_database, null);
        }

        protected virtual SQLiteAsyncConnection GetAsyncConnection()
        {
            return _sqliteService.GetAsyncConnection(_database, null);
        }
    }
}
