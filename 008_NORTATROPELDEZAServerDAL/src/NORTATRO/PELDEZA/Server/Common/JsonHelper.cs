using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace NORTATRO.PELDEZA.Server.Common
{
    /// <summary>
    /// Json转化（服务端）。GetJSON and ParseFormByJson use DataContractJsonSerializer as the
    /// client's JsonHelper (Client.BFL) does, so each side reads what the other writes;
    /// SerializeObject and DeserializeObject use Newtonsoft with the client's settings.
    /// </summary>
    public class JsonHelper
    {
        public string GetJSON<T>(object obj)
        {
            return Write(typeof(T), obj);
        }

        /// <summary>
        /// The contract is the object's own type; null is written as null.
        /// </summary>
        public string GetJSON(object obj)
        {
            return obj == null ? "null" : Write(obj.GetType(), obj);
        }

        public T ParseFormByJson<T>(string jsonStr)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonStr)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
            }
        }

        public string SerializeObject(object obj)
        {
            JsonSerializerSettings setting = new JsonSerializerSettings();
            setting.NullValueHandling = NullValueHandling.Ignore;
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();
            setting.Converters.Add(new JavaScriptDateTimeConverter());
            return JsonConvert.SerializeObject(obj, Formatting.Indented, setting);
        }

        public static T DeserializeObject<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return default(T);
            return JsonConvert.DeserializeObject<T>(json);
        }

        private static string Write(Type contract, object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new DataContractJsonSerializer(contract).WriteObject(ms, obj);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
