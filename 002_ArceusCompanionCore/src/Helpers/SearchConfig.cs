namespace ArceusCompanion.Core.Helpers
{
    /// <summary>
    /// One quick filter that a done-search bar offers.
    /// </summary>
    public class SearchConfig
    {
    }
}
