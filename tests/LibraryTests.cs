/*
 * Calls the services and utilities directly. The game, config, user and code services run against
 * the server at Stub.url, which the constructor sets before each test. The tests cover paging and
 * game changes, how each service answers when the server is down, the update check and file
 * download with its cache. They also cover ini editing, image scaling, the HTML wrapper, icon
 * replacement through shell scripts and the download contract's JSON. Several tests read or change
 * server state that other test classes also use.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using dalravia;
using GALVIFEN.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

public class LibraryTests
{
    public LibraryTests()
    {
        BaseConfig.apiHost = Stub.url;
    }

    [Fact]
    public void GameServiceQueriesPagesAndGetsGames()
    {
        JArray all = GameService.queryAll();
        // More than 50 games means queryAll has to gather several pages.
        Assert.True(all.Count > 50);
        JArray sale = GameService.queryAllSale();
        Assert.NotEmpty(sale);
        Assert.True(sale.Count < all.Count);
        Assert.All(sale, g => Assert.Equal("1", g["sale"].ToString()));

        // With N games in total, page 2 of size 50 holds the last N − 50 records, which presumes N
        // is at most 100.
        JObject page = GameService.queryPage(2, 50);
        Assert.Equal(all.Count, (int)page["total"]);
        Assert.Equal(all.Count - 50, ((JArray)page["records"]).Count);
        // With no page or size given, the server returns 10 records.
        Assert.Equal(10, ((JArray)GameService.queryPage(null, null)["records"]).Count);

        Assert.Equal(all[0]["name"].ToString(), GameService.getGame(all[0]["id"].ToString())["name"].ToString());
        Assert.Null(GameService.getGame("99999"));
    }

    [Fact]
    public void GameServiceSavesUpdatesAndDeletesGamesAndImages()
    {
        // Saving without an id creates the game and returns it with one; saving again with that id
        // updates it.
        JObject saved = GameService.saveOrUpdateGame(new JObject { ["name"] = "新游戏", ["sale"] = 0 });
        string id = saved["id"].ToString();
        saved["name"] = "改名游戏";
        Assert.Equal("改名游戏", GameService.saveOrUpdateGame(saved)["name"].ToString());
        Assert.Equal("改名游戏", GameService.getGame(id)["name"].ToString());

        JObject image = GameService.addGameDetailImage(id, "/upload/game/detail/1.png", 2);
        Assert.Equal(2, (int)image["order"]);
        Assert.True(GameService.deleteGameDetailImageById(image["id"].ToString()));
        // Deleting twice gives true and then false, so the result reports whether something was
        // removed.
        Assert.False(GameService.deleteGameDetailImageById(image["id"].ToString()));

        Assert.True(GameService.deleteGame(id));
        Assert.Null(GameService.getGame(id));
        Assert.False(GameService.deleteGame(id));
    }

    [Fact]
    public void ServicesAnswerEmptyOrRefuseWhenTheServerIsDown()
    {
        // Port 1 has no listener: queries come back empty and lookups null.
        BaseConfig.apiHost = "http://localhost:1";
        Assert.Empty(GameService.queryAll());
        Assert.Empty(GameService.queryPage(1, 10));
        Assert.Null(GameService.getGame("1"));
        Assert.Null(GameService.saveOrUpdateGame(new JObject { ["name"] = "x" }));
        Assert.Null(GameConfigService.get("gameConfig"));
        Assert.Null(UserService.login("vip01", "123456"));
        // These three return a non-null message instead of null, so callers must read non-null as
        // a refusal.
        Assert.NotNull(UserService.checkUser("1", "vip01"));
        Assert.NotNull(ActiveCodeService.active("1", new string('a', 32)));
        Assert.NotNull(ActiveCodeService.checkActiveCode("1", new string('a', 32)));
    }

    [Fact]
    public void UsersLogInButStayUnpaidAndCodesAreRefused()
    {
        Assert.Null(UserService.login("vip01", "wrong"));
        JObject user = UserService.login("vip01", "123456");
        Assert.Equal("vip01", user["username"].ToString());
        // Login succeeds, but the paid check returns a message for this unpaid user.
        Assert.Equal("VIP会员未开通或已过期，请续费", UserService.checkUser(user["id"].ToString(), "vip01"));
        Assert.True(UserService.updateUsed(user["id"].ToString(), "vip01", 1));
        // Passing false only reads the user's state on the server.
        Assert.Equal("1", Stub.user("vip01", false)["used"].ToString());

        Assert.Equal("激活码无效或已被使用", ActiveCodeService.active("1", new string('a', 32)));
        Assert.NotNull(ActiveCodeService.checkActiveCode("1", new string('a', 32)));
        Assert.Equal("http://shop.example/vip", GameConfigService.get("gameConfig")["buyVipUrl"].ToString());
    }

    [Fact]
    public void UpdateCheckComparesTheServersVersionWithTheLocalOne()
    {
        Stub.removeAppFiles("version.json");
        // Without version.json the local version counts as 0.
        Assert.Equal(0, VersionHelper.GetCurrentVersion());
        // The URL holds {0} where the port goes; the server offers a newer, optional version, and
        // its description lands in MachineUtil.lastUpdateDesc.
        Assert.True(VersionHelper.HasNewVersion(Stub.url.Replace("8090", "{0}") + "/upload/autoupdate/client/", 8090));
        Assert.False(VersionHelper.IsMust);
        Assert.Equal("示例更新说明", MachineUtil.lastUpdateDesc);
        // An unreachable host throws instead of returning false.
        Assert.ThrowsAny<Exception>(() => VersionHelper.HasNewVersion("http://localhost:{0}/upload/autoupdate/client/", 1));
    }

    [Fact]
    public void SyncDownloadFetchesKeepsAndGivesUp()
    {
        string path = Path.Combine(Stub.tempDir(), "head", "1.png");
        // A successful download returns the path it was saved to.
        Assert.Equal(path, HttpServer.SyncDownload(Stub.url + "/upload/game/head/1.png", path));
        Assert.Equal(435, Image.FromFile(path).Width);
        // A kept file is not fetched again, even from a server that is down.
        Assert.Equal(path, HttpServer.SyncDownload("http://localhost:1/upload/game/head/1.png", path));

        string missing = Path.Combine(Path.GetDirectoryName(path), "2.png");
        // A failed fetch returns null and leaves no file behind.
        Assert.Null(HttpServer.SyncDownload("http://localhost:1/upload/game/head/2.png", missing));
        Assert.False(File.Exists(missing));
        // A file the server lacks is also null.
        Assert.Null(HttpServer.SyncDownload(Stub.url + "/upload/none.png", missing));
    }

    [Fact]
    public void IniFileKeepsOtherSectionsAndKeys()
    {
        string ini = Path.Combine(Stub.tempDir(), "solravia.ini");
        // Rewriting config/id later must change it in place and keep the other keys.
        InIHelper.WriteConfig(ini, "config", "id", "3");
        InIHelper.WriteConfig(ini, "user", "username", "vip01");
        InIHelper.WriteConfig(ini, "config", "activeType", "2");
        InIHelper.WriteConfig(ini, "config", "id", "4");
        Assert.Equal(4, InIHelper.ReadConfig<int>(ini, "config", "id"));
        // Section names match without regard to case.
        Assert.Equal(2, InIHelper.ReadConfig<int>(ini, "CONFIG", "activeType"));
        Assert.Equal("vip01", InIHelper.ReadConfig<string>(ini, "user", "username"));
        Assert.Null(InIHelper.ReadConfig<string>(ini, "user", "password"));
        // Sections keep the order of their first write, and a rewritten key stays where it was.
        Assert.Equal(new[] { "[config]", "id=4", "activeType=2", "[user]", "username=vip01" }, File.ReadAllLines(ini));
        // Reading a file that does not exist gives null.
        Assert.Null(new IniFile(ini + ".none").ReadContentValue("config", "id"));
    }

    [Fact]
    public void ImagesAreScaledMarkedAndEncoded()
    {
        // 2000×1000 into 800×600 scales by min(0.4, 0.6) = 0.4 to give 800×400; 300×200 already
        // fits and is left alone; 1000×2000 scales by 0.3 to give 300×600.
        Assert.Equal(new Size(800, 400), ImageUtils.imgCompress(new Bitmap(2000, 1000), new Size(800, 600)).Size);
        Assert.Equal(new Size(300, 200), ImageUtils.imgCompress(new Bitmap(300, 200), new Size(800, 600)).Size);
        Assert.Equal(new Size(300, 600), ImageUtils.imgCompress(new Bitmap(1000, 2000), new Size(800, 600)).Size);

        Bitmap marked = (Bitmap)ImageUtils.addStringMark(new Bitmap(100, 400), "水印");
        Assert.Equal(new Size(100, 400), marked.Size);

        // A base64 round trip keeps the image size.
        Image back = ImageUtils.convertBase64String2Image(ImageUtils.convertImage2Base64String(new Bitmap(30, 20)));
        Assert.Equal(new Size(30, 20), back.Size);
    }

    [Fact]
    public void HtmlIsWrappedIntoAPageWithResizeAll()
    {
        string html = HtmlUtils.getHtml("<p>说明</p>");
        Assert.Contains(".img-wrap {display: inline-block;}", html);
        Assert.Contains("function resizeAll()", html);
        Assert.EndsWith("<body><p>说明</p></body></html>", html);
        Assert.EndsWith("<body></body></html>", HtmlUtils.getHtml(null));
    }

    [Fact]
    public void ReplaceIconUsesTheExtractedIconThroughTheShell()
    {
        // Shell scripts carry the .bat names that replaceIcon runs from the given folder.
        string hs = Stub.tempDir();
        // The extractor also writes more to standard error than a pipe holds.
        File.WriteAllText(Path.Combine(hs, "hs_extract.bat"), "#!/bin/sh\nhead -c 200000 /dev/zero >&2\nmkdir -p \"$(dirname \"$0\")/icons\" && cp \"$1\" \"$(dirname \"$0\")/icons/extracted.ico\"\n");
        // The replacer writes its third argument into the file named by its second, so the target
        // ends up holding the icon path it was given.
        File.WriteAllText(Path.Combine(hs, "hs_replace_icon.bat"), "#!/bin/sh\nprintf '%s' \"$3\" > \"$2\"\n");
        Process.Start("chmod", "+x " + hs + "/hs_extract.bat " + hs + "/hs_replace_icon.bat").WaitForExit();
        string source = Path.Combine(hs, "game.exe");
        File.WriteAllText(source, "exe");
        string target = Path.Combine(hs, "out.exe");

        // Runs on another task with a 10-second limit, so a call stuck on unread output fails the
        // test instead of hanging it.
        Task<bool> call = Task.Run(() => IconUtils.replaceIcon(hs, source, source, target));
        Assert.True(call.Wait(TimeSpan.FromSeconds(10)) && call.Result);
        Assert.EndsWith("icons/extracted.ico", File.ReadAllText(target).Replace('\\', '/'));
        // A stray quote after the first path makes the call return false.
        Assert.False(IconUtils.replaceIcon(hs, source + "\"", source, target));
    }

    [Fact]
    public void DownloadFileContractRoundTripsThroughJson()
    {
        // Only FileName is set, and it is the only member written.
        string json = JsonConvert.SerializeObject(new DownloadFileContract { FileName = "游戏.zip" });
        Assert.Equal("{\"FileName\":\"游戏.zip\"}", json);
        Assert.Equal("游戏.zip", JsonConvert.DeserializeObject<DownloadFileContract>(json).FileName);
    }
}
