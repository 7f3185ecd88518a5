/*
 * Lists channels from the YP settings and from play history in a docked, tabbed list view, and
 * launches players, browsers and external tools for the selected row. The constructor only builds
 * the controls; the first Application.Idle builds one column per Channel property marked with
 * ListViewColumnTextAttribute, sets the row height and sort, applies the saved column settings,
 * adds tool menu items and creates the tabs, and ApplySetting repeats the same steps later. The
 * type of each tab's Tag decides what it shows: a TabSetting filters by channel type, YP and
 * channel filter, while a string marks a search tab whose text is a case-insensitive regex. Every
 * listing reports its channel count, listener total and relay total through OnChangeLisRelStat.
 * Playing a channel stores a clone in play history, picks a player by channel type and fills
 * placeholders in its argument; when <stream_audio /> is present, the process starts later from an
 * asynchronous HTTP response callback.
 */
namespace pcmp.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using pcmp.Setting;
    using GrayIris.Utilities.UI.Controls;
    using GrayIris.Utilities.Forms;
    using System.Text.RegularExpressions;
    using System.Net;
    using System.IO;

    public class FormChannelList : DockContent
    {
        private IContainer components = null;

        private YaTabControl yaTabControl1;
        private VsTabDrawer vsTabDrawer1;
        /// <summary>
        /// Holds the per-row state icons keyed "up", "down" and "new"; CreateListViewItem picks one
        /// by casting Channel.Diff to an index.
        /// </summary>
        private ImageList stateImageList;
        /// <summary>
        /// Holds no pictures; it is 1 pixel wide, and InitializeListView changes its height to set
        /// the row height of listViewChannels, which uses it as SmallImageList.
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// Internal so that the hosting code can reach the list and its current selection directly.
        /// </summary>
        internal DoubleBufferedListView listViewChannels;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItemPlay;
        private ToolStripMenuItem menuItemPlayDirectStream;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menuItemOpenContactUrl;
        private ToolStripMenuItem menuItemOpenStatUrl;
        private ToolStripMenuItem menuItemOpenChatUrl;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem menuItemCopyDetail;
        private ToolStripMenuItem menuItemContactUrl;
        private ToolStripMenuItem menuItemStreamUrl;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuItemCloseTab;

        private List<Channel> DisconnectedChannelList;
        /// <summary>
        /// Newest first, because PlayChannel inserts a clone at index 0. It is created on the first
        /// idle, so it is null until then, and entries are never removed.
        /// </summary>
        private List<Channel> PlayHistoryChannelList;

        public event EventHandler OnListViewSelectedIndexChanged;
        /// <summary>
        /// Raised with the channel count, the summed listeners and the summed relays of whatever
        /// listing was just shown.
        /// </summary>
        public event ChangeListnerRelayStatEventHandler OnChangeLisRelStat;
        /// <summary>
        /// Raised by OpenUrl when a URL goes to neither the 2ch browser nor an external browser, so
        /// the host can show it.
        /// </summary>
        public event NavigateUrlEventHandler OnNavigateUrl;
        /// <summary>
        /// Raised for script-type tools instead of starting a process; the sender is the clicked
        /// menu item, whose Tag holds the ToolSetting.
        /// </summary>
        public event EventHandler OnScriptToolClick;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer controls: contextMenuStrip2 belongs to the tab strip and offers
        /// only "close tab", while contextMenuStrip1 belongs to the list and gets tool items
        /// appended at runtime by InitializeToolMenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormChannelList));
            this.imageList1 = new ImageList(this.components);
            this.stateImageList = new ImageList(this.components);
            this.yaTabControl1 = new YaTabControl();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.menuItemCloseTab = new ToolStripMenuItem();
            this.vsTabDrawer1 = new VsTabDrawer();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuItemPlay = new ToolStripMenuItem();
            this.menuItemPlayDirectStream = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.menuItemOpenContactUrl = new ToolStripMenuItem();
            this.menuItemOpenStatUrl = new ToolStripMenuItem();
            this.menuItemOpenChatUrl = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.menuItemCopyDetail = new ToolStripMenuItem();
            this.menuItemContactUrl = new ToolStripMenuItem();
            this.menuItemStreamUrl = new ToolStripMenuItem();
            this.listViewChannels = new DoubleBufferedListView();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(1, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // stateImageList
            // 
            this.stateImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("stateImageList.ImageStream")));
            this.stateImageList.TransparentColor = Color.Magenta;
            this.stateImageList.Images.SetKeyName(0, "up");
            this.stateImageList.Images.SetKeyName(1, "down");
            this.stateImageList.Images.SetKeyName(2, "new");
            // 
            // yaTabControl1
            // 
            this.yaTabControl1.ActiveColor = SystemColors.Control;
            this.yaTabControl1.BackColor = SystemColors.Control;
            this.yaTabControl1.BorderColor = Color.FromArgb(169, 169, 169);
            this.yaTabControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.yaTabControl1.Dock = DockStyle.Top;
            this.yaTabControl1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.yaTabControl1.ImageIndex = -1;
            this.yaTabControl1.ImageList = null;
            this.yaTabControl1.InactiveColor = SystemColors.Window;
            this.yaTabControl1.Location = new Point(0, 0);
            this.yaTabControl1.Name = "yaTabControl1";
            this.yaTabControl1.ScrollButtonStyle = default(YaScrollButtonStyle);
            this.yaTabControl1.SelectedIndex = -1;
            this.yaTabControl1.SelectedTab = null;
            this.yaTabControl1.Size = new Size(533, 27);
            this.yaTabControl1.TabDock = DockStyle.Top;
            this.yaTabControl1.TabDrawer = this.vsTabDrawer1;
            this.yaTabControl1.TabFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.yaTabControl1.TabIndex = 0;
            this.yaTabControl1.Text = "yaTabControl1";
            this.yaTabControl1.TabChanged += new EventHandler(this.yaTabControl1_TabChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.menuItemCloseTab});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(143, 26);
            this.contextMenuStrip2.Opening += new CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // menuItemCloseTab
            // 
            this.menuItemCloseTab.Name = "menuItemCloseTab";
            this.menuItemCloseTab.Size = new Size(142, 22);
            this.menuItemCloseTab.Text = "タブを閉じる(&C)";
            this.menuItemCloseTab.Click += new EventHandler(this.menuItemCloseTab_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuItemPlay,
            this.menuItemPlayDirectStream,
            this.toolStripMenuItem1,
            this.menuItemOpenContactUrl,
            this.menuItemOpenStatUrl,
            this.menuItemOpenChatUrl,
            this.toolStripMenuItem2,
            this.menuItemCopyDetail,
            this.menuItemContactUrl,
            this.menuItemStreamUrl});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(182, 214);
            // 
            // menuItemPlay
            // 
            this.menuItemPlay.Name = "menuItemPlay";
            this.menuItemPlay.Size = new Size(181, 22);
            this.menuItemPlay.Text = "再生(&P)";
            this.menuItemPlay.Click += new EventHandler(this.menuItemPlay_Click);
            // 
            // menuItemPlayDirectStream
            // 
            this.menuItemPlayDirectStream.Name = "menuItemPlayDirectStream";
            this.menuItemPlayDirectStream.Size = new Size(181, 22);
            this.menuItemPlayDirectStream.Text = "ダイレクトストリームを再生(&D)";
            this.menuItemPlayDirectStream.Click += new EventHandler(this.menuItemPlayDirectStream_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(178, 6);
            // 
            // menuItemOpenContactUrl
            // 
            this.menuItemOpenContactUrl.Name = "menuItemOpenContactUrl";
            this.menuItemOpenContactUrl.Size = new Size(181, 22);
            this.menuItemOpenContactUrl.Text = "コンタクトURLを開く(&O)";
            this.menuItemOpenContactUrl.Click += new EventHandler(this.menuItemOpenContactUrl_Click);
            // 
            // menuItemOpenStatUrl
            // 
            this.menuItemOpenStatUrl.Name = "menuItemOpenStatUrl";
            this.menuItemOpenStatUrl.Size = new Size(181, 22);
            this.menuItemOpenStatUrl.Text = "統計URLを開く(&S)";
            this.menuItemOpenStatUrl.Click += new EventHandler(this.menuItemOpenStatUrl_Click);
            // 
            // menuItemOpenChatUrl
            // 
            this.menuItemOpenChatUrl.Name = "menuItemOpenChatUrl";
            this.menuItemOpenChatUrl.Size = new Size(181, 22);
            this.menuItemOpenChatUrl.Text = "チャットURLを開く(&T)";
            this.menuItemOpenChatUrl.Click += new EventHandler(this.menuItemOpenChatUrl_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(178, 6);
            // 
            // menuItemCopyDetail
            // 
            this.menuItemCopyDetail.Name = "menuItemCopyDetail";
            this.menuItemCopyDetail.Size = new Size(181, 22);
            this.menuItemCopyDetail.Text = "詳細のコピー(&C)";
            this.menuItemCopyDetail.Click += new EventHandler(this.menuItemCopyDetail_Click);
            // 
            // menuItemContactUrl
            // 
            this.menuItemContactUrl.Name = "menuItemContactUrl";
            this.menuItemContactUrl.Size = new Size(181, 22);
            this.menuItemContactUrl.Text = "コンタクトURLのコピー(&P)";
            this.menuItemContactUrl.Click += new EventHandler(this.menuItemContactUrl_Click);
            // 
            // menuItemStreamUrl
            // 
            this.menuItemStreamUrl.Name = "menuItemStreamUrl";
            this.menuItemStreamUrl.Size = new Size(181, 22);
            this.menuItemStreamUrl.Text = "ストリームURLのコピー(&M)";
            this.menuItemStreamUrl.Click += new EventHandler(this.menuItemStreamUrl_Click);
            // 
            // listViewChannels
            // 
            this.listViewChannels.AllowColumnReorder = true;
            this.listViewChannels.BorderStyle = BorderStyle.None;
            this.listViewChannels.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewChannels.Dock = DockStyle.Fill;
            this.listViewChannels.FullRowSelect = true;
            this.listViewChannels.GridLines = true;
            this.listViewChannels.LabelWrap = false;
            this.listViewChannels.Location = new Point(0, 27);
            this.listViewChannels.MultiSelect = false;
            this.listViewChannels.Name = "listViewChannels";
            this.listViewChannels.ShowGroups = false;
            this.listViewChannels.ShowItemToolTips = true;
            this.listViewChannels.Size = new Size(533, 372);
            this.listViewChannels.SmallImageList = this.imageList1;
            this.listViewChannels.StateImageList = this.stateImageList;
            this.listViewChannels.TabIndex = 1;
            this.listViewChannels.UseCompatibleStateImageBehavior = false;
            this.listViewChannels.View = View.Details;
            this.listViewChannels.SelectedIndexChanged += new EventHandler(this.listViewChannels_SelectedIndexChanged);
            this.listViewChannels.DoubleClick += new EventHandler(this.listViewChannels_DoubleClick);
            this.listViewChannels.ColumnClick += new ColumnClickEventHandler(this.listViewChannels_ColumnClick);
            // 
            // FormChannelList
            // 
            this.AllowEndUserDocking = false;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(533, 399);
            this.CloseButton = false;
            this.Controls.Add(this.listViewChannels);
            this.Controls.Add(this.yaTabControl1);
            this.DockAreas = DockAreas.Document;
            this.Name = "FormChannelList";
            this.TabText = "チャンネル一覧";
            this.Text = "チャンネル一覧";
            this.Paint += new PaintEventHandler(this.FormChannelList_Paint);
            this.FormClosing += new FormClosingEventHandler(this.FormChannelList_FormClosing);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FormChannelList()
        {
            InitializeComponent();
            // The rest of the setup waits until the message loop first goes idle, so this form's
            // lists and columns are not ready when the constructor returns.
            Application.Idle += new EventHandler(Application_Idle);
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // Unsubscribes before doing anything else so the setup runs only once; a new delegate
            // for the same method and target removes the one added in the constructor.
            Application.Idle -= new EventHandler(Application_Idle);
            DisconnectedChannelList = new List<Channel>();
            PlayHistoryChannelList = new List<Channel>();
            listViewChannels.SuspendLayout();
            // The order matters: columns must exist before InitializeListView picks column 5 for
            // sorting, and before InitialApplySetting widens, reorders or removes them by
            // position.
            InitializeListViewColumns();
            InitializeListView();
            InitialApplySetting();
            listViewChannels.ResumeLayout(false);

            InitializeToolMenu();
            // Tab settings are loaded only here and not in ApplySetting, so InitializeTabs later
            // works from whatever Settings.TabSettings holds at that time.
            pcmp.Setting.Settings.LoadTabSetting();
            InitializeTabs();
        }

        /// <summary>右クリックメニューに追加した外部ツールの項目</summary>
        private List<ToolStripItem> toolMenuItems = new List<ToolStripItem>();

        /// <summary>
        /// 右クリックメニューの末尾に外部ツールを並べる(前回追加した項目は取り除く)
        /// </summary>
        private void InitializeToolMenu()
        {
            // Removes and disposes the items added last time, so calling this again from
            // ApplySetting does not duplicate tool entries.
            foreach (ToolStripItem item in toolMenuItems)
            {
                contextMenuStrip1.Items.Remove(item);
                item.Dispose();
            }
            toolMenuItems.Clear();

            ToolSetting[] tools = ToolSetting.Load();
            // With no tools configured, not even the separator is added.
            if (tools == null || tools.Length == 0) return;

            toolMenuItems.Add(new ToolStripSeparator());
            foreach (ToolSetting tool in tools)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(tool.Name);
                item.Tag = tool;
                item.Click += new EventHandler(toolMenuItem_Click);
                toolMenuItems.Add(item);
            }
            contextMenuStrip1.Items.AddRange(toolMenuItems.ToArray());
        }

        private void toolMenuItem_Click(object sender, EventArgs e)
        {
            // A selection is required even for script tools, because this check comes before the
            // type test.
            if (listViewChannels.SelectedItems.Count == 0) return;
            ToolSetting setting = (ToolSetting)((ToolStripMenuItem)sender).Tag;
            if (setting.Type == ToolType.script)
            {
                if (OnScriptToolClick != null) OnScriptToolClick(sender, e);
                return;
            }

            Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
            // Common.ReplaceTag fills the tool's argument template from the channel; only
            // "<stream_audio />" is handled here, because its value needs a network round trip.
            string argument = Common.ReplaceTag(setting.Argument, channel);

            if (argument.Contains("<stream_audio />"))
            {
                // The request goes to the channel's stream URL; GetAudioStreamUrl reads the first
                // line of the response and starts setting.Path, carried in RequestState, with the
                // completed argument.
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(channel.StreamUrl);
                RequestState reqState = new RequestState();
                reqState.argument = argument;
                reqState.request = req;
                reqState.path = setting.Path;
                try
                {
                    //サーバに要求し返事をもらう
                    req.BeginGetResponse(new AsyncCallback(this.GetAudioStreamUrl), reqState);
                }
                catch (WebException)
                {
                }
                catch
                {
                }
            }
            else
            {
                // No "<stream_audio />" tag, so the tool starts at once with the substituted
                // argument.
                Common.StartProcess(setting.Path, argument);
            }
        }

        private void InitializeTabs()
        {
            // Clearing the controls also drops any open search tabs, so after ApplySetting only
            // the enabled configured tabs remain.
            yaTabControl1.Controls.Clear();
            foreach (TabSetting tab in Settings.TabSettings)
            {
                if (!tab.Enable) continue;
                YaTabPage page = new YaTabPage();
                page.Text = tab.Name;
                // A TabSetting Tag marks a configured tab; search tabs created by SearchChannel
                // carry a string instead, and RefreshDisplayChannels, ShowSearchChannels(Regex)
                // and the tab menu all branch on that difference.
                page.Tag = tab;
                yaTabControl1.Controls.Add(page);
            }
        }

        /// <summary>
        /// Runs after InitializeListViewColumns, so Settings.ApplicationSetting.Columns is expected
        /// to follow the same order as the freshly built columns, one entry per column.
        /// </summary>
        private void InitialApplySetting()
        {
            listViewChannels.GridLines = Settings.GeneralSetting.ShowGridLine;
            listViewChannels.BackColor = Settings.GeneralSetting.ListViewBack;

            if (Settings.ApplicationSetting != null
                && Settings.ApplicationSetting.Columns != null)
            {
                // Walks the settings in step with the columns: a visible entry styles the column
                // at index and moves on, while a hidden one removes that column and lets the next
                // slide into the same index. For settings [visible, hidden, visible] over columns
                // A, B, C, A gets its width, B is removed, and C moves to index 1 and takes the
                // third entry.
                int index = 0;
                foreach (ColumnSetting setting in Settings.ApplicationSetting.Columns)
                {
                    if (setting.Visible)
                    {
                        // A stored width of 0 would make the column invisible, so it is replaced
                        // with 50.
                        if (setting.Width != 0)
                            listViewChannels.Columns[index].Width = setting.Width;
                        else
                            listViewChannels.Columns[index].Width = 50;
                        try
                        {
                            // A stored display position that no longer fits the current column
                            // count is skipped, and the column keeps its default position.
                            listViewChannels.Columns[index].DisplayIndex = setting.DisplayIndex;
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                        index++;
                    }
                    else
                    {
                        listViewChannels.Columns.RemoveAt(index);
                    }
                }
            }
            else
            {
                // With no stored column layout, the current columns are saved with all of them
                // visible, so later runs and SaveColumnSetting have one entry per column.
                Settings.ApplicationSetting = new ApplicationSetting();
                List<ColumnSetting> columns = new List<ColumnSetting>();
                for (int i = 0; i < listViewChannels.Columns.Count; i++)
                {
                    ColumnSetting column = new ColumnSetting();
                    column.Visible = true;
                    column.Width = listViewChannels.Columns[i].Width;
                    column.DisplayIndex = listViewChannels.Columns[i].DisplayIndex;
                    column.DisplayText = listViewChannels.Columns[i].Text;
                    columns.Add(column);
                }
                Settings.ApplicationSetting.Columns = columns.ToArray();
                Settings.ApplicationSetting.Save();
            }
        }

        private void InitializeListViewColumns()
        {
            listViewChannels.Columns.Clear();

            // Columns follow the order in which TypeDescriptor returns Channel's properties, and
            // only properties with a ListViewColumnTextAttribute become columns.
            PropertyDescriptorCollection channelProperties = TypeDescriptor.GetProperties(typeof(Channel));
            List<ColumnHeader> columns = new List<ColumnHeader>();
            ListViewColumnTextAttribute columnAttribute = null;

            for (int i = 0; i < channelProperties.Count; i++)
            {
                PropertyDescriptor property = channelProperties[i];
                foreach (Attribute attribute in property.Attributes)
                {
                    if (attribute.GetType() == typeof(ListViewColumnTextAttribute))
                    {
                        columnAttribute = attribute as ListViewColumnTextAttribute;
                        break;
                    }
                }
                // Properties without the attribute are skipped; columnAttribute is reset after
                // each column is added so that a later property without one cannot reuse the
                // previous match.
                if (columnAttribute == null)
                    continue;

                //カラムを追加
                ColumnHeader header = new ColumnHeader();
                // The header Name is the attribute text, so CreateListViewItem can find columns
                // such as "チャンネル名" and "タイプ" by key.
                header.Name = columnAttribute.Text;
                header.Text = columnAttribute.Text;
                // The PropertyDescriptor in Tag is what CreateListViewItem calls to read each
                // cell's value from a Channel.
                header.Tag = property;
                columns.Add(header);
                columnAttribute = null;
            }
            listViewChannels.Columns.AddRange(columns.ToArray());
        }

        private void InitializeListView()
        {
            // Rows are at least 13 pixels high and grow to 1.5 times the tallest font used by any
            // YP or favourite setting, truncated; a font height of 12 gives 18.
            int rowHeight = 13;
            if (Settings.YpSettings != null)
            {
                foreach(YpSetting setting in Settings.YpSettings)
                {
                    if (rowHeight < setting.Font.Height * 1.5)
                        rowHeight = (int)(setting.Font.Height * 1.5);
                }
            }
            if (Settings.FavSettings != null)
            {
                foreach (FavSetting setting in Settings.FavSettings)
                {
                    if (rowHeight < setting.Font.Height * 1.5)
                        rowHeight = (int)(setting.Font.Height * 1.5);
                }
            }
            // Row height in a details list view follows the small image height, so this
            // 1-pixel-wide image list sets the height of every row.
            imageList1.ImageSize = new Size(1, rowHeight);

            //ソート設定
            try
            {
                // The initial sort is descending on column 5, and it is chosen before
                // InitialApplySetting removes hidden columns; the same comparer is reused by
                // listViewChannels_ColumnClick.
                comparer = new ListViewItemComparer(SortOrder.Descending, listViewChannels.Columns[5]);
                listViewChannels.ListViewItemSorter = comparer;
                listViewChannels.SetColumnToSortIcon(5);
            }
            catch (IndexOutOfRangeException)
            {
            }
        }

        ListViewItemComparer comparer;

        /// <summary>
        /// Empties the list at once, so with no selected tab the list stays empty and no counts are
        /// reported.
        /// </summary>
        internal void RefreshDisplayChannels()
        {
            listViewChannels.Items.Clear();
            List<ListViewItem> items = new List<ListViewItem>();

            YaTabPage tabPage = yaTabControl1.SelectedTab;
            if (tabPage == null) return;
            // A string Tag is a search tab, and ShowSearchTabChannels fills the list and raises
            // OnChangeLisRelStat on its own.
            if (tabPage.Tag is string)
            {
                ShowSearchTabChannels(tabPage.Tag as string);
            }
            else
            {
                TabSetting setting = (TabSetting)tabPage.Tag;
                // ch counts each listed channel, while listener and relay add up only positive
                // values; listeners of 3, -1 and 5 give a total of 8.
                int ch = 0, listener = 0, relay = 0;
                switch (setting.ChannelType)
                {
                    case (int)TabChannelType.Disconnected:
                        // Disconnected channels are listed from every YP, with no check against
                        // the tab's YP list or channel filter.
                        for (int ypCount = 0; ypCount < Settings.YpSettings.Length; ypCount++)
                        {
                            YpSetting ypSetting = Settings.YpSettings[ypCount];
                            try
                            {
                                foreach (Channel channel in ypSetting.Disconnected)
                                {
                                    ch += 1;
                                    Status state = channel.Status;
                                    if (state.Listener > 0) listener += state.Listener;
                                    if (state.Relay > 0) relay += state.Relay;
                                    items.Add(CreateListViewItem(channel));
                                }
                            }
                            catch (InvalidOperationException)
                            {
                            }
                        }
                        break;
                    case (int)TabChannelType.PlayHistory:
                        for (int history = 0; history < PlayHistoryChannelList.Count; history++)
                        {
                            // Renumbers each stored clone by its position, starting at 1, so the
                            // newest play is always number 1.
                            PlayHistoryChannelList[history].No = history + 1;

                            ch += 1;
                            Status state = PlayHistoryChannelList[history].Status;
                            if (state.Listener > 0) listener += state.Listener;
                            if (state.Relay > 0) relay += state.Relay;
                            items.Add(CreateListViewItem(PlayHistoryChannelList[history]));
                        }
                        break;
                    case (int)TabChannelType.All:
                    default:
                        for (int ypCount = 0; ypCount < Settings.YpSettings.Length; ypCount++)
                        {
                            YpSetting ypSetting = Settings.YpSettings[ypCount];
                            // The All tab, and any unknown type, skips YPs that are not in the
                            // tab's target list and channels that fail MatchFilter.
                            if (!TargetYPSetting.CheckYP(ypSetting.YpName, setting.TargetYpList))
                                continue;

                            try
                            {
                                if (ypSetting.Channels != null)
                                {
                                    foreach (Channel channel in ypSetting.Channels)
                                    {
                                        if (!channel.MatchFilter(setting)) continue;

                                        ch += 1;
                                        Status state = channel.Status;
                                        if (state.Listener > 0) listener += state.Listener;
                                        if (state.Relay > 0) relay += state.Relay;
                                        items.Add(CreateListViewItem(channel));
                                    }
                                }
                            }
                            catch (InvalidOperationException)
                            {
                            }
                        }
                        break;
                }
                // Items are added in one batch after collection, so the list is refreshed in a
                // single step.
                listViewChannels.Items.AddRange(items.ToArray());

                if (OnChangeLisRelStat != null)
                    OnChangeLisRelStat(ch, listener, relay);
            }
        }

        /// <summary>
        /// Reads tab.Bitrate as "min-max", and either side may be left out or not be a number.
        /// "300-800" keeps bitrates from 300 to 800, "500" sets only a minimum, "-800" sets only a
        /// maximum because the empty first part does not parse, and an empty string accepts every
        /// channel.
        /// </summary>
        private bool CheckBitrate(Channel channel, TabSetting tab)
        {
            if (tab.Bitrate.Length == 0)
                return true;

            string[] bitrates = tab.Bitrate.Split(new string[] { "-" }, StringSplitOptions.None);
            int min;
            if (int.TryParse(bitrates[0], out min))
            {
                if (channel.BitRate.Bit < min) return false;
            }

            int max;
            if (bitrates.Length > 1 && int.TryParse(bitrates[1], out max))
            {
                if (channel.BitRate.Bit > max) return false;
            }

            return true;
        }

        /// <summary>
        /// Matches a case-insensitive regex against name, detail and comment joined without
        /// separators, over each YP's current Channels only; disconnected channels and play history
        /// are not searched.
        /// </summary>
        public void ShowSearchTabChannels(string str)
        {
            listViewChannels.Items.Clear();
            int ch = 0, listener = 0, relay = 0;
            List<ListViewItem> items = new List<ListViewItem>();
            try
            {
                Regex regex = new Regex(str, RegexOptions.IgnoreCase);
                string searchText;
                foreach (YpSetting ypSetting in Settings.YpSettings)
                {
                    foreach (Channel channel in ypSetting.Channels)
                    {
                        searchText = channel.ChannelName + channel.Detail + channel.Comment;
                        if (regex.IsMatch(searchText))
                        {
                            ch++;
                            if (channel.Status.Listener > 0) listener += channel.Status.Listener;
                            if (channel.Status.Relay > 0) relay += channel.Status.Relay;
                            items.Add(CreateListViewItem(channel));
                        }
                    }
                }
            }
            catch { }
            listViewChannels.Items.AddRange(items.ToArray());
            if (OnChangeLisRelStat != null)
                OnChangeLisRelStat(ch, listener, relay);
        }

        /// <summary>
        /// Runs the same search as ShowSearchTabChannels, but is public so the host can call it
        /// directly with a pattern string.
        /// </summary>
        public void ShowSearchChannels(string str)
        {
            listViewChannels.Items.Clear();
            int ch = 0, listener = 0, relay = 0;
            List<ListViewItem> items = new List<ListViewItem>();
            try
            {
                Regex regex = new Regex(str, RegexOptions.IgnoreCase);
                string searchText;
                foreach (YpSetting ypSetting in Settings.YpSettings)
                {
                    foreach (Channel channel in ypSetting.Channels)
                    {
                        searchText = channel.ChannelName + channel.Detail + channel.Comment;
                        if (regex.IsMatch(searchText))
                        {
                            ch++;
                            if (channel.Status.Listener > 0) listener += channel.Status.Listener;
                            if (channel.Status.Relay > 0) relay += channel.Status.Relay;
                            items.Add(CreateListViewItem(channel));
                        }
                    }
                }
            }
            catch { }
            listViewChannels.Items.AddRange(items.ToArray());
            if (OnChangeLisRelStat != null)
                OnChangeLisRelStat(ch, listener, relay);
        }

        /// <summary>
        /// Narrows the current tab's own listing with regex; on a search tab both the tab's pattern
        /// and regex must match. Unlike RefreshDisplayChannels, the list is cleared only after the
        /// new items are built, so the old rows stay visible while the search runs.
        /// </summary>
        public void ShowSearchChannels(Regex regex)
        {
            List<ListViewItem> items = new List<ListViewItem>();
            
            YaTabPage tabPage = yaTabControl1.SelectedTab;
            if (tabPage == null) return;
            Regex tabFilter = null;
            if (tabPage.Tag is string)
            {
                tabFilter = new Regex(tabPage.Tag.ToString(), RegexOptions.IgnoreCase);
            }
                
            // 検索タブは放送中の全チャンネルをタブの検索文字列で絞り込む
            TabSetting setting = (tabFilter != null) ? new TabSetting() : (TabSetting)tabPage.Tag;
                
            int ch = 0, listener = 0, relay = 0;
            switch (setting.ChannelType)
            {
                case (int)TabChannelType.Disconnected:
                    for (int ypCount = 0; ypCount < Settings.YpSettings.Length; ypCount++)
                    {
                        YpSetting ypSetting = Settings.YpSettings[ypCount];
                        try
                        {
                            foreach (Channel channel in ypSetting.Disconnected)
                            {
                                string str = channel.ChannelName + channel.Detail + channel.Comment;
                                if (tabFilter != null && !tabFilter.IsMatch(str)) continue;
                                if (!regex.IsMatch(str)) continue;

                                ch += 1;
                                Status state = channel.Status;
                                if (state.Listener > 0) listener += state.Listener;
                                if (state.Relay > 0) relay += state.Relay;
                                items.Add(CreateListViewItem(channel));
                            }
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                    break;
                case (int)TabChannelType.PlayHistory:
                    for (int history = 0; history < PlayHistoryChannelList.Count; history++)
                    {
                        string str = PlayHistoryChannelList[history].ChannelName + PlayHistoryChannelList[history].Detail + PlayHistoryChannelList[history].Comment;
                        if (tabFilter != null && !tabFilter.IsMatch(str)) continue;
                        if (!regex.IsMatch(str)) continue;

                        // Numbers come from the position in the full history, so a filtered result
                        // can show gaps, for example 1, 4, 7.
                        PlayHistoryChannelList[history].No = history + 1;

                        ch += 1;
                        Status state = PlayHistoryChannelList[history].Status;
                        if (state.Listener > 0) listener += state.Listener;
                        if (state.Relay > 0) relay += state.Relay;
                        items.Add(CreateListViewItem(PlayHistoryChannelList[history]));
                    }
                    break;
                case (int)TabChannelType.All:
                default:
                    for (int ypCount = 0; ypCount < Settings.YpSettings.Length; ypCount++)
                    {
                        YpSetting ypSetting = Settings.YpSettings[ypCount];
                        if (!TargetYPSetting.CheckYP(ypSetting.YpName, setting.TargetYpList))
                            continue;

                        try
                        {
                            if (ypSetting.Channels != null)
                            {
                                foreach (Channel channel in ypSetting.Channels)
                                {
                                    if (!channel.MatchFilter(setting)) continue;
                                    
                                    string str = channel.ChannelName + channel.Detail + channel.Comment;
                                    if(tabFilter != null && !tabFilter.IsMatch(str)) continue;
                                    if (!regex.IsMatch(str)) continue;

                                    ch += 1;
                                    Status state = channel.Status;
                                    if (state.Listener > 0) listener += state.Listener;
                                    if (state.Relay > 0) relay += state.Relay;
                                    items.Add(CreateListViewItem(channel));
                                }
                            }
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                    break;
            }
                
            listViewChannels.Items.Clear();
            listViewChannels.Items.AddRange(items.ToArray());
            if (OnChangeLisRelStat != null)
                OnChangeLisRelStat(ch, listener, relay);
        }

        /// <summary>
        /// Column 0 carries only the state icon, and its text is never set; every later column
        /// becomes a sub-item holding the column's property value turned into text.
        /// </summary>
        private ListViewItem CreateListViewItem(Channel channel)
        {
            ListViewItem item = new ListViewItem();
            item.ForeColor = channel.DispStyle.TextColor;
            item.BackColor = channel.DispStyle.BackColor;
            // The Diff value is used as-is as an index into stateImageList.
            item.StateImageIndex = (int)channel.Diff;
            // The array has one slot fewer than the columns because the item itself takes column
            // 0, so a column at index i is stored at i - 1.
            ListViewItem.ListViewSubItem[] subitems = new ListViewItem.ListViewSubItem[listViewChannels.Columns.Count - 1];
            foreach (ColumnHeader column in listViewChannels.Columns)
            {
                if (column.Index == 0)
                    continue;

                subitems[column.Index - 1] = new ListViewItem.ListViewSubItem();
                subitems[column.Index - 1].Text = ((PropertyDescriptor)column.Tag).GetValue(channel).ToString();
                subitems[column.Index - 1].ForeColor = channel.DispStyle.TextColor;
                subitems[column.Index - 1].BackColor = channel.DispStyle.BackColor;
                subitems[column.Index - 1].Font = channel.DispStyle.Font;
            }
            item.SubItems.AddRange(subitems);
            item.ForeColor = channel.DispStyle.TextColor;
            item.BackColor = channel.DispStyle.BackColor;
            item.Font = channel.DispStyle.Font;
            if (listViewChannels.Columns.ContainsKey("チャンネル名"))
            {
                // A channel with a contact URL gets the contact font style and colour in its name
                // column; when DispStyle has no font, a plain 9-point font is used, because the
                // style cannot be applied without a base font.
                if (channel.ContactUrl.Length != 0)
                {
                    if (channel.DispStyle.Font != null)
                        item.SubItems[listViewChannels.Columns["チャンネル名"].Index].Font = new Font(channel.DispStyle.Font, channel.DispStyle.ContactStyle);
                    else
                        item.SubItems[listViewChannels.Columns["チャンネル名"].Index].Font = new Font("MS UI Gothic", 9);
                    item.SubItems[listViewChannels.Columns["チャンネル名"].Index].ForeColor = channel.DispStyle.ContactColor;
                }
            }
            if (listViewChannels.Columns.ContainsKey("タイプ"))
            {
                // A non-empty direct stream URL highlights the type column in the same way, using
                // the direct-stream style and colour.
                if (channel.DirectStreamUrl.Length != 0)
                {
                    if (channel.DispStyle.Font != null)
                        item.SubItems[listViewChannels.Columns["タイプ"].Index].Font = new Font(channel.DispStyle.Font, channel.DispStyle.DirectStyle);
                    else
                        item.SubItems[listViewChannels.Columns["タイプ"].Index].Font = new Font("MS UI Gothic", 9);
                    item.SubItems[listViewChannels.Columns["タイプ"].Index].ForeColor = channel.DispStyle.DirectColor;
                }
            }
            // Without this, the list view would draw every sub-item with the item's own style and
            // ignore the per-column fonts and colours set above.
            item.UseItemStyleForSubItems = false;

            // Every handler that acts on the selected row reads the Channel back from this Tag.
            item.Tag = channel;
            return item;
        }

        private void listViewChannels_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void FormChannelList_Paint(object sender, PaintEventArgs e)
        {
            // Only detaches itself on the first paint and does nothing else.
            this.Paint -= new PaintEventHandler(FormChannelList_Paint);
        }

        private void yaTabControl1_TabChanged(object sender, EventArgs e)
        {
            RefreshDisplayChannels();
        }

        private void listViewChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OnListViewSelectedIndexChanged != null)
            {
                OnListViewSelectedIndexChanged(sender, e);
            }
        }

        private void listViewChannels_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Only the comparer's column is changed here; the ascending or descending state is
            // left to ListViewItemComparer.
            comparer.ColumnHeader = listViewChannels.Columns[e.Column];
            // Assigning ListViewItemSorter again before Sort makes the list sort with the
            // comparer's new column.
            listViewChannels.ListViewItemSorter = comparer;
            listViewChannels.Sort();
            listViewChannels.SetColumnToSortIcon(e.Column);
        }

        /// <summary>
        /// Rebuilds columns, row height, sort, column layout, tool items and tabs from the current
        /// settings, without reloading tab settings. Closing the search tabs and clearing the
        /// columns means the rows must be refilled afterwards.
        /// </summary>
        internal void ApplySetting()
        {
            listViewChannels.SuspendLayout();
            InitializeListViewColumns();
            InitializeListView();
            InitialApplySetting();
            listViewChannels.ResumeLayout(false);

            InitializeToolMenu();
            InitializeTabs();
        }

        private void listViewChannels_DoubleClick(object sender, EventArgs e)
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            PlayChannel(listViewChannels.SelectedItems[0].Tag as Channel);
        }

        /// <summary>
        /// Plays the channel's normal stream URL; the direct stream goes through the two-argument
        /// overload instead.
        /// </summary>
        public void PlayChannel(Channel channel)
        {
            PlayChannel(channel, channel.StreamUrl);
        }

        public void PlayChannel(Channel channel, string url)
        {
            if (channel == null) return;
            if (Settings.PlayerSettings == null) return;

            // The history is updated before the player is chosen or started, so a play is recorded
            // even when the launch later fails. A clone is stored so that renumbering history
            // entries does not change the YP's own Channel.
            PlayHistoryChannelList.Insert(0, channel.Clone() as Channel);

            //プレイヤー設定取得
            PlayerSetting playerSetting = Settings.PlayerSettings[0];
            // Takes the first player whose Type equals the channel's type; if none matches, the
            // first configured player is used.
            foreach (PlayerSetting ps in Settings.PlayerSettings)
            {
                if (ps.Type == channel.Type)
                {
                    playerSetting = ps;
                    break;
                }
            }

            string argument = playerSetting.Argument;
            // A "<peercast />" player argument hands a peercast URL to the shell instead of
            // starting the player's Path, and any other placeholders are ignored.
            if (argument.Contains("<peercast />"))
            {
                try
                {
                    Process.Start(Common.CreatePeercastUrl(url));
                }
                catch
                {
                    MessageBox.Show("プレイヤーが起動できませんでした。\r\npeercast://リンクが有効でない可能性があります。", "エラー", MessageBoxButtons.OK);
                }
                return;
            }

            // Substituted values go through QuoteArgument before they are put into the player's
            // command line.
            argument = argument.Replace("<channelname />", QuoteArgument(channel.ChannelName));
            argument = argument.Replace("<stream />", QuoteArgument(url));
            if (argument.Contains("<stream_audio />"))
            {
                // The audio URL is read from the stream URL's HTTP response, and the player starts
                // in GetAudioStreamUrl after the response arrives. Any error when starting the
                // request is swallowed, so nothing is played in that case.
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                RequestState reqState = new RequestState();
                reqState.argument = argument;
                reqState.request = req;
                reqState.path = playerSetting.Path;
                try
                {
                    //サーバに要求し返事をもらう
                    req.BeginGetResponse(new AsyncCallback(this.GetAudioStreamUrl), reqState);
                }
                catch (WebException)
                {
                }
                catch
                {
                }
            }
            else
            {
                Common.StartProcess(playerSetting.Path, argument);
            }
        }

        /// <summary>
        /// Runs as the BeginGetResponse callback, on a thread-pool thread and not the UI thread.
        /// Only the first line of the response body is read, decoded with code page 932.
        /// </summary>
        public void GetAudioStreamUrl(IAsyncResult ar)
        {
            string audioUrl = string.Empty;
            RequestState reqState = ar.AsyncState as RequestState;
            if (reqState == null) return;

            HttpWebRequest req = reqState.request;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)req.EndGetResponse(ar))
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding(932)))
                {
                    audioUrl = sr.ReadLine();
                }
            }
            catch
            {
            }
            // If the request or read fails, audioUrl stays empty and the process is still started,
            // with an empty quoted value in place of the tag.
            string argument = reqState.argument.Replace("<stream_audio />", QuoteArgument(audioUrl));
            Common.StartProcess(reqState.path, argument);
        }

        /// <summary>
        /// Removes every double quote and any trailing backslashes before Common.AddQuot, so the
        /// value cannot bring its own quotes into the argument; `C:\a "b"\` becomes `C:\a b`. A
        /// null value is passed to Common.AddQuot unchanged.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null) return Common.AddQuot(value);
            return Common.AddQuot(value.Replace("\"", string.Empty).TrimEnd('\\'));
        }

        private void FormChannelList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves widths and order on every close, and this form has no close button, so that
            // normally means the application is shutting down.
            SaveColumnSetting();
        }

        /// <summary>
        /// Needs Settings.ApplicationSetting.Columns to hold at least one visible entry for each
        /// current column, in the same order, as InitialApplySetting keeps it. For settings [A
        /// visible, B hidden, C visible] over columns [A, C], A is written to entry 0 and C to
        /// entry 2, and B is left as it was.
        /// </summary>
        public void SaveColumnSetting()
        {
            // 非表示の列は一覧から除かれているので、設定の方で飛ばす
            int index = 0;
            for (int i = 0; i < listViewChannels.Columns.Count; i++)
            {
                while (!Settings.ApplicationSetting.Columns[index].Visible) index++;
                // DisplayIndex records the user's drag order, while i is the order in which the
                // columns were created, and that creation order is what the settings follow.
                Settings.ApplicationSetting.Columns[index].DisplayIndex = listViewChannels.Columns[i].DisplayIndex;
                Settings.ApplicationSetting.Columns[index].Width = listViewChannels.Columns[i].Width;
                index++;
            }
            Settings.ApplicationSetting.Save();
        }

        /// <summary>
        /// A search tab with the same text is reused; otherwise a new one is added with the string
        /// as its Tag and then selected. Comparing with == is case-sensitive, even though the
        /// search pattern itself ignores case.
        /// </summary>
        public void SearchChannel(string str)
        {
            string tabSearchText;
            foreach (YaTabPage page in yaTabControl1.Controls)
            {
                tabSearchText = page.Tag as string;
                if (tabSearchText != null && tabSearchText == str)
                {
                    yaTabControl1.SelectedTab = page;
                    return;
                }
            }

            YaTabPage tab = new YaTabPage();
            tab.Tag = str;
            tab.Text = "検索:" + str;
            // Given the tab context menu so that a search tab can be closed from its own menu.
            tab.ContextMenuStrip = contextMenuStrip2;
            yaTabControl1.Controls.Add(tab);
            yaTabControl1.SelectedTab = tab;
        }

        private void menuItemCloseTab_Click(object sender, EventArgs e)
        {
            // Only search tabs (string Tag) can be closed; configured tabs stay until the settings
            // change them.
            if (yaTabControl1.SelectedTab.Tag is string)
            {
                yaTabControl1.Controls.Remove(yaTabControl1.SelectedTab);
            }
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            menuItemCloseTab.Enabled = yaTabControl1.SelectedTab.Tag is string;
            // Cancelling hides the whole menu, so the tab menu appears only while a search tab is
            // selected.
            e.Cancel = !menuItemCloseTab.Enabled;
        }

        private void menuItemPlay_Click(object sender, EventArgs e)
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            PlayChannel(listViewChannels.SelectedItems[0].Tag as Channel);
        }

        private void menuItemPlayDirectStream_Click(object sender, EventArgs e)
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
            // Plays the channel's DirectStreamUrl through the same player selection and history
            // recording as a normal play.
            PlayChannel(channel, channel.DirectStreamUrl);
        }

        private void menuItemOpenContactUrl_Click(object sender, EventArgs e)
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
            OpenUrl(channel.ContactUrl);
        }

        /// <summary>
        /// Routes a URL in this order: the 2ch browser when that option is on and Regex2chUrl
        /// matches, then the external browser when that option is on, otherwise the OnNavigateUrl
        /// event. An invalid Regex2chUrl pattern throws ArgumentException and moves on to the next
        /// choice, and with no subscriber the last choice does nothing.
        /// </summary>
        private void OpenUrl(string url)
        {
            if (Settings.GeneralSetting.UseBrowser2ch)
            {
                try
                {
                    Regex regex = new Regex(Settings.GeneralSetting.Regex2chUrl);
                    if (regex.IsMatch(url))
                    {
                        Common.StartProcess(Settings.GeneralSetting.Browser2chPath, url);
                        return;
                    }
                }
                catch (ArgumentException)
                {
                }
            }
            if (Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Settings.GeneralSetting.BrowserPath, url);
            }
            else
            {
                if (OnNavigateUrl != null)
                    OnNavigateUrl(url);
            }
        }

        private void menuItemOpenStatUrl_Click(object sender, EventArgs e)
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
            OpenUrl(channel.StatUrl);
        }

        private void menuItemOpenChatUrl_Click(object sender, EventArgs e)
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
            OpenUrl(channel.ChatUrl);
        }

        private void menuItemCopyDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewChannels.SelectedItems.Count == 0) return;
                Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
                // Builds "No .Name", then each non-empty Desc, Playing and Comment on its own
                // indented line. No 3, "Foo", "bar", empty Playing and "baz" give "3 .Foo\r\n
                // bar\r\n   baz".
                string copystr = channel.No + " .";
                copystr += channel.ChannelName + "\r\n";
                if (channel.Desc != String.Empty)
                    copystr += "   " + channel.Desc + "\r\n";
                if (channel.Playing != String.Empty)
                    copystr += "   " + channel.Playing + "\r\n";
                if (channel.Comment != String.Empty)
                    copystr += "   " + channel.Comment + "\r\n";
                // Removes the last line break so the copied text does not end with an empty line.
                if (copystr.EndsWith("\r\n"))
                    copystr = copystr.Remove(copystr.LastIndexOf("\r\n"));
                Clipboard.SetText(copystr);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                // Clipboard.SetText raises ExternalException when the clipboard cannot be opened,
                // and that case alone is reported to the user; other exceptions are ignored.
                MessageBox.Show("クリップボードへデータをコピーできませんでした。");
            }
            catch
            {
            }
        }

        private void menuItemContactUrl_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewChannels.SelectedItems.Count == 0) return;
                Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
                Clipboard.SetText(channel.ContactUrl);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                MessageBox.Show("クリップボードへデータをコピーできませんでした。");
            }
            catch
            {
            }
        }

        private void menuItemStreamUrl_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewChannels.SelectedItems.Count == 0) return;
                Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
                Clipboard.SetText(channel.StreamUrl);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                MessageBox.Show("クリップボードへデータをコピーできませんでした。");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets the host play the selected row the same way a double-click does.
        /// </summary>
        internal void PlayChannel()
        {
            if (listViewChannels.SelectedItems.Count == 0) return;
            Channel channel = listViewChannels.SelectedItems[0].Tag as Channel;
            PlayChannel(channel);
        }
        internal void PlayChannel(string url)
        {
        }
    }
}
