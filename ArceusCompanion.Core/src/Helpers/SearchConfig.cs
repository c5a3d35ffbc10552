namespace ArceusCompanion.Core.Helpers
{
    /// <summary>
    /// Quick filters that a done-search bar offers: words that, as the whole search text, filter
    /// by a state instead of by name.
    /// </summary>
    public class SearchConfig
    {
        public SearchConfig(params string[] keywords)
        {
            Keywords = keywords;
        }

        public string[] Keywords { get; }
    }
}
