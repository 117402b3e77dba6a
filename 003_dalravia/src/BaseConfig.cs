using System.Windows.Forms;

namespace dalravia
{
    /// <summary>
    /// The game server's base address: solravia.ini [config] apiHost beside the program, or the
    /// local stand-in's address when the file has none.
    /// </summary>
    public class BaseConfig
    {
        public static string apiHost = InIHelper.ReadConfig<string>(Application.StartupPath + "\\solravia.ini", "config", "apiHost") ?? "http://localhost:8090";
    }
}
