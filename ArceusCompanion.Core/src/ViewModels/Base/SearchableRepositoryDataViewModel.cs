using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;

namespace ArceusCompanion.Core.ViewModels.Base
{
    /// <summary>
    /// A list that loads all repository rows once, then filters and sorts them in memory, as its
    /// base does; its page offers no settings popup.
    /// </summary>
    public abstract class SearchableRepositoryDataViewModel<TData> : SearchableRepositoryDataWithFilterViewModel<TData> where TData : ISearchable
    {
        protected SearchableRepositoryDataViewModel(IAppSettings settings, IDatabaseRepository<TData> databaseRepository)
            : base(settings, databaseRepository)
        {
        }
    }
}
