/*
 * Enforces a single running instance. A second launch brings the existing window forward and
 * exits. Otherwise it reads optional arguments into GameUtils, shows the splash modally, then runs
 * GameQueryForm.
 */
namespace dratenix
{
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using dalravia;

	internal static class Program
	{
		[DllImport("user32.dll")]
		public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

		[STAThread]
		private static void Main(string[] args)
		{
			string processName = Process.GetCurrentProcess().MainModule.ModuleName;
			// Drops the extension, e.g. "app.exe" becomes "app", because GetProcessesByName
			// expects the bare name.
			processName = processName.Substring(0, processName.LastIndexOf("."));

			Process[] proList = Process.GetProcessesByName(processName);

			if (proList.Length > 1) {
				try {
					// Picks whichever of the first two matches is not this process.
					IntPtr h = (IntPtr)(proList[0].Id == Process.GetCurrentProcess().Id ? proList[1] : proList[0]).MainWindowHandle;
					SwitchToThisWindow(h, true);
					Application.Exit();
				} catch (Exception) {
					MessageBox.Show("示例游戏客户端已启动，请勿重复执行！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Application.Exit();
				}
			} else {
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				TestForm form = new TestForm();
				bool showForm = true;
				bool isAutoUpdate = MachineUtil.isAutoUpdate;

				// Malformed arguments are swallowed. Values parsed before the failure stay set,
				// and the others keep their defaults.
				try {
					// 第一个传参表示是否需要检测
					// 第二个传参表示要复查的游戏类型
					if (args != null && args.Length == 2) {
						GameUtils.isActive = Boolean.Parse(args[0]);
						GameUtils.activeType = Int32.Parse(args[1]);
						showForm = false;
					}

					if (args != null && args.Length == 3) {
						GameUtils.isActive = Boolean.Parse(args[0]);
						GameUtils.activeType = Int32.Parse(args[1]);
						showForm = false;
						isAutoUpdate = Boolean.Parse(args[2]);
					}
				} catch (Exception) {
				}

				SflashForm sflashForm = new SflashForm(showForm, isAutoUpdate);

				// Blocks until the splash closes, so the main form starts afterwards.
				sflashForm.ShowDialog();

				Application.Run(new GameQueryForm());
			}
		}
	}
}
