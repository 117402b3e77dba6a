using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace galrovo
{
    partial class MainForm : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lblJoinUs = new System.Windows.Forms.Label();
            this.panelUnactive = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ctrlActiveCodeSwitch = new galrovo.ctrl.ActiveCodeSwitchCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUnActive = new System.Windows.Forms.Label();
            this.picbActive = new System.Windows.Forms.PictureBox();
            this.lblAllGame = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.lblReadme = new System.Windows.Forms.Label();
            this.panelActived = new System.Windows.Forms.Panel();
            this.picbLogoSmall = new System.Windows.Forms.PictureBox();
            this.picbActiveNotice = new System.Windows.Forms.PictureBox();
            this.timerGameUsed = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblBuyVipBtn = new System.Windows.Forms.Label();
            this.picbQuestion = new System.Windows.Forms.PictureBox();
            this.picbClose = new System.Windows.Forms.PictureBox();
            this.picbMini = new System.Windows.Forms.PictureBox();
            this.picbLogo = new System.Windows.Forms.PictureBox();
            this.picbUninstall = new System.Windows.Forms.PictureBox();
            this.picbLeftArrow = new System.Windows.Forms.PictureBox();
            this.picbQQGroup = new System.Windows.Forms.PictureBox();
            this.picbGift = new System.Windows.Forms.PictureBox();
            this.picbStart = new System.Windows.Forms.PictureBox();
            this.picbGame = new System.Windows.Forms.PictureBox();
            this.picbSolution = new System.Windows.Forms.PictureBox();
            this.panelUnactive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbActive)).BeginInit();
            this.panelActived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbActiveNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbUninstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbLeftArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbQQGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbGift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbGame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbSolution)).BeginInit();
            this.SuspendLayout();

            this.lblJoinUs.AutoSize = true;
            this.lblJoinUs.BackColor = System.Drawing.Color.Transparent;
            this.lblJoinUs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblJoinUs.Font = new System.Drawing.Font("黑体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJoinUs.ForeColor = System.Drawing.Color.White;
            this.lblJoinUs.Location = new System.Drawing.Point(664, 512);
            this.lblJoinUs.Name = "lblJoinUs";
            this.lblJoinUs.Size = new System.Drawing.Size(206, 18);
            this.lblJoinUs.TabIndex = 8;
            this.lblJoinUs.Text = "加入我们，了解更多咨询";
            this.lblJoinUs.Click += new System.EventHandler(lblJoinUs_Click);

            this.panelUnactive.BackColor = System.Drawing.Color.Transparent;
            this.panelUnactive.Controls.Add(this.panel1);
            this.panelUnactive.Controls.Add(this.pictureBox2);
            this.panelUnactive.Controls.Add(this.ctrlActiveCodeSwitch);
            this.panelUnactive.Controls.Add(this.label1);
            this.panelUnactive.Controls.Add(this.lblUnActive);
            this.panelUnactive.Controls.Add(this.picbActive);
            this.panelUnactive.Location = new System.Drawing.Point(182, 551);
            this.panelUnactive.Name = "panelUnactive";
            this.panelUnactive.Size = new System.Drawing.Size(699, 83);
            this.panelUnactive.TabIndex = 9;

            this.panel1.BackColor = System.Drawing.Color.Yellow;
            this.panel1.Location = new System.Drawing.Point(4, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 1);
            this.panel1.TabIndex = 6;

            this.pictureBox2.BackgroundImage = global::galrovo.Properties.Resources.right_arrow_btn;
            this.pictureBox2.Location = new System.Drawing.Point(318, 41);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(22, 22);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;

            this.ctrlActiveCodeSwitch.BackColor = System.Drawing.Color.Transparent;
            this.ctrlActiveCodeSwitch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrlActiveCodeSwitch.BackgroundImage")));
            this.ctrlActiveCodeSwitch.Location = new System.Drawing.Point(399, 8);
            this.ctrlActiveCodeSwitch.Name = "ctrlActiveCodeSwitch";
            this.ctrlActiveCodeSwitch.Size = new System.Drawing.Size(134, 66);
            this.ctrlActiveCodeSwitch.TabIndex = 5;

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(1, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(319, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "如何购买激活码？VIP版免密激活！";
            this.label1.Click += new System.EventHandler(label1_Click);

            this.lblUnActive.AutoSize = true;
            this.lblUnActive.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnActive.ForeColor = System.Drawing.Color.White;
            this.lblUnActive.Location = new System.Drawing.Point(1, 11);
            this.lblUnActive.Name = "lblUnActive";
            this.lblUnActive.Size = new System.Drawing.Size(409, 19);
            this.lblUnActive.TabIndex = 3;
            this.lblUnActive.Text = "检测到游戏未激活无法进入，请购买激活码！";

            this.picbActive.BackgroundImage = global::galrovo.Properties.Resources.active_btn;
            this.picbActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbActive.Location = new System.Drawing.Point(554, 7);
            this.picbActive.Name = "picbActive";
            this.picbActive.Size = new System.Drawing.Size(134, 68);
            this.picbActive.TabIndex = 0;
            this.picbActive.TabStop = false;
            this.picbActive.Click += new System.EventHandler(this.btnActive_Click);

            this.lblAllGame.BackColor = System.Drawing.Color.Transparent;
            this.lblAllGame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAllGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAllGame.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAllGame.ForeColor = System.Drawing.Color.Black;
            this.lblAllGame.Image = global::galrovo.Properties.Resources.view_all_games;
            this.lblAllGame.Location = new System.Drawing.Point(24, 271);
            this.lblAllGame.Name = "lblAllGame";
            this.lblAllGame.Size = new System.Drawing.Size(27, 130);
            this.lblAllGame.TabIndex = 11;
            this.lblAllGame.Click += new System.EventHandler(lblAllGame_Click);

            this.lblQuestion.AutoSize = true;
            this.lblQuestion.BackColor = System.Drawing.Color.Transparent;
            this.lblQuestion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQuestion.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuestion.ForeColor = System.Drawing.Color.White;
            this.lblQuestion.Location = new System.Drawing.Point(698, 47);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(89, 19);
            this.lblQuestion.TabIndex = 17;
            this.lblQuestion.Text = "功能介绍";
            this.lblQuestion.Click += new System.EventHandler(lblQuestion_Click);

            this.lblReadme.AutoSize = true;
            this.lblReadme.BackColor = System.Drawing.Color.Transparent;
            this.lblReadme.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReadme.Font = new System.Drawing.Font("黑体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReadme.ForeColor = System.Drawing.Color.White;
            this.lblReadme.Location = new System.Drawing.Point(122, 513);
            this.lblReadme.Name = "lblReadme";
            this.lblReadme.Size = new System.Drawing.Size(161, 18);
            this.lblReadme.TabIndex = 18;
            this.lblReadme.Text = "必看说明/中文设置";
            this.lblReadme.Click += new System.EventHandler(lblReadme_Click);

            this.panelActived.BackColor = System.Drawing.Color.Transparent;
            this.panelActived.Controls.Add(this.picbLogoSmall);
            this.panelActived.Controls.Add(this.picbActiveNotice);
            this.panelActived.Location = new System.Drawing.Point(31, 566);
            this.panelActived.Name = "panelActived";
            this.panelActived.Size = new System.Drawing.Size(699, 83);
            this.panelActived.TabIndex = 19;

            this.picbLogoSmall.BackgroundImage = global::galrovo.Properties.Resources.ixleza_small;
            this.picbLogoSmall.Location = new System.Drawing.Point(17, 9);
            this.picbLogoSmall.Name = "picbLogoSmall";
            this.picbLogoSmall.Size = new System.Drawing.Size(193, 59);
            this.picbLogoSmall.TabIndex = 0;
            this.picbLogoSmall.TabStop = false;

            this.picbActiveNotice.BackgroundImage = global::galrovo.Properties.Resources.actived_notice;
            this.picbActiveNotice.Location = new System.Drawing.Point(190, -7);
            this.picbActiveNotice.Name = "picbActiveNotice";
            this.picbActiveNotice.Size = new System.Drawing.Size(517, 84);
            this.picbActiveNotice.TabIndex = 1;
            this.picbActiveNotice.TabStop = false;

            this.timerGameUsed.Enabled = true;
            this.timerGameUsed.Interval = 10000;
            this.timerGameUsed.Tick += new System.EventHandler(this.timerGameUsed_Tick);

            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(124, 537);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(155, 1);
            this.panel2.TabIndex = 22;

            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(634, 537);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(235, 1);
            this.panel3.TabIndex = 23;

            this.lblBuyVipBtn.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyVipBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBuyVipBtn.Image = global::galrovo.Properties.Resources.buy_vip_btn;
            this.lblBuyVipBtn.Location = new System.Drawing.Point(519, 401);
            this.lblBuyVipBtn.Name = "lblBuyVipBtn";
            this.lblBuyVipBtn.Size = new System.Drawing.Size(302, 73);
            this.lblBuyVipBtn.TabIndex = 21;
            this.lblBuyVipBtn.Click += new System.EventHandler(this.lblBuyVipBtn_Click);

            this.picbQuestion.BackColor = System.Drawing.Color.Transparent;
            this.picbQuestion.BackgroundImage = global::galrovo.Properties.Resources.question_btn;
            this.picbQuestion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbQuestion.Location = new System.Drawing.Point(677, 46);
            this.picbQuestion.Name = "picbQuestion";
            this.picbQuestion.Size = new System.Drawing.Size(22, 22);
            this.picbQuestion.TabIndex = 16;
            this.picbQuestion.TabStop = false;

            this.picbClose.BackColor = System.Drawing.Color.Transparent;
            this.picbClose.BackgroundImage = global::galrovo.Properties.Resources.close_btn;
            this.picbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbClose.Location = new System.Drawing.Point(857, 41);
            this.picbClose.Name = "picbClose";
            this.picbClose.Size = new System.Drawing.Size(24, 24);
            this.picbClose.TabIndex = 15;
            this.picbClose.TabStop = false;
            this.picbClose.Click += new System.EventHandler(this.picbClose_Click);

            this.picbMini.BackColor = System.Drawing.Color.Transparent;
            this.picbMini.BackgroundImage = global::galrovo.Properties.Resources.mini_btn;
            this.picbMini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbMini.Location = new System.Drawing.Point(827, 41);
            this.picbMini.Name = "picbMini";
            this.picbMini.Size = new System.Drawing.Size(24, 24);
            this.picbMini.TabIndex = 14;
            this.picbMini.TabStop = false;
            this.picbMini.Click += new System.EventHandler(picbMini_Click);

            this.picbLogo.BackColor = System.Drawing.Color.Transparent;
            this.picbLogo.BackgroundImage = global::galrovo.Properties.Resources.MelsaLioGame1;
            this.picbLogo.Location = new System.Drawing.Point(549, 106);
            this.picbLogo.Name = "picbLogo";
            this.picbLogo.Size = new System.Drawing.Size(231, 75);
            this.picbLogo.TabIndex = 13;
            this.picbLogo.TabStop = false;

            this.picbUninstall.BackColor = System.Drawing.Color.Transparent;
            this.picbUninstall.BackgroundImage = global::galrovo.Properties.Resources.uninstall_btn;
            this.picbUninstall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbUninstall.Location = new System.Drawing.Point(736, 574);
            this.picbUninstall.Name = "picbUninstall";
            this.picbUninstall.Size = new System.Drawing.Size(134, 68);
            this.picbUninstall.TabIndex = 12;
            this.picbUninstall.TabStop = false;
            this.picbUninstall.Click += new System.EventHandler(picbUninstall_Click);

            this.picbLeftArrow.BackColor = System.Drawing.Color.Transparent;
            this.picbLeftArrow.BackgroundImage = global::galrovo.Properties.Resources.left_arrow_btn;
            this.picbLeftArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbLeftArrow.Location = new System.Drawing.Point(31, 253);
            this.picbLeftArrow.Name = "picbLeftArrow";
            this.picbLeftArrow.Size = new System.Drawing.Size(12, 13);
            this.picbLeftArrow.TabIndex = 10;
            this.picbLeftArrow.TabStop = false;

            this.picbQQGroup.BackColor = System.Drawing.Color.Transparent;
            this.picbQQGroup.BackgroundImage = global::galrovo.Properties.Resources.qq_group_icon;
            this.picbQQGroup.Location = new System.Drawing.Point(634, 504);
            this.picbQQGroup.Name = "picbQQGroup";
            this.picbQQGroup.Size = new System.Drawing.Size(28, 28);
            this.picbQQGroup.TabIndex = 7;
            this.picbQQGroup.TabStop = false;

            this.picbGift.BackColor = System.Drawing.Color.Transparent;
            this.picbGift.BackgroundImage = global::galrovo.Properties.Resources.gift_btn;
            this.picbGift.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbGift.Location = new System.Drawing.Point(519, 302);
            this.picbGift.Name = "picbGift";
            this.picbGift.Size = new System.Drawing.Size(302, 64);
            this.picbGift.TabIndex = 5;
            this.picbGift.TabStop = false;
            this.picbGift.Click += new System.EventHandler(this.picbGift_Click);

            this.picbStart.BackColor = System.Drawing.Color.Transparent;
            this.picbStart.BackgroundImage = global::galrovo.Properties.Resources.strat_btn_disable;
            this.picbStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbStart.Location = new System.Drawing.Point(519, 205);
            this.picbStart.Name = "picbStart";
            this.picbStart.Size = new System.Drawing.Size(302, 64);
            this.picbStart.TabIndex = 4;
            this.picbStart.TabStop = false;
            this.picbStart.Click += new System.EventHandler(this.button1_Click);

            this.picbGame.BackColor = System.Drawing.Color.Transparent;
            this.picbGame.Location = new System.Drawing.Point(57, 37);
            this.picbGame.Name = "picbGame";
            this.picbGame.Size = new System.Drawing.Size(435, 435);
            this.picbGame.TabIndex = 3;
            this.picbGame.TabStop = false;

            this.picbSolution.BackColor = System.Drawing.Color.Transparent;
            this.picbSolution.BackgroundImage = global::galrovo.Properties.Resources.solution;
            this.picbSolution.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbSolution.Location = new System.Drawing.Point(331, 494);
            this.picbSolution.Name = "picbSolution";
            this.picbSolution.Size = new System.Drawing.Size(240, 52);
            this.picbSolution.TabIndex = 24;
            this.picbSolution.TabStop = false;
            this.picbSolution.Click += new System.EventHandler(this.picbSolution_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::galrovo.Properties.Resources.background1;
            this.ClientSize = new System.Drawing.Size(905, 661);
            this.Controls.Add(this.picbSolution);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblBuyVipBtn);
            this.Controls.Add(this.panelActived);
            this.Controls.Add(this.lblReadme);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.picbQuestion);
            this.Controls.Add(this.picbClose);
            this.Controls.Add(this.picbMini);
            this.Controls.Add(this.picbLogo);
            this.Controls.Add(this.picbUninstall);
            this.Controls.Add(this.lblAllGame);
            this.Controls.Add(this.picbLeftArrow);
            this.Controls.Add(this.panelUnactive);
            this.Controls.Add(this.lblJoinUs);
            this.Controls.Add(this.picbQQGroup);
            this.Controls.Add(this.picbGift);
            this.Controls.Add(this.picbStart);
            this.Controls.Add(this.picbGame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海森游戏";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.panelUnactive.ResumeLayout(false);
            this.panelUnactive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbActive)).EndInit();
            this.panelActived.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbActiveNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbUninstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbLeftArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbQQGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbGift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbGame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbSolution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PictureBox picbGame;
        private PictureBox picbStart;
        private PictureBox picbGift;
        private PictureBox picbQQGroup;
        private Label lblJoinUs;
        private Panel panelUnactive;
        private PictureBox picbActive;
        private PictureBox pictureBox2;
        private Label label1;
        private Label lblUnActive;
        private PictureBox picbLeftArrow;
        private Label lblAllGame;
        private PictureBox picbUninstall;
        private PictureBox picbLogo;
        private PictureBox picbMini;
        private PictureBox picbClose;
        private PictureBox picbQuestion;
        private Label lblQuestion;
        private Label lblReadme;
        private Panel panelActived;
        private PictureBox picbLogoSmall;
        private PictureBox picbActiveNotice;
        private galrovo.ctrl.ActiveCodeSwitchCtrl ctrlActiveCodeSwitch;
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        private Timer timerGameUsed;
        private Label lblBuyVipBtn;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private PictureBox picbSolution;
    }
}
