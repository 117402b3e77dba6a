using Newtonsoft.Json;
using RestSharp.Serializers;

namespace dalravia
{
    /// <summary>
    /// Writes request bodies with Newtonsoft.Json, so a JObject goes out as plain JSON.
    /// </summary>
    public class CustomJsonSerializer : ISerializer
    {
        public string ContentType { get; set; } = "application/json";

        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
