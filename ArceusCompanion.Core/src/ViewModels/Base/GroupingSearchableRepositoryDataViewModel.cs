/*
 * Turns the flat search result of its base into ordered groups. A search run through the base
 * fills the base's row array, ordered by OrderUngroupData because OrderData forwards to it. The
 * override then groups those rows with GroupData, orders the groups with OrderGroupData and
 * publishes them as Data. This Data hides the base's Data, so bindings see groups.
 */
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;

namespace ArceusCompanion.Core.ViewModels.Base
{
    /// <summary>
    /// A searchable list shown in groups: the found rows, ordered by OrderUngroupData, are grouped
    /// by GroupData and the groups ordered by OrderGroupData. Data is the groups.
    /// </summary>
    public abstract class GroupingSearchableRepositoryDataViewModel<TGroup, TData> : SearchableRepositoryDataViewModel<TData> where TData : ISearchable
    {
        private TGroup[] _groupedData;

        protected GroupingSearchableRepositoryDataViewModel(IAppSettings settings, IDatabaseRepository<TData> databaseRepository)
            : base(settings, databaseRepository)
        {
        }

        /// <summary>
        /// Because of "new", code in this class reaches the flat rows only through base.Data.
        /// </summary>
        public new TGroup[] Data
        {
            get => _groupedData;
            private set
            {
                _groupedData = value;
                RaisePropertyChanged(() => Data);
            }
        }

        protected abstract IEnumerable<TGroup> GroupData(IEnumerable<TData> data);

        protected abstract IOrderedEnumerable<TData> OrderUngroupData(IEnumerable<TData> data);

        protected abstract IOrderedEnumerable<TGroup> OrderGroupData(IEnumerable<TGroup> groups);

        protected override IOrderedEnumerable<TData> OrderData(IEnumerable<TData> data) => OrderUngroupData(data);

        protected override void OnSearchCommandExecute()
        {
            base.OnSearchCommandExecute();
            // When the base search left the rows null, the groups keep their last value.
            if (base.Data != null)
            {
                Data = OrderGroupData(GroupData(base.Data)).ToArray();
            }
        }
    }
}
