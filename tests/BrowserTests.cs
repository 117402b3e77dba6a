/*
 * Drives the game browser's forms against the server at Stub.url. The splash form loads every game
 * page and the config, then rechecks the stored code or VIP login. The query form filters the list
 * and shows the activation label. A screen capture confirms that TestForm paints. The tests share
 * static GameUtils fields and the ini beside the program, so each one sets them before use.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using dalravia;
using dratenix;
using Newtonsoft.Json.Linq;
using Xunit;

public class BrowserTests
{
    [Fact]
    public void SplashLoadsEveryPageAndRefusesTheStoredCode()
    {
        // The ini asks for code activation (type 2) with a 32-character code that the server
        // refuses, so isActive, set true next, must end false.
        Stub.writeIni("config", "id", "1", "config", "activeType", "2", "config", "activeCode", new string('c', 32));
        GameUtils.isActive = true;
        try
        {
            new SflashForm(true, false).ShowDialog();
            // A one-record page carries the server's total, which must equal the count the splash
            // gathered across all pages.
            Assert.Equal((int)GameService.queryPage(1, 1)["total"], GameUtils.gameList.Count);
            Assert.Equal("http://shop.example/vip", GameUtils.gameConfig["buyVipUrl"].ToString());
            Assert.Equal(2, GameUtils.activeType);
            Assert.False(GameUtils.isActive);

            // A stored VIP login is checked and found unpaid.
            Stub.writeIni("config", "activeType", "1", "user", "username", "vip02", "user", "password", "123456");
            GameUtils.isActive = true;
            new SflashForm(true, false).ShowDialog();
            Assert.Equal(1, GameUtils.activeType);
            Assert.False(GameUtils.isActive);

            // With the server down, the splash says so and answers Abort.
            BaseConfig.apiHost = "http://localhost:1";
            DialogResult result = DialogResult.None;
            Assert.Equal(new[] { "获取游戏数据失败，请检查网络后重试" }, Stub.answering(DialogResult.OK, () => result = new SflashForm(true, false).ShowDialog()));
            Assert.Equal(DialogResult.Abort, result);
        }
        finally
        {
            Stub.removeAppFiles("solravia.ini");
        }
    }

    [Fact]
    public void QueryListsTheGamesWhoseNameHoldsThePart()
    {
        // Skips the splash and loads the list straight from the service, so the form has data to
        // show.
        BaseConfig.apiHost = Stub.url;
        GameUtils.gameList = GameService.queryAll();
        GameUtils.isActive = true;
        GameUtils.activeType = 1;
        GameQueryForm form = new GameQueryForm();
        form.Show();
        ListView games = Stub.field<ListView>(form, "lvGames");
        Assert.Equal(GameUtils.gameList.Count, games.Items.Count);
        Assert.Equal("激活状态：已激活（VIP会员）", Stub.field<Label>(form, "lblActiveState").Text);

        // The surrounding spaces are trimmed by btnQuery_Click; five names hold the keyword, and
        // all of them begin with the same longer title.
        Stub.field<TextBox>(form, "txtQuery").Text = " 龙之谷 ";
        Stub.click(form, "btnQuery_Click");
        Assert.Equal(5, games.Items.Count);
        Assert.All(games.Items.Cast<ListViewItem>(), item => Assert.StartsWith("龙之谷传说", item.SubItems[1].Text));

        Stub.field<TextBox>(form, "txtQuery").Text = "";
        Stub.click(form, "btnQuery_Click");
        Assert.Equal(GameUtils.gameList.Count, games.Items.Count);
        form.Close();
    }

    [Fact]
    public void TestFormShowsItsTextOnTheScreen()
    {
        TestForm form = new TestForm();
        form.Show();
        // Pumps messages for about a second so the form has painted before the capture.
        for (int i = 0; i < 20; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        Rectangle area = form.RectangleToScreen(form.ClientRectangle);
        // Only the top 60 rows of the client area are captured; the test passes if any pixel there
        // differs from the back colour.
        Bitmap shot = new Bitmap(area.Width, 60);
        Graphics.FromImage(shot).CopyFromScreen(area.Location, Point.Empty, shot.Size);
        form.Close();
        Assert.Contains(Enumerable.Range(0, shot.Width * 60), i => shot.GetPixel(i % shot.Width, i / shot.Width).ToArgb() != form.BackColor.ToArgb());
    }
}
