using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// Stored by name; the display name is the resource "Type_" + name.
    /// </summary>
    [StoreAsText]
    public enum PokemonType
    {
        Unknown,
        Normal,
        Fire,
        Water,
        Electric,
        Grass,
        Ice,
        Fighting,
        Poison,
        Ground,
        Flying,
        Psychic,
        Bug,
        Rock,
        Ghost,
        Dragon,
        Dark,
        Steel,
        Fairy
    }
}
