using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace dalravia
{
    /// <summary>
    /// Compares the server's version.json with the one beside the program.
    /// </summary>
    public class VersionHelper
    {
        public static bool IsMust = false;

        /// <summary>
        /// Reads version.json under string.Format(url, port); throws when the server can't be
        /// reached.
        /// </summary>
        public static bool HasNewVersion(string url, int port)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                JObject info = JObject.Parse(client.DownloadString(string.Format(url, port) + "version.json"));
                IsMust = (bool?)info["isMust"] ?? false;
                MachineUtil.lastUpdateDesc = (string)info["desc"] ?? "";
                return (int)info["version"] > GetCurrentVersion();
            }
        }

        /// <summary>
        /// The version in version.json beside the program, 0 without one.
        /// </summary>
        public static int GetCurrentVersion()
        {
            string path = Application.StartupPath + "\\version.json";
            return File.Exists(path) ? (int)JObject.Parse(File.ReadAllText(path))["version"] : 0;
        }
    }
}
