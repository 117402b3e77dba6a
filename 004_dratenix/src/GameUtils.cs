/*
 * Holds process-wide static state: Program.Main sets isActive and activeType from command-line
 * arguments before the splash and query forms run.
 */
namespace dratenix
{
	using System.Windows.Forms;
	using Newtonsoft.Json.Linq;
	using dalravia;

	public class GameUtils
	{
		public static int activeType = 0;

		public static bool isActive = false;

		public static JObject gameConfig = null;

		public static string activeCode = null;

		public static JArray gameList = new JArray();

		public static JObject user = null;

		public static JObject game = null;
	}
}
