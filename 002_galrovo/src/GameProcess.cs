using dratenix;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace galrovo
{
    public class GameProcess
    {
        /// <summary>
        /// 启动游戏：运行程序目录下的游戏文件(exePath)，工作目录为游戏文件所在目录
        /// </summary>
        public static void start()
        {
            string exePath = Path.Combine(Application.StartupPath, GameUtils.game["exePath"].ToString());
            try
            {
                Process.Start(new ProcessStartInfo { FileName = exePath, WorkingDirectory = Path.GetDirectoryName(exePath), UseShellExecute = false });
            }
            catch (Exception)
            {
                MessageBox.Show("游戏启动失败，请检查游戏文件是否完整", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
