/*
 * Shows either the boss enemies or the normal ones. Prepare receives the flag, and Initialize,
 * which MvvmCross runs after Prepare, asks the repository for the enemies with that IsBoss value.
 * Each Category becomes one EnemyGroup in Data. Title and Icon follow the same flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// One tab of the enemies: the bosses (parameter true) or the normal enemies, grouped by category.
    /// </summary>
    public class EnemyViewModel : MvxViewModel<bool>
    {
        private readonly IEnemyDatabaseRepository _enemyRepository;

        private bool _isBoss;
        private IList<EnemyGroup> _data;

        public EnemyViewModel(IEnemyDatabaseRepository enemyRepository)
        {
            _enemyRepository = enemyRepository;
        }

        /// <summary>
        /// Asks the page to scroll to an enemy.
        /// </summary>
        public event EventHandler<Enemy> ScrollToEnemy;

        public string Title => _isBoss ? AppResources.EnemyPage_Boss_Title : AppResources.EnemyPage_Normal_Title;

        public string Icon => _isBoss ? "Tab_Boss.png" : "Tab_Normal.png";

        public IList<EnemyGroup> Data
        {
            get => _data;
            private set
            {
                if (Equals(_data, value))
                    return;
                _data = value;
                RaisePropertyChanged(() => Data);
            }
        }

        public override void Prepare(bool isBoss)
        {
            // Only stored here; the repository query reads it later in Initialize.
            _isBoss = isBoss;
        }

        public override async Task Initialize()
        {
            var enemies = await _enemyRepository.GetFilteredAsync(e => e.IsBoss == _isBoss);
            // Groups follow the order in which their first enemy appears in the query result,
            // because GroupBy keeps first-seen order. For example, categories A, B, A give group
            // A, then group B.
            Data = enemies.GroupBy(e => e.Category).Select(g =>
            {
                var group = new EnemyGroup();
                group.AddRange(g);
                return group;
            }).ToList();
        }
    }
}
