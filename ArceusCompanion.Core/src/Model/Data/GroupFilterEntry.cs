namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// Whether a list shows one group of its data; kept as JSON in the checklist settings.
    /// </summary>
    public class GroupFilterEntry
    {
        public string Group { get; set; }

        public bool Show { get; set; }
    }
}
