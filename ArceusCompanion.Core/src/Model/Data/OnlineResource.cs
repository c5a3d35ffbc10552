using ArceusCompanion.Core.Extensions;
using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// An online guide. Its Name is the guide's own title in its Language (a two-letter code), not a
    /// resource key.
    /// </summary>
    [Table("OnlineResource")]
    public class OnlineResource : BaseModel, ISearchable
    {
        public string Language { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        [Ignore]
        public bool IsActiveLanguage { get; set; }

        public bool DoesMatch(string filter) => Name.MatchesFilter(filter);
    }
}
