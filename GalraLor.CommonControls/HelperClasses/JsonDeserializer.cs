using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace GalraLor.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient webClient = new WebClient())
            {
                // Download errors sit outside the try and reach the caller; the body is always
                // decoded as UTF-8.
                var data = webClient.DownloadData(url);
                var response = Encoding.UTF8.GetString(data);
                try
                {
                    return JsonConvert.DeserializeObject<T>(response);
                }

                catch (Exception)
                {
                    // Unparsable JSON yields default(T), which is null for reference types, the
                    // same result as a JSON null.
                    return default(T);
                }
            }
        }

        /// <summary>
        /// Neither path method catches, so missing files and bad JSON throw.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }

            catch
            {
                return default(T);
            }
        }

        public static string Serialize(object value)
        {
            try
            {
                return JsonConvert.SerializeObject(value);
            }

            catch
            {
                return null;
            }
        }
    }

}
