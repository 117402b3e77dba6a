/*
 * Runs the VIP launcher's entry point in this process. A timer answers its login form, and the
 * test checks the arguments the launcher passes to dratenix.exe, which a recording script
 * captures. One test uses a login stored in the ini; the other logs in through the form and
 * expects the choice to be saved.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalravia;
using dratenix;
using galrovo;
using Xunit;

public class VipLauncherTests
{
    /// <summary>
    /// Runs the launcher's own Program, answering its VIP login as the given user, and returns
    /// the arguments that it started dratenix.exe with.
    /// </summary>
    private static string launch(string username)
    {
        // Put in place before launch, so the launcher finds this script where it expects
        // dratenix.exe.
        string record = Stub.recordingProgram("dratenix.exe");
        // No update check: its host can't be reached here.
        MachineUtil.isAutoUpdate = false;
        // Every 100 ms, fills any visible, unanswered login form with the username and clicks
        // login.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (LoginForm form in Application.OpenForms.OfType<LoginForm>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
            {
                Stub.field<TextBox>(form, "txtUsername").Text = username;
                Stub.field<TextBox>(form, "txtPassword").Text = "123456";
                Stub.click(form, "btnLogin_Click");
            }
        };
        timer.Start();
        try
        {
            // Blocks until the launcher's Main returns; the part after the bar in the record is
            // the argument list.
            Assembly.Load("hsgame_vip_download").EntryPoint.Invoke(null, new object[0]);
            return Stub.recorded(record).Split('|')[1];
        }
        finally
        {
            timer.Dispose();
            // Restored so that later tests still run the update check.
            MachineUtil.isAutoUpdate = true;
            Stub.removeAppFiles("dratenix.exe");
        }
    }

    [Fact]
    public void AStoredPaidLoginStartsTheBrowserActive()
    {
        Stub.user("vip03", true);
        Stub.writeIni("config", "activeType", "1", "user", "username", "vip03", "user", "password", "123456");
        try
        {
            // With a paid login already stored, no form needs answering, so null is passed as the
            // username.
            Assert.Equal("True 1 False", launch(null));
        }
        finally
        {
            Stub.removeAppFiles("solravia.ini");
        }
    }

    [Fact]
    public void APaidVipLoginIsKeptForTheNextStart()
    {
        Stub.user("vip03", true);
        // The ini holds only the server address, so the login form must appear.
        string ini = Stub.writeIni();
        GameUtils.isActive = false;
        try
        {
            Assert.Equal("True 1 False", launch("vip03"));
            // The form login is stored as VIP activation (type 1) for the next start.
            Assert.Equal(1, InIHelper.ReadConfig<int>(ini, "config", "activeType"));
        }
        finally
        {
            Stub.removeAppFiles("solravia.ini");
        }
    }
}
