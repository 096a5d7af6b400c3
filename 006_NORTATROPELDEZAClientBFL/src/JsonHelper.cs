/*
 * Two independent sets of JSON helpers. GetJSON and ParseFormByJson use DataContractJsonSerializer
 * over UTF-8 bytes and carry the requests and replies of the client wrappers here. The
 * Newtonsoft-based methods in the region produce camel-case names, drop nulls and take
 * configurable date formats. The two sets share no settings, so text written by one is not
 * guaranteed to read back through the other, notably for dates and property casing.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// Json转化
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// 获取JSON字符串　    
        /// </summary>
        /// <typeparam name="T">类名</typeparam>
        /// <param name="obj">传入对象</param>
        /// <returns>返回json字符串</returns>
        public static string GetJSON<T>(object obj)
        {
            string result = string.Empty;
            try
            {
                // The serializer is built for T, not for obj's runtime type, so T decides the
                // contract written and obj must fit it.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                using (MemoryStream ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, obj);
                    // ToArray copies only the bytes actually written, so the decoded string
                    // carries no unused buffer space.
                    result = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Serialization errors propagate to the caller; nothing is swallowed and result is
                // never returned empty on failure.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 将Json解析为对应类名T    　
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonStr">传入json字符串</param>
        /// <returns>返回制定类型（T）的实例</returns>
        public static T ParseFormByJson<T>(string jsonStr)
        {
            T obj = Activator.CreateInstance<T>();
            // A null jsonStr throws in GetBytes before any parsing takes place.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonStr)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                // The result is whatever ReadObject builds from the stream; malformed or
                // mismatched JSON raises the serializer's exception to the caller.
                return (T)serializer.ReadObject(ms);
            }
        }

        #region JSON等价服务
        /// <summary>
        /// 序列化对象 JSON
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SerializeObject(object obj)
        {
            //javascript时间格式
            return SerializeObject(obj, true);
        }

        /// <summary>
        /// 序列化对象 JSON
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SerializeObject(object obj, bool jsDateFormat)
        {
            // Settings are rebuilt on every call, so each call is independent of the others.
            JsonSerializerSettings setting = new JsonSerializerSettings();
            setting.NullValueHandling = NullValueHandling.Ignore;
            // The camel-case resolver turns a property such as RoomId into "roomId", and the null
            // setting omits properties whose value is null.
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();
            if (jsDateFormat)
                setting.Converters.Add(new JavaScriptDateTimeConverter());
            string result = JsonConvert.SerializeObject(obj, Formatting.Indented, setting);
            return result;
        }

        public static string SerializeObjectIosDateTime(object obj)
        {
            JsonSerializerSettings setting = new JsonSerializerSettings();
            setting.NullValueHandling = NullValueHandling.Ignore;
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();
            IsoDateTimeConverter ios = new IsoDateTimeConverter();
            // A fixed 24-hour pattern with no time zone and no fractional seconds, so sub-second
            // precision and offset are lost on output.
            ios.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            setting.Converters.Add(ios);
            string result = JsonConvert.SerializeObject(obj, Formatting.Indented, setting);
            return result;
        }

        /// <summary>
        /// 反序列化对象 JSON
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T DeserializeObject<T>(string json)
        {
            // Null, empty or whitespace input returns default(T), null for reference types,
            // instead of a parse error.
            if (string.IsNullOrWhiteSpace(json))
                return default(T);
            // Default Newtonsoft settings here, with no camel-case resolver or date converter, so
            // it reads names by Newtonsoft's default matching.
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Mirrors SerializeObject's settings for reading, with no empty-input check, so blank
        /// input goes straight to Newtonsoft.
        /// </summary>
        public static T DeserializeObject1<T>(string json, bool jsDateFormat)
        {
            JsonSerializerSettings setting = new JsonSerializerSettings();
            setting.NullValueHandling = NullValueHandling.Ignore;
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();
            if (jsDateFormat)
                setting.Converters.Add(new JavaScriptDateTimeConverter());
            return JsonConvert.DeserializeObject<T>(json, setting);
        }
        #endregion

    }
}
