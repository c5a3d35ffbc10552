using SQLite;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A row of a database table. The table name comes from the [Table] attribute of each model.
    /// </summary>
    public abstract class BaseModel
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
    }
}
