using System;
using Newtonsoft.Json;

namespace ArceusCompanion.Core.Helpers
{
    /// <summary>
    /// Writes bool values as JSON true/false, the shape the progress readers take back; reads them
    /// from booleans or their text.
    /// </summary>
    public class BooleanJsonConverter : JsonConverter<bool>
    {
        public override bool ReadJson(JsonReader reader, Type objectType, bool existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            return Convert.ToBoolean(reader.Value);
        }

        public override void WriteJson(JsonWriter writer, bool value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }
    }
}
