using System.IO;
using System.Windows.Forms;
using Xunit;

namespace pcmp.Tests
{
    public class MigemoTests
    {
        [Fact]
        public void RomajiFindsKanji()
        {
            Assert.True(KaoriYa.Migemo.Migemo.Available());
            KaoriYa.Migemo.Migemo migemo = new KaoriYa.Migemo.Migemo(Path.Combine(Application.StartupPath, "dict\\migemo-dict"));
            Assert.True(migemo.IsEnable());
            Assert.Matches(migemo.GetRegex("toukyou"), "東京ライブ");
            migemo.Dispose();
        }
    }
}
