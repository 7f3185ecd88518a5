/*
 * Checks that HostScript runs a Python file with objects added through AddGlobal as globals. The
 * script's change to YpSetting.IndexTxt ("abc" to "ABC") shows on the same .NET object afterwards.
 */
using System.IO;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests
{
    public class HostScriptTests
    {
        [Fact]
        public void AScriptReadsAndChangesItsGlobals()
        {
            string script = Path.GetTempFileName() + ".py";
            File.WriteAllText(script, "YpSetting.IndexTxt = YpSetting.IndexTxt.upper()\n");
            HostScript host = new HostScript();
            Assert.True(host.EnableScript);
            YpSetting yp = new YpSetting { IndexTxt = "abc" };
            host.AddGlobal("YpSetting", yp);
            host.ExecuteFile(script);
            File.Delete(script);
            Assert.Equal("ABC", yp.IndexTxt);
        }
    }
}
