// Stand-in for the JsonExSerializer library, which no registry serves: a serializer for one type
// that turns an object into JSON text and back, handing the work to Newtonsoft.Json.
using System;
using Newtonsoft.Json;

namespace JsonExSerializer
{
    public class Serializer
    {
        private readonly Type type;

        public Serializer(Type type)
        {
            this.type = type;
        }

        public string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value, type, Formatting.Indented, null);
        }

        public object Deserialize(string text)
        {
            return JsonConvert.DeserializeObject(text, type);
        }
    }
}
