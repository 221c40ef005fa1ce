using Newtonsoft.Json;

namespace CommonUtil
{
    /// <summary>
    /// JSON 帮助类
    /// </summary>
    public static class JSONUtil
    {
        /// <summary>
        /// The JSON text of the object; null gives "null".
        /// </summary>
        public static string ObjectToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
