using System.Windows.Forms;
using pcmp.Forms;
using pcmp.Setting;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormMainTests
    {
        [Fact]
        public void FormMainOpensWithItsPanesAndCloses()
        {
            TestConfig.Reset();
            FormMain form = new FormMain();
            form.Show();
            TestConfig.DoEvents();

            WeifenLuo.WinFormsUI.Docking.DockPanel dock = TestConfig.GetField<WeifenLuo.WinFormsUI.Docking.DockPanel>(form, "dockPanel1");
            Assert.Equal(5, dock.Contents.Count);
            FormChannelList list = TestConfig.GetField<FormChannelList>(form, "formChannelList");
            Assert.Same(list, list.Pane.ActiveContent);
            Assert.Equal(4, list.Pane.Contents.Count);
            Assert.Equal(WeifenLuo.WinFormsUI.Docking.DockState.DockBottom,
                TestConfig.GetField<FormChannelInfo>(form, "formChannelInfo").DockState);

            form.Close();
            TestConfig.DoEvents();
            Assert.True(System.IO.File.Exists(TestConfig.ConfigPath("Application.xml")));
        }
    }
}
