using System.Collections.Generic;
using System.Threading.Tasks;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    /// <summary>
    /// A table of the shipped, read-only data (Database.ArceusCompanion).
    /// </summary>
    public abstract class BaseDataDatabaseRepository<T> : BaseDatabaseRepository<T>
        where T : BaseModel, new()
    {
        private readonly ISQLiteService _sqliteService;

        protected BaseDataDatabaseRepository(ISQLiteService sqliteService)
            : base(sqliteService, Database.ArceusCompanion)
        {
            _sqliteService = sqliteService;
        }

        /// <summary>
        /// Reads three whole tables at once, each from the database that holds it.
        /// </summary>
        protected (IEnumerable<T1>, IEnumerable<T2>, IEnumerable<T3>) GetMultipleTypes<T1, T2, T3>()
            where T1 : new() where T2 : new() where T3 : new()
        {
            return (
                _sqliteService.GetConnection(DatabaseOf<T1>(), null).Table<T1>().ToList(),
                _sqliteService.GetConnection(DatabaseOf<T2>(), null).Table<T2>().ToList(),
                _sqliteService.GetConnection(DatabaseOf<T3>(), null).Table<T3>().ToList());
        }

        protected async Task<(IEnumerable<T1>, IEnumerable<T2>, IEnumerable<T3>)> GetMultipleTypesAsync<T1, T2, T3>()
            where T1 : new() where T2 : new() where T3 : new()
        {
            return (
                await _sqliteService.GetAsyncConnection(DatabaseOf<T1>(), null).Table<T1>().ToListAsync().ConfigureAwait(false),
                await _sqliteService.GetAsyncConnection(DatabaseOf<T2>(), null).Table<T2>().ToListAsync().ConfigureAwait(false),
                await _sqliteService.GetAsyncConnection(DatabaseOf<T3>(), null).Table<T3>().ToListAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Maps and their entries are kept in the map database, all other data here.
        /// </summary>
        private static Database DatabaseOf<TTable>() =>
            typeof(TTable) == typeof(Map) || typeof(TTable) == typeof(MapEntry) ? Database.Map : Database.ArceusCompanion;
    }
}
