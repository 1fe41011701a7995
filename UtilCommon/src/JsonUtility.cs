/*
 * Deserializes JSON with Json.NET and returns default(T) for null or empty text.
 */
using Newtonsoft.Json;

namespace UtilCommon
{
    /// <summary>
    /// JSON 解析
    /// </summary>
    public static class JsonUtility
    {
        public static T DecodeObject<T>(string json)
        {
            return string.IsNullOrEmpty(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
