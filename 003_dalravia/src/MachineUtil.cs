/*
 * Holds five public static fields with starting values, shared by every part of the program that
 * reads or sets them; the constructor does nothing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace dalravia
{
    public class MachineUtil
    {
        public static bool isAutoUpdate = true;
        public static int checkUpdateStatus = -1;
        public static int isShowUpdate =  0;
        public static int ver = 0;
        public static string lastUpdateDesc = "";


        public MachineUtil()
        {
        }

    }
}
