using Newtonsoft.Json.Linq;

namespace dalravia
{
    public class UserService
    {
        /**
        会员登录，返回用户信息，失败时为null
        */
        public static JObject login(string username, string password)
        {
            JObject answer = ServiceHelper.post("/solravia/user/login", "username", username, "password", password);
            return ServiceHelper.isOk(answer) ? answer["json"] as JObject : null;
        }

        /**
        检查VIP会员是否有效，有效时为null，否则为提示信息
        */
        public static string checkUser(string id, string username)
        {
            return ServiceHelper.message(ServiceHelper.post("/solravia/user/checkUser", "id", id, "username", username), "VIP会员验证失败");
        }

        /**
        上报会员使用状态
        */
        public static bool updateUsed(string id, string username, int used)
        {
            return ServiceHelper.isOk(ServiceHelper.post("/solravia/user/updateUsed", "id", id, "username", username, "used", used));
        }
    }
}
