/*
 * Parses a JSON string with LitJson and wraps the root value.
 */
namespace LANLAZA.Data.LtiJson
{
    public class JsonMapper
    {
        public static JsonData ToObject(string json)
        {
            return new JsonData(LitJson.JsonMapper.ToObject(json));
        }
    }
}
