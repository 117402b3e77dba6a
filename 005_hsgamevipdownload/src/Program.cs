/*
 * Runs a startup sequence: a splash dialog, then a login dialog only when GameUtils.isActive is
 * false, then it launches dratenix.exe from the startup folder. The activation state in GameUtils
 * static fields reaches the child process as command-line arguments. Abort from the splash ends
 * the program before anything is launched.
 */
namespace hsgame_vip_download
{
    using dalravia;
    using dratenix;
    using galrovo;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            DialogResult result;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            result = new SflashForm(true).ShowDialog();
            if (result == DialogResult.Abort)
            {
                return;
            }
            if (!GameUtils.isActive)
            {
                LoginForm form = new LoginForm();
                result = form.ShowDialog();
                // Setting the fields before checking the result means any answer other than Yes
                // leaves the program inactive.
                GameUtils.isActive = false;
                GameUtils.activeType = 1;
                if (result == DialogResult.Yes)
                {
                    GameUtils.isActive = true;
                    GameUtils.activeType = 1;
                    InIHelper.WriteConfig(Application.StartupPath + @"\solravia.ini", "config", "activeType", "1");
                }
            }
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = System.IO.Path.Combine(Application.StartupPath, "dratenix.exe");
                // The arguments are separated by spaces, for example "True 1 False" after a Yes
                // from the login dialog.
                process.StartInfo.Arguments = GameUtils.isActive.ToString() + " " + GameUtils.activeType + " " + false.ToString();
                process.Start();
            }
            catch (Exception)
            {
                // Any exception from starting the process, such as an executable that cannot be
                // found, ends in this error box.
                MessageBox.Show("程序损坏，无法查看所有游戏", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
