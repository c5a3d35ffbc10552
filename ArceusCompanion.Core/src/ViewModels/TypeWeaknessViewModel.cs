/*
 * Computes the damage factor of every attacking type against one or two defending types chosen by
 * picker index. It multiplies the chart's single-type factors and groups the attacking types by
 * the product. Any change of either index recomputes the grouping and raises all six lists. The
 * constructor runs the computation once, so the lists exist before the first binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Resources;
using MvvmCross.ViewModels;
using static ArceusCompanion.Core.Model.Data.PokemonType;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// The damage calculator: how hard each attacking type hits the chosen defending type or pair.
    /// </summary>
    public class TypeWeaknessViewModel : MvxViewModel
    {
        /// <summary>
        /// The game's chart: for each attacking type, the defending types it hits for 2x, ½x and 0x;
        /// every other pair is 1x.
        /// </summary>
        private static readonly Dictionary<PokemonType, (PokemonType[] Double, PokemonType[] Half, PokemonType[] None)> Chart =
            new Dictionary<PokemonType, (PokemonType[], PokemonType[], PokemonType[])>
            {
                { Normal, (new PokemonType[0], new[] { Rock, Steel }, new[] { Ghost }) },
                { Fire, (new[] { Grass, Ice, Bug, Steel }, new[] { Fire, Water, Rock, Dragon }, new PokemonType[0]) },
                { Water, (new[] { Fire, Ground, Rock }, new[] { Water, Grass, Dragon }, new PokemonType[0]) },
                { Electric, (new[] { Water, Flying }, new[] { Electric, Grass, Dragon }, new[] { Ground }) },
                { Grass, (new[] { Water, Ground, Rock }, new[] { Fire, Grass, Poison, Flying, Bug, Dragon, Steel }, new PokemonType[0]) },
                { Ice, (new[] { Grass, Ground, Flying, Dragon }, new[] { Fire, Water, Ice, Steel }, new PokemonType[0]) },
                { Fighting, (new[] { Normal, Ice, Rock, Dark, Steel }, new[] { Poison, Flying, Psychic, Bug, Fairy }, new[] { Ghost }) },
                { Poison, (new[] { Grass, Fairy }, new[] { Poison, Ground, Rock, Ghost }, new[] { Steel }) },
                { Ground, (new[] { Fire, Electric, Poison, Rock, Steel }, new[] { Grass, Bug }, new[] { Flying }) },
                { Flying, (new[] { Grass, Fighting, Bug }, new[] { Electric, Rock, Steel }, new PokemonType[0]) },
                { Psychic, (new[] { Fighting, Poison }, new[] { Psychic, Steel }, new[] { Dark }) },
                { Bug, (new[] { Grass, Psychic, Dark }, new[] { Fire, Fighting, Poison, Flying, Ghost, Steel, Fairy }, new PokemonType[0]) },
                { Rock, (new[] { Fire, Ice, Flying, Bug }, new[] { Fighting, Ground, Steel }, new PokemonType[0]) },
                { Ghost, (new[] { Psychic, Ghost }, new[] { Dark }, new[] { Normal }) },
                { Dragon, (new[] { Dragon }, new[] { Steel }, new[] { Fairy }) },
                { Dark, (new[] { Psychic, Ghost }, new[] { Fighting, Dark, Fairy }, new PokemonType[0]) },
                { Steel, (new[] { Ice, Rock, Fairy }, new[] { Fire, Water, Electric, Steel }, new PokemonType[0]) },
                { Fairy, (new[] { Fighting, Dragon, Dark }, new[] { Fire, Poison, Steel }, new PokemonType[0]) }
            };

        /// <summary>
        /// The 18 types in the game's order; AllTypes lists them after "None", so index i of a
        /// picker is Types[i - 1].
        /// </summary>
        private static readonly PokemonType[] Types = Enum.GetValues(typeof(PokemonType)).Cast<PokemonType>().Where(t => t != Unknown).ToArray();

        /// <summary>
        /// Index 1 is Types[0], so the page starts with the first type as defender and, since the
        /// second index is 0, no second type.
        /// </summary>
        private int _firstSelectedTypeIndex = 1;
        private int _secondSelectedTypeIndex;
        /// <summary>
        /// Keys are products of the factors 2, 1, 0.5 and 0. With two defenders this gives 4, 2, 1,
        /// 0.5, 0.25 or 0, and these are exact in a double because each is zero or a power of two.
        /// </summary>
        private ILookup<double, PokemonType> _weaknesses;

        public TypeWeaknessViewModel()
        {
            // Fills the lookup before any list property can be read.
            UpdateWeaknesses();
        }

        public IList<string> AllTypes { get; } = new[] { AppResources.TypeWeaknessViewModel_AllTypes_None }
            .Concat(Types.Select(t => ("Type_" + t).Translate()))
            .ToList();

        public int FirstSelectedTypeIndex
        {
            get => _firstSelectedTypeIndex;
            set
            {
                if (_firstSelectedTypeIndex == value)
                    return;
                _firstSelectedTypeIndex = value;
                RaisePropertyChanged(() => FirstSelectedTypeIndex);
                UpdateWeaknesses();
            }
        }

        /// <summary>
        /// 0 ("None") leaves the first type alone.
        /// </summary>
        public int SecondSelectedTypeIndex
        {
            get => _secondSelectedTypeIndex;
            set
            {
                if (_secondSelectedTypeIndex == value)
                    return;
                _secondSelectedTypeIndex = value;
                RaisePropertyChanged(() => SecondSelectedTypeIndex);
                UpdateWeaknesses();
            }
        }

        /// <summary>
        /// An ILookup returns an empty sequence for a missing key, so a list with no members is
        /// empty rather than null.
        /// </summary>
        public PokemonType[] WeaknessQuadruple => _weaknesses[4].ToArray();
        public PokemonType[] WeaknessDoubles => _weaknesses[2].ToArray();
        public PokemonType[] WeaknessNeutral => _weaknesses[1].ToArray();
        public PokemonType[] WeaknessHalves => _weaknesses[0.5].ToArray();
        public PokemonType[] WeaknessQuarter => _weaknesses[0.25].ToArray();
        public PokemonType[] WeaknessImmune => _weaknesses[0].ToArray();

        private static double Factor(PokemonType attacking, PokemonType defending)
        {
            var (doubles, halves, none) = Chart[attacking];
            // The checks run in order and the first match wins. For example, Electric against
            // Ground finds Ground in the 0x array and returns 0.
            return doubles.Contains(defending) ? 2 : halves.Contains(defending) ? 0.5 : none.Contains(defending) ? 0 : 1;
        }

        /// <summary>
        /// Sorts the attacking types by their factor against the chosen types; the same type
        /// picked twice counts once.
        /// </summary>
        private void UpdateWeaknesses()
        {
            // Index 0 is dropped, and Distinct means that Water picked twice yields one defender,
            // so Grass shows 2x rather than 4x. If both indexes are 0, no defenders are left.
            var defending = new[] { _firstSelectedTypeIndex, _secondSelectedTypeIndex }
                .Where(i => i > 0)
                .Select(i => Types[i - 1])
                .Distinct()
                .ToArray();
            // With no defenders, Aggregate returns its seed of 1, so every type is neutral. For
            // example, Electric against Water and Flying gives 2 * 2 = 4, which is quadruple, and
            // Ground against Fire and Flying gives 2 * 0 = 0, which is immune.
            _weaknesses = Types.ToLookup(a => defending.Aggregate(1d, (factor, d) => factor * Factor(a, d)));

            // All six lists are raised, because a single change can move types between any of
            // them.
            RaisePropertyChanged(nameof(WeaknessQuadruple));
            RaisePropertyChanged(nameof(WeaknessDoubles));
            RaisePropertyChanged(nameof(WeaknessNeutral));
            RaisePropertyChanged(nameof(WeaknessHalves));
            RaisePropertyChanged(nameof(WeaknessQuarter));
            RaisePropertyChanged(nameof(WeaknessImmune));
        }
    }
}
