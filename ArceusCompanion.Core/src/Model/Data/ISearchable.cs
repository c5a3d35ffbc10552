namespace ArceusCompanion.Core.Model.Data
{
    public interface ISearchable
    {
        /// <summary>
        /// True when the entry matches the search text; a null or empty filter matches everything.
        /// </summary>
        bool DoesMatch(string filter);
    }
}
