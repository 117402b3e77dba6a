using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace dalravia
{
    /// <summary>
    /// The call that UserService, ActiveCodeService and GameConfigService share, in GameService's
    /// style: a fresh client per call, and any failure swallowed.
    /// </summary>
    internal class ServiceHelper
    {
        public const string networkError = "网络连接失败，请稍后重试";

        /// <summary>
        /// Posts the fields, given as name and value in turn; the server's answer, or null when
        /// the call fails or gets no 200 answer.
        /// </summary>
        public static JObject post(string path, params object[] fields)
        {
            var client = new RestClient(BaseConfig.apiHost);
            var request = new RestRequest(path, Method.POST);
            try
            {
                for (int i = 0; i + 1 < fields.Length; i += 2)
                {
                    request.AddParameter((string)fields[i], fields[i + 1]);
                }
                var resp = client.Execute(request);
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<JObject>(resp.Content);
                }
            }
            catch (Exception)
            {

            }
            return null;
        }

        public static bool isOk(JObject answer)
        {
            bool result;
            return answer != null && bool.TryParse(answer["result"]?.ToString(), out result) && result;
        }

        /// <summary>
        /// Null when the server answered true; else its message, or the fallback when it gave
        /// none, or the network error when it gave no answer.
        /// </summary>
        public static string message(JObject answer, string fallback)
        {
            if (isOk(answer))
            {
                return null;
            }
            if (answer == null)
            {
                return networkError;
            }
            string msg = answer["msg"]?.ToString();
            return string.IsNullOrEmpty(msg) ? fallback : msg;
        }
    }
}
