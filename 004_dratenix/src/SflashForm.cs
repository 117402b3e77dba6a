/*
 * Shows a borderless splash form whose Load starts a background worker. The worker may first check
 * for an update, then fills GameUtils with the game config and every page of the game list, and in
 * direct-start mode restores activation state from the ini file beside the executable. Percentages
 * flow from the worker through ReportProgress to the progress bar. When the worker ends, an error
 * sets DialogResult to Abort before the form closes. TestForm, in the same file, draws a row of
 * randomly rotated, randomly coloured characters on each paint.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALVIFEN.Core;
using dalravia;

namespace dratenix
{
    public partial class SflashForm : Form
    {
        /// <summary>
        /// When true, DoWork also reads activation settings from the ini file after the games are
        /// loaded.
        /// </summary>
        private bool isDirectStart = false;//是否直接启动
        /// <summary>
        /// Defaults to MachineUtil.isAutoUpdate.
        /// </summary>
        private bool isCheckupdate = MachineUtil.isAutoUpdate;//是否启动检查更新
        /// <summary>
        /// Counts the retries the user accepts in checkUpdate's failure dialog.
        /// </summary>
        private int checkUpdateRetryTimes = 0;//检查更新重试次数
        public SflashForm(bool isDirectStart)
        {
            this.isDirectStart = isDirectStart;
            InitializeComponent();
        }

        /// <summary>
        /// Overload that lets the caller switch the update check off.
        /// </summary>
        public SflashForm(bool isDirectStart, bool isCheckupdate)
        {
            this.isDirectStart = isDirectStart;
            this.isCheckupdate = isCheckupdate;
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread, and any exception here reaches RunWorkerCompleted as e.Error.
        /// Progress goes to 20 after the update check, 50 after the config, up to 95 while paging,
        /// and 100 at the end.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isCheckupdate)
            {
                checkUpdate();
            }
            backgroundWorker1.ReportProgress(20);
            //获取全局参数
            GameUtils.gameConfig = GameConfigService.get("gameConfig");
            backgroundWorker1.ReportProgress(50);
            //先获取第一页数据，并获取总数
            GameUtils.gameList = new JArray();
            JArray list = null;
            int pageNum = 1;
            int pageSize = 50;
            // The loop stops only after a page returns no records, so the last request is one past
            // the final full page.
            do
            {
                var jObjResult = GameService.queryPage(pageNum, pageSize);
                // The server's total is used only to scale progress, not to end the loop.
                long total = long.Parse(jObjResult["total"].ToString());
                // Example: a total of 120 with a pageSize of 50 gives 2.4, which rounds up to 3
                // pages.
                long pageTotal = long.Parse(Math.Ceiling(total * 1.0 / pageSize).ToString());
                list = jObjResult["records"] as JArray;
                foreach (JObject obj in list)
                {
                    GameUtils.gameList.Add(obj);
                }
                // This uses integer division capped at 95. With 3 pages, page 1 gives 50+45/3=65,
                // page 2 gives 80, page 3 gives 95, and the extra empty page gives 110, which is
                // clamped to 95. When total is 0, Max keeps the divisor at 1 and the value is 95.
                backgroundWorker1.ReportProgress(int.Parse(Math.Min(95, 50 + 45 * pageNum / Math.Max(pageTotal, 1)).ToString()));
                pageNum = pageNum + 1;
            }
            while (list != null && list.Count > 0);//未查询到数据时退出
            backgroundWorker1.ReportProgress(95);
            if (isDirectStart)
            {
                // activeType chooses the check: 1 logs in with stored credentials, 2 validates the
                // stored activation code, and any other value leaves isActive untouched.
                GameUtils.activeType = InIHelper.ReadConfig<int>(Application.StartupPath + "\\solravia.ini", "config", "activeType");
                GameUtils.activeCode = InIHelper.ReadConfig<string>(Application.StartupPath + "\\solravia.ini", "config", "activeCode");

                if (GameUtils.activeType == 1)
                {
                    string username = InIHelper.ReadConfig<string>(Application.StartupPath + "\\solravia.ini", "user", "username");
                    string password = InIHelper.ReadConfig<string>(Application.StartupPath + "\\solravia.ini", "user", "password");
                    // When the username or password is empty, isActive and user keep their
                    // previous values.
                    if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                    {


                    }
                    else
                    {
                        // A null login result also leaves isActive unchanged.
                        JObject userInfo = UserService.login(username, password);
                        if (userInfo != null)
                        {
                            string checkMsg = UserService.checkUser(userInfo["id"].ToString(), username);
                            // checkUser signals success by returning null, and any message means
                            // the check failed.
                            if (checkMsg == null)
                            {
                                GameUtils.isActive = true;
                                GameUtils.user = userInfo;
                            }
                            else
                            {
                                GameUtils.isActive = false;
                            }
                        }
                    }
                }
                else if (GameUtils.activeType == 2)
                {
                    // This is read again from the ini file rather than taken from
                    // GameUtils.activeCode, which was set above.
                    string activeCode = InIHelper.ReadConfig<string>(Application.StartupPath + "\\solravia.ini", "config", "activeCode");
                    if (string.IsNullOrEmpty(activeCode))
                    {
                        GameUtils.isActive = false;
                    }
                    else
                    {
                        string configId = InIHelper.ReadConfig<string>(Application.StartupPath + "\\solravia.ini", "config", "id");
                        if (string.IsNullOrEmpty(configId))
                        {
                            GameUtils.isActive = false;
                        }
                        else
                        {
                            // This follows the same null-means-valid convention as checkUser.
                            string checkMsg = ActiveCodeService.checkActiveCode(configId, activeCode);
                            if (checkMsg == null)
                            {
                                GameUtils.isActive = true;
                            }
                            else
                            {
                                GameUtils.isActive = false;
                            }
                        }
                    }
                }
            }
            backgroundWorker1.ReportProgress(100);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the UI thread, so the bar is set directly.
            this.progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only a failure sets Abort, and a normal finish closes with the form's existing
            // DialogResult.
            if (e.Error != null)
            {
                MessageBox.Show("获取游戏数据失败，请检查网络后重试", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Abort;
            }
            this.Close();
        }

        private void SflashForm_Load(object sender, EventArgs e)
        {
            // The worker starts as soon as the form loads, so the splash stays visible while data
            // is fetched.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        private void checkUpdate()
        {
            // This is checked again here, so passing true to the constructor cannot run a check
            // unless MachineUtil.isAutoUpdate is also true.
            if (MachineUtil.isAutoUpdate)
            {
                try
                {
                    if (VersionHelper.HasNewVersion("http://update.example:{0}/upload/autoupdate/client/", 80))
                    {
                        // This is set to 1 when a newer version is found and to -1 after a failed
                        // check.
                        MachineUtil.isShowUpdate = 1;
                        //存在新版本
                        if (VersionHelper.IsMust)
                        {
                            //强制更新
                            DialogResult result = MessageBox.Show("系统存在新版本，此版本属于强制更新，必须升级后才能继续使用\r\n是否马上更新？选“否”将退出系统", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            // For a mandatory update, both answers end the process. Yes first
                            // launches the updater from the AutoUpdater folder under the base
                            // directory.
                            if (result == DialogResult.Yes)
                            {
                                //正式更新
                                string path = AppDomain.CurrentDomain.BaseDirectory + @"AutoUpdater\AutoUpdater.exe";
                                Process pro = Process.Start(path);
                                // Exit ends the process at once, so DoWork never goes on to load
                                // games.
                                Environment.Exit(0);
                            }
                            else
                            {
                                Environment.Exit(0);
                            }
                        }
                        else
                        {
                            DialogResult result = MessageBox.Show("系统存在新版本，要马上进行更新吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                //正式更新
                                string path = AppDomain.CurrentDomain.BaseDirectory + @"AutoUpdater\AutoUpdater.exe";
                                Process pro = Process.Start(path);
                                Environment.Exit(0);
                            }
                            else
                            {
                                // checkUpdateStatus is 1 when the user declines an optional
                                // update, 0 when there is no new version, and 2 when the user
                                // declines a retry after a failure.
                                MachineUtil.checkUpdateStatus = 1;
                                //告知用户取消了更新
                            }
                        }

                    }
                    else
                    {
                        MachineUtil.checkUpdateStatus = 0;
                    }
                }
                catch (Exception ex)
                {
                    MachineUtil.isShowUpdate = -1;
                    //检查出现问题，告知用户不能更新
                    if (MessageBox.Show("因网络原因，系统检测新版本失败，是否重试？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        checkUpdateRetryTimes++;
                        // Each accepted retry calls checkUpdate again, which repeats the whole
                        // check and its dialogs.
                        checkUpdate();
                    }
                    else
                    {
                        MachineUtil.checkUpdateStatus = 2;
                    }
                }
            }
            // This runs whether or not the update check ran. A failure is swallowed and leaves
            // MachineUtil.ver as it was.
            try
            {
                MachineUtil.ver = VersionHelper.GetCurrentVersion();
            }
            catch (Exception ex) { }
        }
    }

    public partial class TestForm : Form
    {
        public TestForm()
        {
            InitializeComponent();
        }

        private void TestForm_Load(object sender, EventArgs e)
        {
            // Drawn on each paint: what Load draws is erased when the form first shows.
            this.Paint += (s, pe) => this.Render();
        }

        /// <summary>
        /// Picks red, green and blue each from 0 to 254, redrawing until the value differs from the
        /// background's channel by at least 50, so the text stands out. For example, a background
        /// red of 240 forces red to 190 or less. A value always exists because at most 99 of the
        /// 255 values are excluded.
        /// </summary>
        private SolidBrush RndBrush(Color BackColor, Random rnd)
        {
            int k;
            do
            { k = rnd.Next(255); } while (Math.Abs(k - BackColor.R) < 50);
            int i;
            do
            { i = rnd.Next(255); } while (Math.Abs(i - BackColor.G) < 50);
            int j;
            do
            { j = rnd.Next(255); } while (Math.Abs(j - BackColor.B) < 50);
            return new SolidBrush(Color.FromArgb(255, k, i, j));
        }

        /// <summary>
        /// Draws 96 characters in one row. For each one, the transform is reset, moved to the
        /// character's centre and rotated by a random angle from -60 up to 60 degrees, so each
        /// glyph turns about its own middle.
        /// </summary>
        private void Render()
        {
            Graphics g = CreateGraphics();
            char[] txt = ("Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31." +
                          "Page 31.").ToCharArray();
            Font font = new Font("宋体", 20);
            // Sets the largest rotation, in degrees, on either side of upright.
            float manpo = 60;
            float left = 0;
            Random rnd = new Random();
            g.Clear(BackColor);
            for (int i = 0; i < txt.Length; i++)
            {
                string k = new string(txt[i], 1);
                // Without the reset, the translations and rotations would accumulate from one
                // character to the next.
                g.ResetTransform();
                SizeF sizef = g.MeasureString(k, font);
                {
                    g.TranslateTransform(left + sizef.Width / 2, sizef.Height / 2);
                    g.RotateTransform((float)(rnd.NextDouble() * manpo * 2 - manpo));
                    using (SolidBrush brush = RndBrush(BackColor, rnd))
                    {
                        // Drawing at minus half the size puts the glyph's centre at the translated
                        // origin.
                        g.DrawString(k, font, brush, new PointF(-sizef.Width / 2, -sizef.Height / 2));
                    }
                    // Advances by the unrotated measured width, so rotated glyphs can overlap.
                    left += sizef.Width;
                }
            }
            // The Font and Graphics are created on each call and are released here.
            font.Dispose();
            g.Dispose();
        }
    }
}
