using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrayIris.Utilities.UI.Controls;
using pcmp.Forms;
using pcmp.Setting;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class FormMainTests
    {
        private static FormMain Open(params YpSetting[] yps)
        {
            if (yps.Length != 0) YpSetting.Save(yps);
            FormMain form = new FormMain();
            form.Show();
            TestConfig.DoEvents();
            return form;
        }

        /// <summary>
        /// 閉じて通知のタイマーを止める(プログラムでは終了とともに止まる)
        /// </summary>
        private static void Close(FormMain form)
        {
            form.Close();
            TestConfig.DoEvents();
            TestConfig.GetField<System.Threading.Timer>(form, "checkMessageQueueTimer")?.Dispose();
        }

        private static void Refresh(FormMain form)
        {
            ToolStripSplitButton button = TestConfig.GetField<ToolStripSplitButton>(form, "toolStripButtonRefrsh");
            button.PerformButtonClick();
            for (int i = 0; i < 300 && !button.Enabled; i++) TestConfig.DoEvents(1);
            Assert.True(button.Enabled);
        }

        private static string Status(FormMain form, string label)
        {
            return TestConfig.GetField<ToolStripStatusLabel>(form, label).Text;
        }

        private static string[] Rows(FormMain form)
        {
            FormChannelList list = TestConfig.GetField<FormChannelList>(form, "formChannelList");
            return TestConfig.GetField<ListView>(list, "listViewChannels").Items.Cast<ListViewItem>().Select(i => ((Channel)i.Tag).ChannelName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void FormMainOpensWithItsPanesAndRestoresTheLayout()
        {
            TestConfig.Reset();
            FormMain form = Open();
            DockPanel dock = TestConfig.GetField<DockPanel>(form, "dockPanel1");
            Assert.Equal(5, dock.Contents.Count);
            FormChannelList list = TestConfig.GetField<FormChannelList>(form, "formChannelList");
            Assert.Same(list, list.Pane.ActiveContent);
            Assert.Equal(4, list.Pane.Contents.Count);
            FormChannelInfo info = TestConfig.GetField<FormChannelInfo>(form, "formChannelInfo");
            Assert.Equal(DockState.DockBottom, info.DockState);
            // YPが無くても更新はまた押せる
            Refresh(form);

            info.DockState = DockState.DockRight;
            form.Size = new Size(700, 500);
            Close(form);
            ApplicationSetting app = ApplicationSetting.Load();
            app.Columns[0].Visible = false;
            app.Save();

            form = Open();
            Assert.Equal(DockState.DockRight, TestConfig.GetField<FormChannelInfo>(form, "formChannelInfo").DockState);
            Assert.Equal(new Size(700, 500), form.Size);
            // 非表示の列があっても、幅はその列の設定に保存する
            ListView view = TestConfig.GetField<ListView>(TestConfig.GetField<FormChannelList>(form, "formChannelList"), "listViewChannels");
            Assert.Equal(app.Columns[1].DisplayText, view.Columns[0].Text);
            view.Columns[0].Width = 123;
            Close(form);
            Assert.Equal(123, ApplicationSetting.Load().Columns[1].Width);
        }

        [Fact]
        public void RefreshShowsChannelsAndNextRefreshAnnouncesNewOnes()
        {
            TestConfig.Reset();
            using (IndexServer server = new IndexServer(Setting.YpSettingTests.Line("A", "1", 3) + Setting.YpSettingTests.Line("B", "2", 4)))
            {
                FormMain form = Open(new YpSetting { YpName = "YP", YpAddr = server.Url, Font = SystemFonts.DefaultFont });
                Refresh(form);
                Assert.Equal(new[] { "A", "B" }, Rows(form));
                Assert.Equal("2 ch. / 7 lis. / 4 rel.", Status(form, "toolStripStatusLabelStatus"));
                Assert.StartsWith("更新完了(", Status(form, "toolStripStatusLabel1"));

                // 60秒以内のHTTP更新は要求を送らない
                int requests = server.Requests;
                ToolStripMenuItem ypMenu = (ToolStripMenuItem)TestConfig.GetField<ToolStripMenuItem>(form, "menuItemYP").DropDownItems[2];
                ((ToolStripMenuItem)ypMenu.DropDownItems[0]).PerformClick();
                Assert.Equal(Color.Red, TestConfig.GetField<ToolStripStatusLabel>(form, "toolStripStatusLabel1").ForeColor);
                Assert.Equal(requests, server.Requests);
                // すべてのYPが60秒以内なら何も取得せず、更新はまた押せる
                Refresh(form);
                Assert.True(TestConfig.GetField<ToolStripMenuItem>(form, "menuItemYP").Enabled);
                Assert.Equal(new[] { "A", "B" }, Rows(form));
                Assert.Equal(requests, server.Requests);

                server.Text += Setting.YpSettingTests.Line("C", "3");
                Settings.YpSettings[0].LastHttpAccess = new DateTime(0);
                Refresh(form);
                TestConfig.DoEvents(100);
                Assert.Equal(new[] { "A", "B", "C" }, Rows(form));
                // 新着の通知は更新完了で再開したタイマーが取り出す
                Assert.Equal("C", Settings.YpSettings[0].Channels.Single(c => c.Diff == ChannelDiff.New).ChannelName);
                Assert.Empty(FormMain.MessageManager.Queue);

                // 取り消されたセッション終了の問い合わせがもう一度来ても、その後の更新でも落ちない
                for (int i = 0; i < 2; i++)
                    TestConfig.Raise(form, "WndProc", Message.Create(form.Handle, 0x0011, IntPtr.Zero, IntPtr.Zero));
                Settings.YpSettings[0].LastHttpAccess = new DateTime(0);
                Refresh(form);
                Close(form);
            }
        }

        [Fact]
        public void NgComesBeforeFavouritesAndSearchOpensATab()
        {
            TestConfig.Reset();
            NGSetting.Save(new[] { new NGSetting { SearchString = "B" } });
            FavSetting.Save(new[] { new FavSetting { SearchString = "A", UseColorSetting = true, TextColor = Color.Green, Font = SystemFonts.DefaultFont },
                                    new FavSetting { SearchString = "B", Font = SystemFonts.DefaultFont } });
            TabSetting.Save(new[] { new TabSetting { Name = "放送中" }, new TabSetting { Name = "NG", ChannelType = (int)TabChannelType.NG },
                                    new TabSetting { Name = "無効", Enable = false } });
            using (IndexServer server = new IndexServer(Setting.YpSettingTests.Line("A", "1") + Setting.YpSettingTests.Line("B", "2")))
            {
                FormMain form = Open(new YpSetting { YpName = "YP", YpAddr = server.Url, Font = SystemFonts.DefaultFont });
                Refresh(form);
                Assert.Equal(new[] { "A" }, Rows(form));
                Channel a = Settings.YpSettings[0].Channels[0], b = Settings.YpSettings[0].Channels[1];
                Assert.Equal(Color.Green, a.DispStyle.TextColor);
                Assert.Equal(MatchStatus.NG, b.MatchStatus);

                YaTabControl tabs = TestConfig.GetField<YaTabControl>(TestConfig.GetField<FormChannelList>(form, "formChannelList"), "yaTabControl1");
                Assert.Equal(new[] { "放送中", "NG" }, tabs.Controls.Cast<Control>().Select(c => c.Text).ToArray());
                tabs.SelectedIndex = 1;
                Assert.Equal(new[] { "B" }, Rows(form));

                ToolStripComboBox search = TestConfig.GetField<ToolStripComboBox>(form, "toolStripSearchComboBox");
                search.Text = "a";
                TestConfig.Raise(search, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("検索:a", tabs.SelectedTab.Text);
                search.Text = "qqq";
                TestConfig.Raise(search, "OnKeyUp", new KeyEventArgs(Keys.Q));
                Assert.Empty(Rows(form));
                TestConfig.GetField<ToolStripButton>(form, "toolStripButtonClearSearch").PerformClick();
                Assert.Equal(new[] { "A" }, Rows(form));
                Close(form);
            }
        }
    }
}
