/*
 * Each row links one creature key to one of its PokemonType values.
 */
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    [Table("PokemonTypeMapping")]
    public class PokemonTypeMapping : BaseModel
    {
        public string PokemonKey { get; set; }

        public PokemonType Type { get; set; }
    }
}
