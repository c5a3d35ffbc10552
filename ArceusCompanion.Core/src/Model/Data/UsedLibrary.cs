namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A library the app is built with, as the used software page lists it.
    /// </summary>
    public class UsedLibrary
    {
        public UsedLibrary(string name, string usedVersion, string description, string projectUrl)
        {
            Name = name;
            UsedVersion = usedVersion;
            Description = description;
            ProjectUrl = projectUrl;
        }

        public string Name { get; }

        public string UsedVersion { get; }

        public string Description { get; }

        public string ProjectUrl { get; }
    }
}
