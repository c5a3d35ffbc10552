using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ArceusCompanion.Core.Repositories
{
    /// <summary>
    /// The table of T. T is not limited to BaseModel, so that view models can ask for the
    /// repository of any searchable data.
    /// </summary>
    public interface IDatabaseRepository<T>
    {
        T GetByID(int id);
        IEnumerable<T> GetAll();
        IEnumerable<T> GetFiltered(Func<T, bool> filter);
        T GetFilteredFirst(Func<T, bool> filter);
        int GetEntryCount();
        int Insert(T item);
        int Update(T item);
        int Delete(T item);
        int DeleteAll();

        Task<T> GetByIDAsync(int id);
        Task<IEnumerable<T>> GetAllAsync();
        Task<IEnumerable<T>> GetFilteredAsync(Func<T, bool> filter);
        Task<T> GetFilteredFirstAsync(Func<T, bool> filter);
        Task<int> InsertAsync(T item);
        Task<int> UpdateAsync(T item);
        Task<int> DeleteAsync(T item);
    }
}
