using Newtonsoft.Json.Linq;

namespace dalravia
{
    public class GameConfigService
    {
        /**
        获取全局配置，失败时为null
        */
        public static JObject get(string key)
        {
            JObject answer = ServiceHelper.post("/solravia/gameConfig/get", "key", key);
            return ServiceHelper.isOk(answer) ? answer["json"] as JObject : null;
        }
    }
}
