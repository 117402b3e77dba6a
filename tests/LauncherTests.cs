/*
 * Checks the launcher's forms and helpers against the server: VIP login, the main form's game
 * display, code checks, the heartbeat and deactivation. It also checks starting the game and the
 * browser through small recording scripts, and FormUtils.BmpRgn. xUnit builds a new instance for
 * each test, so the constructor resets the shared GameUtils fields and the ini to game 1 before
 * every test. Dispose removes the ini and the picture cache afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dalravia;
using dratenix;
using galrovo;
using Newtonsoft.Json.Linq;
using Xunit;

public class LauncherTests : IDisposable
{
    public LauncherTests()
    {
        // Writing the ini also points BaseConfig.apiHost at the server, which the game and config
        // lookups below need.
        Stub.writeIni("config", "id", "1");
        GameUtils.game = GameService.getGame("1");
        GameUtils.gameConfig = GameConfigService.get("gameConfig");
        GameUtils.isActive = false;
        GameUtils.activeType = 0;
        GameUtils.user = null;
    }

    public void Dispose()
    {
        Stub.removeAppFiles("solravia.ini", "cache");
    }

    /// <summary>
    /// Fills the fields without showing the form; the test then calls the click handler directly.
    /// </summary>
    private static LoginForm login(string username, string password)
    {
        LoginForm form = new LoginForm();
        Stub.field<TextBox>(form, "txtUsername").Text = username;
        Stub.field<TextBox>(form, "txtPassword").Text = password;
        return form;
    }

    [Fact]
    public void VipLoginSavesAPaidUserAndAnswersYes()
    {
        // Marks the user paid on the server so the paid check after login passes.
        Stub.user("vip03", true);
        LoginForm form = login("vip03", "123456");
        // A successful login shows no message box at all.
        Assert.Empty(Stub.answering(DialogResult.OK, () => Stub.click(form, "btnLogin_Click")));
        Assert.Equal(DialogResult.Yes, form.DialogResult);
        Assert.Equal("vip03", GameUtils.user["username"].ToString());
        Assert.Equal("vip03", InIHelper.ReadConfig<string>(Stub.appFile("solravia.ini"), "user", "username"));
        Assert.Equal("123456", InIHelper.ReadConfig<string>(Stub.appFile("solravia.ini"), "user", "password"));
    }

    [Fact]
    public void VipLoginRefusesEmptyWrongAndUnpaid()
    {
        // Each case is a username, a password and its one expected message: empty fields, a wrong
        // password, and a right password for an unpaid user.
        foreach (string[] attempt in new[] { new[] { "", "", "请输入用户名和密码" }, new[] { "vip02", "bad", "登录失败，请检查用户名和密码" }, new[] { "vip02", "123456", "VIP会员未开通或已过期，请续费" } })
        {
            LoginForm form = login(attempt[0], attempt[1]);
            Assert.Equal(new[] { attempt[2] }, Stub.answering(DialogResult.OK, () => Stub.click(form, "btnLogin_Click")));
            Assert.NotEqual(DialogResult.Yes, form.DialogResult);
        }
        // No failed attempt stores a user in memory or in the ini.
        Assert.Null(GameUtils.user);
        Assert.Null(InIHelper.ReadConfig<string>(Stub.appFile("solravia.ini"), "user", "username"));
    }

    [Fact]
    public void MainFormShowsTheGameAndItsCachedPicture()
    {
        MainForm form = new MainForm();
        try
        {
            form.Show();
            Assert.Equal(GameUtils.game["name"].ToString(), form.Text);
            // The cached file is named by the MD5 of the full picture URL, under cache/game/head
            // with a .png ending.
            string picture = BaseConfig.apiHost + GameUtils.game["headUrl"];
            Assert.True(File.Exists(Stub.appFile("cache/game/head/" + MD5Utils.Md5(picture) + ".png")));
            // 435 is the width of the server's head picture, so the form shows the cached
            // download.
            Assert.Equal(435, Stub.field<PictureBox>(form, "picbGame").BackgroundImage.Width);
            // The constructor left the program inactive, so the activated panel stays hidden.
            Assert.False(Stub.field<Panel>(form, "panelActived").Visible);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void CodesAreCheckedBeforeTheLicenceServerRefusesThem()
    {
        MainForm form = new MainForm();
        try
        {
            TextBox code = Stub.field<galrovo.ctrl.ActiveCodeSwitchCtrl>(form, "ctrlActiveCodeSwitch").txtActiveCode;
            // A blank code fails the empty check and "abc" fails the 32-character length check; 32
            // 'a's pass both local checks and are refused only by the server.
            foreach (string[] attempt in new[] { new[] { " ", "请输入激活码" }, new[] { "abc", "激活码应为32位字符串，请确认" }, new[] { new string('a', 32), "激活码无效或已被使用" } })
            {
                code.Text = attempt[0];
                Assert.Equal(new[] { attempt[1] }, Stub.answering(DialogResult.OK, () => Stub.click(form, "btnActive_Click")));
            }
            Assert.False(GameUtils.isActive);
            // While inactive, both handlers refuse with a single message and change nothing.
            Assert.Equal(new[] { "游戏未激活，请先进行激活或购买VIP" }, Stub.answering(DialogResult.OK, () => Stub.click(form, "button1_Click")));
            Assert.Equal(new[] { "游戏未激活，无需注销" }, Stub.answering(DialogResult.OK, () => Stub.click(form, "picbUninstall_Click")));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ActiveVipReachesTheHeartbeatAndDeactivationClearsTheLogin()
    {
        // Builds an active VIP session directly, with a paid server user and a stored login,
        // without going through a form.
        Stub.user("vip04", true);
        Stub.writeIni("config", "id", "1", "user", "username", "vip04", "user", "password", "123456");
        GameUtils.user = UserService.login("vip04", "123456");
        GameUtils.isActive = true;
        GameUtils.activeType = 1;
        MainForm form = new MainForm();
        try
        {
            form.Show();
            Assert.True(Stub.field<Panel>(form, "panelActived").Visible);
            // One timer tick is enough to set the server's used flag to 1.
            Stub.click(form, "timerGameUsed_Tick");
            Assert.Equal("1", Stub.user("vip04", false)["used"].ToString());

            // Answering Yes accepts the confirmation; deactivation then resets used to 0 and
            // deletes both stored login keys.
            Assert.Equal(new[] { "注销后将取消激活状态，确定要继续吗？", "游戏注销成功" }, Stub.answering(DialogResult.Yes, () => Stub.click(form, "picbUninstall_Click")));
            Assert.False(GameUtils.isActive);
            Assert.Equal("0", Stub.user("vip04", false)["used"].ToString());
            Assert.Null(InIHelper.ReadConfig<string>(Stub.appFile("solravia.ini"), "user", "username"));
            Assert.Null(InIHelper.ReadConfig<string>(Stub.appFile("solravia.ini"), "user", "password"));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void StartGameRunsTheGameInItsFolder()
    {
        string record = Stub.recordingProgram("testgame.exe");
        // A relative exePath resolves against the program folder, where the recording script sits.
        GameUtils.game["exePath"] = "testgame.exe";
        try
        {
            GameProcess.start();
            // The script recorded the program folder as its working folder and nothing after the
            // bar, so the game gets no arguments.
            Assert.Equal(Application.StartupPath + "|", Stub.recorded(record));
        }
        finally
        {
            Stub.removeAppFiles("testgame.exe");
        }
    }

    [Fact]
    public void ViewAllGamesStartsTheBrowserWithTheState()
    {
        string record = Stub.recordingProgram("dratenix.exe");
        GameUtils.isActive = true;
        GameUtils.activeType = 2;
        MainForm form = new MainForm();
        try
        {
            // The browser receives isActive and activeType as its two arguments.
            Stub.click(form, "lblAllGame_Click");
            Assert.EndsWith("|True 2", Stub.recorded(record));
        }
        finally
        {
            form.Close();
            Stub.removeAppFiles("dratenix.exe");
        }
    }

    [Fact]
    public void BmpRgnLeavesTheGivenColourOut()
    {
        // Red falls on all of column 1 and on pixel (3,1); BmpRgn must leave exactly those out of
        // the region.
        Bitmap bitmap = new Bitmap(4, 2);
        for (int x = 0; x < 4; x++)
            for (int y = 0; y < 2; y++)
                bitmap.SetPixel(x, y, x == 1 || (x == 3 && y == 1) ? Color.Red : Color.Blue);
        Region region = FormUtils.BmpRgn(bitmap, Color.Red);
        Assert.True(region.IsVisible(0, 0));
        Assert.False(region.IsVisible(1, 0));
        Assert.True(region.IsVisible(2, 1));
        Assert.True(region.IsVisible(3, 0));
        Assert.False(region.IsVisible(3, 1));
    }
}
