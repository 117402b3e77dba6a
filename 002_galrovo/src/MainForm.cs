/*
 * Runs the main launcher window for one game. It shapes the borderless window, loads the game's
 * head image and shows either the unactivated panel or the activated panel. A game becomes active
 * through a VIP login dialog (type 1) or a 32-character code checked by ActiveCodeService (type
 * 2). Both paths end in activeGame, which writes the type to solravia.ini and to shared GameUtils
 * state. While active, a 10-second timer reports usage 1 for that type, and uninstalling or
 * closing reports 0. Other buttons open forms, programs or URLs taken from GameUtils.game or
 * GameUtils.gameConfig, and any failure is shown in a message box.
 */
using dalravia;
using dratenix;
using galrovo;
using galrovo.ctrl;
using galrovo.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace galrovo
{
    public partial class MainForm : Form
    { 
        public MainForm()
        {
            InitializeComponent();
            // The region is built from the same bitmap used as the form background, after
            // InitializeComponent has created the controls and before init adjusts them.
            this.Region = FormUtils.BmpRgn(Resources.background1, Color.Transparent);  
            init();
        }

        /// <summary>
        /// Most positions here repeat the designer values. panelUnactive, however, moves from
        /// (182,551) to (31,566), so it lies exactly over panelActived. Only one of the two panels
        /// is shown at a time, and panelActived starts hidden.
        /// </summary>
        private void init()
        {  
            picbGame.BackgroundImageLayout = ImageLayout.Stretch;
            picbGame.Location = new Point(57, 37);
            picbGame.Size = new Size(435, 435);
            picbStart.Location = new Point(519, 205);
            picbStart.Size = new Size(302, 64);
            picbGift.Location = new Point(519, 302);
            picbGift.Size = new Size(302, 64);
            lblBuyVipBtn.Location = new Point(519, 401);
            lblBuyVipBtn.Size = new Size(302, 73);
            picbQQGroup.Location = new Point(634, 504);
            picbQQGroup.Size = new Size(28, 28);
            lblJoinUs.Location= new Point(664, 512);
            panelActived.Visible = false;
            panelUnactive.Location = new Point(31, 566);
            panelUnactive.Size = new Size(699, 83);
            panelActived.Location = new Point(31, 566);
            panelActived.Size = new Size(699, 83);
            picbActive.Location = new Point(554, 7);
            picbActive.Size = new Size(134, 68);
            // The VIP login label lives inside ActiveCodeSwitchCtrl, so its click is wired here
            // rather than in the designer.
            ctrlActiveCodeSwitch.lblVipLogin.Click += VipLoginBtn_Click;
            // An icon.ico beside the executable, if present, replaces the icon loaded from
            // resources.
            if (File.Exists(Application.StartupPath+"\\icon.ico"))
            {
                this.Icon = new Icon(Application.StartupPath + "\\icon.ico");
            }
        }

        /// <summary>
        /// Shows LoginForm modally and disposes it. Activation as type 1 happens only when the
        /// dialog returns Yes and GameUtils.user is non-null; otherwise nothing changes and no
        /// message is shown.
        /// </summary>
        private void VipLoginBtn_Click(object sender, EventArgs e)
        {
            LoginForm LoginForm = new LoginForm();
            DialogResult dr = LoginForm.ShowDialog();
            LoginForm.Dispose();
            if(DialogResult.Yes.Equals(dr))
            {
                if(GameUtils.user != null)
                {
                    activeGame(1);
                    UserService.updateUsed(GameUtils.user["id"].ToString(), GameUtils.user["username"].ToString(), 1);
                }
            }
        }

        /// <summary>
        /// A headUrl that does not start with "http" is treated as relative and prefixed with
        /// BaseConfig.apiHost. The cache file is named by the MD5 of the full URL plus the text
        /// from its last dot. For example, "/img/a.png" is stored as md5(apiHost + "/img/a.png") +
        /// ".png" under cache\game\head.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = (string)GameUtils.game["name"];
            string picPath = (string)GameUtils.game["headUrl"];
            if (!string.IsNullOrEmpty(picPath))
            {
                if (!picPath.StartsWith("http"))
                    picPath = BaseConfig.apiHost + picPath;
                picbGame.BackgroundImage = ImageUtils.LoadAbsoluteImage(HttpServer.SyncDownload(picPath, Application.StartupPath + "\\cache\\game\\head\\"
                    + MD5Utils.Md5(picPath) + picPath.Substring(picPath.LastIndexOf("."))));
            }
            // If GameUtils already reports the game as active when the form loads, the panels and
            // start button are switched using the stored activeType.
            if (GameUtils.isActive)
                activeGame(GameUtils.activeType);
        }

        /// <summary>
        /// The start image stays clickable even when it shows the disabled picture, so this handler
        /// checks GameUtils.isActive before calling GameProcess.start.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (GameUtils.isActive)
            {
                GameProcess.start();
            }
            else
            {
                MessageBox.Show("游戏未激活，请先进行激活或购买VIP", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                       
        }

        /// <summary>
        /// The length check counts the trimmed text. A code with surrounding spaces passes, and
        /// only the trimmed value is sent. ActiveCodeService.active returns null on success; any
        /// other string is its error message, which is shown as is.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            string activeCode = ctrlActiveCodeSwitch.txtActiveCode.Text.Trim();
            if (string.IsNullOrEmpty(activeCode))
            {
                MessageBox.Show("请输入激活码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (activeCode.Trim().Length != 32)
            {
                MessageBox.Show("激活码应为32位字符串，请确认", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string msg = ActiveCodeService.active(GameUtils.game["id"].ToString(), activeCode);
            if (msg == null)
            {
                // activeGame does not store the code, so it is saved here: GameUtils keeps the
                // original case, while the ini file gets the lower-case form. Usage 1 is reported
                // only after the success message has been shown.
                activeGame(2);
                GameUtils.activeCode = activeCode;
                InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "config", "activeCode", activeCode.Trim().ToLower());
                MessageBox.Show("激活成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ActiveCodeService.updateUsed(GameUtils.game["id"].ToString(), activeCode, 1);
            }
            else
            {
                MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the type as text under [config] activeType and sets the shared flags. The timer,
        /// gift, uninstall, close and all-games handlers all read these flags.
        /// </summary>
        private void activeGame(int type)
        {
            InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "config", "activeType", type+"");
            panelActived.Visible = true;
            panelUnactive.Visible = false;
            GameUtils.isActive = true;
            GameUtils.activeType = type;
            picbStart.BackgroundImage = Resources.start_btn_enable;
            
        } 
        

        /// <summary>
        /// Runs every 10 seconds while active. Type 1 reads id and username from GameUtils.user,
        /// and type 2 sends the stored activation code. Any other activeType value sends nothing.
        /// </summary>
        private void timerGameUsed_Tick(object sender, EventArgs e)
        {
            if (GameUtils.isActive)
            {
                string gameId = GameUtils.game["id"].ToString();
                string activeCode = GameUtils.activeCode;
                if (GameUtils.activeType == 1)
                {   //会员登录
                    string userId = GameUtils.user["id"].ToString();
                    string username = GameUtils.user["username"].ToString();
                    UserService.updateUsed(userId, username, 1);
                }
                else if (GameUtils.activeType == 2)
                {   //激活码登录
                    ActiveCodeService.updateUsed(gameId, activeCode, 1);
                }
            } 
        }

        /// <summary>
        /// Application.Exit raises FormClosing, so leaving through this button still reports usage
        /// 0.
        /// </summary>
        private void picbClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Type 1 opens giftUrl through the shell. Any exception, including a missing key that
        /// leaves nothing to call ToString on, shows the placeholder message instead. Type 2 only
        /// shows a message, and inactive users are told to activate first.
        /// </summary>
        private void picbGift_Click(object sender, EventArgs e)
        {
            if (GameUtils.isActive)
            {
                if (GameUtils.activeType == 1)
                {
                    try
                    {
                        System.Diagnostics.Process.Start(GameUtils.game["giftUrl"].ToString());
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show("暂无内容，敬请期待", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("五星好评后将自动发送您赠品哦", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("您的游戏未激活，请先购买激活码或VIP再领取赠品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens readmeUrl in a modal DescShowForm and disposes the form once it closes.
        /// </summary>
        private void lblReadme_Click(object sender, EventArgs e)
        {
            DescShowForm descForm = new DescShowForm("必看说明/中文设置", GameUtils.game["readmeUrl"].ToString());
            descForm.ShowDialog();
            descForm.Dispose();
        }

        private void picbBuyVip_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GameUtils.gameConfig["buyVipUrl"].ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show("暂无内容，敬请期待", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// The notice is shown first. The purchase URL from gameConfig then opens, and failures
        /// fall back to the placeholder message.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("购买VIP后将自动通过淘宝发送帐号和密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                System.Diagnostics.Process.Start(GameUtils.gameConfig["buyActiveCodeUrl"].ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show("暂无内容，敬请期待", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Same modal pattern as the readme, using joinUsUrl from gameConfig rather than from the
        /// game.
        /// </summary>
        private void lblJoinUs_Click(object sender, EventArgs e)
        {
            DescShowForm descForm = new DescShowForm("加入我们", GameUtils.gameConfig["joinUsUrl"].ToString());
            descForm.ShowDialog();
            descForm.Dispose();
        }

        /// <summary>
        /// Opens questionUrl through the shell, showing the placeholder message on any exception.
        /// </summary>
        private void lblQuestion_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GameUtils.gameConfig["questionUrl"].ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show("暂无内容，敬请期待", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Launches dratenix.exe from the startup folder and passes the activation state as two
        /// arguments. For example, an active type-2 game produces the arguments "True 2", because
        /// bool.ToString gives "True" or "False". Any failure to start, such as a missing file,
        /// shows the error box.
        /// </summary>
        private void lblAllGame_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = Path.Combine(Application.StartupPath, "dratenix.exe");
                proc.StartInfo.Arguments = GameUtils.isActive.ToString()+" "+GameUtils.activeType;   //设置运行参数
                proc.Start(); 
            }
            catch (System.Exception)
            {
                MessageBox.Show("程序损坏，无法查看所有游戏", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Shows the purchase notice, then opens buyVipUrl, with the same fallback as the other
        /// links.
        /// </summary>
        private void lblBuyVipBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("购买VIP后将自动通过淘宝发送帐号和密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                System.Diagnostics.Process.Start(GameUtils.gameConfig["buyVipUrl"].ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show("暂无内容，敬请期待", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 0x02000000 is WS_EX_COMPOSITED. With it, Windows paints the form and all its children
        /// together in one double-buffered pass, which reduces flicker among the many transparent
        /// picture boxes.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void picbMini_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Runs only when active and after the user answers Yes. The saved username, password and
        /// activeCode are cleared, but activeType is left in the ini file and in GameUtils. That
        /// stored type selects which service receives usage 0 below.
        /// </summary>
        private void picbUninstall_Click(object sender, EventArgs e)
        {
            if (GameUtils.isActive)
            {
                DialogResult dr = MessageBox.Show("注销后将取消激活状态，确定要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (DialogResult.Yes.Equals(dr))
                {
                    InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "user", "username", "");
                    InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "user", "password", "");
                    InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "config", "activeCode", "");
                    GameUtils.isActive = false;
                    panelUnactive.Visible = true;
                    panelActived.Visible = false;
                    picbStart.BackgroundImage = Resources.strat_btn_disable;
                    if (GameUtils.activeType == 1)
                    {   //会员登录
                        string userId = GameUtils.user["id"].ToString();
                        string username = GameUtils.user["username"].ToString();
                        UserService.updateUsed(userId, username, 0);
                    }
                    else if (GameUtils.activeType == 2)
                    {   //激活码登录
                        string gameId = GameUtils.game["id"].ToString();
                        string activeCode = GameUtils.activeCode;
                        ActiveCodeService.updateUsed(gameId, activeCode, 0);
                    }
                    MessageBox.Show("游戏注销成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } 
            }
            else
            {
                MessageBox.Show("游戏未激活，无需注销", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } 
        }

        /// <summary>
        /// Mirrors the timer but reports 0. Closing is never cancelled, whatever the services
        /// return.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GameUtils.isActive)
            {
                string gameId = GameUtils.game["id"].ToString();
                string activeCode = GameUtils.activeCode;
                if (GameUtils.activeType == 1)
                {   //会员登录
                    string userId = GameUtils.user["id"].ToString();
                    string username = GameUtils.user["username"].ToString();
                    UserService.updateUsed(userId, username, 0);
                }
                else if (GameUtils.activeType == 2)
                {   //激活码登录
                    ActiveCodeService.updateUsed(gameId, activeCode, 0);
                }
            }
        }

        /// <summary>
        /// The query value is whole seconds since 1970-01-01, computed from DateTime.Now. It
        /// changes on every click, so each opened address differs.
        /// </summary>
        private void picbSolution_Click(object sender, EventArgs e)
        {
            try
            {
                string date = Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
                System.Diagnostics.Process.Start("http://yx.gamelib.example/solution.html?t="+date);
            }
            catch (System.Exception)
            {
                MessageBox.Show("链接打开失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Releasing mouse capture and then sending WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF012)
        /// starts the system move loop. This lets the borderless window be dragged from any point
        /// of the form's own background. Clicks on child controls do not reach this handler.
        /// </summary>
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            MainForm.ReleaseCapture();
            MainForm.SendMessage(this.Handle, MainForm.WM_SYSCOMMAND, MainForm.SC_MOVE + MainForm.HTCAPTION, 0);
        } 
    }
}
