namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// ArceusCompanion and Map are shipped read-only data; UserData holds what the user creates;
    /// MapDirectory is the folder of the downloaded map files.
    /// </summary>
    public enum Database
    {
        ArceusCompanion,
        Map,
        MapDirectory,
        UserData
    }
}
