namespace ArceusCompanion.Core.DependencyServices
{
    /// <summary>
    /// A one-off migration of the user's progress, offered on the information page.
    /// </summary>
    public class SpecialMigration
    {
        public string Title { get; set; }
    }
}
