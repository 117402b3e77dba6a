namespace dalravia
{
    public class ActiveCodeService
    {
        /**
        激活游戏，成功时为null，否则为提示信息
        */
        public static string active(string gameId, string activeCode)
        {
            return ServiceHelper.message(ServiceHelper.post("/solravia/activeCode/active", "gameId", gameId, "activeCode", activeCode), "激活失败");
        }

        /**
        检查激活码是否有效，有效时为null，否则为提示信息
        */
        public static string checkActiveCode(string gameId, string activeCode)
        {
            return ServiceHelper.message(ServiceHelper.post("/solravia/activeCode/checkActiveCode", "gameId", gameId, "activeCode", activeCode), "激活码验证失败");
        }

        /**
        上报激活码使用状态
        */
        public static bool updateUsed(string gameId, string activeCode, int used)
        {
            return ServiceHelper.isOk(ServiceHelper.post("/solravia/activeCode/updateUsed", "gameId", gameId, "activeCode", activeCode, "used", used));
        }
    }
}
