using System.Reflection;
using dalravia;
using Xunit;

public class VipLauncherTests
{
    [Fact]
    public void AStoredPaidLoginStartsTheBrowserActive()
    {
        Stub.user("vip03", true);
        Stub.writeIni("config", "activeType", "1", "user", "username", "vip03", "user", "password", "123456");
        string record = Stub.recordingProgram("dratenix.exe");
        // No update check: its host can't be reached here.
        MachineUtil.isAutoUpdate = false;
        try
        {
            Assembly.Load("hsgame_vip_download").EntryPoint.Invoke(null, new object[0]);
            Assert.EndsWith("|True 1 False", Stub.recorded(record));
        }
        finally
        {
            MachineUtil.isAutoUpdate = true;
            Stub.removeAppFiles("dratenix.exe", "solravia.ini");
        }
    }
}
