using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A marker the user placed on a map (UserData database).
    /// </summary>
    [Table("UserMarker")]
    public class UserMarker : BaseModel
    {
        public string Map { get; set; }

        public int Level { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        /// <summary>
        /// aqua, blue, green, purple, red or yellow (the MapFilterEntry_usermarker_ resources).
        /// </summary>
        public string Color { get; set; }
    }
}
