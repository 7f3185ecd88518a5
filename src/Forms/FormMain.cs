/*
 * Hosts the main window: it loads the settings, builds the docked child windows, rebuilds the
 * refresh, yellow-page and external-tool menus from the loaded settings, and starts channel
 * refreshes through ChannelRefreshThread. A refresh is started from a menu, the toolbar, the tray,
 * the auto-refresh timer or formYpInfo. Each start disables the refresh controls first, and
 * ChannelRefreshThread_RefreshChannelsCompleteEvent enables them again once it has recoloured the
 * channels and redrawn the views. Notifications wait in the static MessageManager queue, and a
 * thread-pool timer drains them one balloon at a time on the UI thread. On close it saves the
 * window and dock layout into ApplicationSetting and ends the UI thread.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using WeifenLuo.WinFormsUI.Docking;

using pcmp.Setting;

namespace pcmp.Forms
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Shared notification queue. Only Queue.Count, Dequeue and Peek are used here, and
        /// CheckMessageQueue shows its items as tray balloons.
        /// </summary>
        public static BalloonMessageManager MessageManager = new BalloonMessageManager();
        /// <summary>
        /// True while a tray balloon is on screen. CheckMessageQueue dequeues nothing while it is
        /// set, and the balloon's Clicked and Closed handlers clear it.
        /// </summary>
        private bool _balloonShowing = false;

        /// <summary>
        /// Last window state other than Minimized. FormMain_Resize records it and RestoreWindow
        /// goes back to it, so a window that was maximized before it was hidden comes back
        /// maximized. The closing code also saves it.
        /// </summary>
        private FormWindowState _state = FormWindowState.Normal;

        /// <summary>
        /// Set when Windows asks whether the session may end. FormMain_FormClosing then skips both
        /// of its confirmation questions, so a logoff or shutdown is not held up by a dialog.
        /// </summary>
        private Boolean ShutdownFlag = false;

        /// <summary>
        /// Script host for tool entries of type script. Application_Idle creates it, so it is null
        /// until the first idle pass has run.
        /// </summary>
        public static HostScript HostScript;

        /// <summary>
        /// Child windows built once in the constructor and docked in FormMain_Load. formShowFav
        /// gets the channel list so that it can act on the favourite channels passed to it.
        /// </summary>
        private FormChannelList formChannelList;
        private FormYpInfo formYpInfo;
        private FormPeCaInfo formPeCaInfo;
        private FormChannelInfo formChannelInfo;
        private FormLogging formLogging;
        private FormShowFavorite formShowFav;

        /// <summary>
        /// Thread-pool timer; it hands CheckMessageQueue to the UI thread, which owns the tray
        /// icon's balloon. It is created stopped and started in FormMain_Load.
        /// </summary>
        System.Threading.Timer checkMessageQueueTimer = null;

        /// <summary>
        /// Stays null when Migemo is not available. In that case Application_Idle wires the plain
        /// regular-expression search instead of the Migemo one.
        /// </summary>
        KaoriYa.Migemo.Migemo migemo = null;

        /// <summary>
        /// The settings are loaded before ChangeProcessPriority and before the child forms are
        /// built, because both read Setting.Settings. The event hookups at the end connect the
        /// child forms and the refresh thread back to this window.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            // DockPanelSuiteは既定のテーマを持たないため、ペインを表示する前に設定する
            dockPanel1.Theme = new DockTheme();

            // formLogging is created before the settings load, while the other child forms are
            // created after it.
            formLogging = new FormLogging();

            SetWindowText();
            // The load order matters further on: FormMain_Load, ProcessChannels and the menu
            // builders read YpSettings, FavSettings, NGSettings and GeneralSetting without loading
            // them again.
            Setting.Settings.LoadYpSetting();
            Setting.Settings.LoadFavSetting();
            Setting.Settings.LoadNGSetting();
            Setting.Settings.LoadGeneralSetting();
            Setting.Settings.LoadPlayerSetting();

            ChangeProcessPriority();
            //サブウィンドウのインスタンス生成
            formChannelList = new FormChannelList();
            formChannelInfo = new FormChannelInfo();
            formYpInfo = new FormYpInfo();
            formPeCaInfo = new FormPeCaInfo();
            formShowFav = new FormShowFavorite(formChannelList);

            // メッセージキューのチェクタイマー
            checkMessageQueueTimer = new System.Threading.Timer(delegate(object state)
            {
                // The callback runs on a thread-pool thread, and the tray icon belongs to the UI
                // thread. BeginInvoke queues CheckMessageQueue there without blocking the pool
                // thread. The IsHandleCreated check drops ticks that arrive before the window
                // handle exists, because BeginInvoke cannot be used on a form without a handle.
                if (IsHandleCreated) BeginInvoke(new System.Threading.TimerCallback(CheckMessageQueue), state);
            });

            //アイドル時のイベント
            Application.Idle += new EventHandler(Application_Idle);
            // The completion handler is the only place that enables the refresh controls again
            // after StartRefreshChannels. It also recolours the channels and redraws the lists.
            ChannelRefreshThread.RefreshChannelsCompleteEvent += new RefreshChannelCompleteEventHandler(ChannelRefreshThread_RefreshChannelsCompleteEvent);
            formChannelList.OnListViewSelectedIndexChanged += new EventHandler(formChannelList_OnListViewSelectedIndexChanged);
            formChannelList.OnChangeLisRelStat += new ChangeListnerRelayStatEventHandler(formChannelList_OnChangeLisRelStat);
            formChannelList.OnNavigateUrl += new NavigateUrlEventHandler(formChannelList_OnNavigateUrl);
            formChannelList.OnScriptToolClick += new EventHandler(ExternalToolMenuItem_Click);

            formChannelInfo.OnNewWindow += new EventHandler<ThrowUrlEventArgs>(formChannelInfo_OnNewWindow);
            formChannelInfo.OnPlayChannel += new EventHandler<ThrowUrlEventArgs>(formChannelInfo_OnPlayChannel);

            formYpInfo.RefreshIndexTxtStream += new EventHandler(formYpInfo_RefreshIndexTxtStream);

        }

        /// <summary>
        /// Play requests from the channel-info pane are passed on to the channel list, which does
        /// the playing.
        /// </summary>
        void formChannelInfo_OnPlayChannel(object sender, ThrowUrlEventArgs e)
        {
            formChannelList.PlayChannel(e.Channel);
        }

        void formChannelInfo_OnNewWindow(object sender, ThrowUrlEventArgs e)
        {
            ShowBrowser(e.Url);
        }

        /// <summary>
        /// Each call opens a new browser window tabbed into the channel list's pane and loads url
        /// in it. The parameterless overload passes an empty string.
        /// </summary>
        private void ShowBrowser(string url)
        {
            FormBrowser formBrowser = new FormBrowser();
            formBrowser.Show(formChannelList.Pane, null);
            formBrowser.NavigateUrl(url);
        }

        private void ShowBrowser()
        {
            ShowBrowser(string.Empty);
        }


        void formChannelList_OnNavigateUrl(string url)
        {
            ShowBrowser(url);
        }

        private void SetWindowText()
        {
            this.Text ="pcmp "+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        void formChannelList_OnChangeLisRelStat(int ch, int lis, int rel)
        {
            // The three counts come from the channel list. With ch 12, lis 30 and rel 4 the label
            // reads "12 ch. / 30 lis. / 4 rel.".
            toolStripStatusLabelStatus.Text = string.Format("{0} ch. / {1} lis. / {2} rel.", ch, lis, rel);
        }

        /// <summary>
        /// sender carries the YpSetting array to refresh. The loop polls every 100 ms until any
        /// running refresh has finished, so this call blocks its caller until then.
        /// </summary>
        void formYpInfo_RefreshIndexTxtStream(object sender, EventArgs e)
        {
            while (ChannelRefreshThread.IsBusy) System.Threading.Thread.Sleep(100);

            // Invoke runs the control changes on the UI thread and waits for them, so the controls
            // are disabled before the refresh starts. The completion event enables them again.
            this.Invoke(new MethodInvoker(delegate()
            {
                toolStripButtonRefrsh.Enabled = false;
                menuItemYP.Enabled = false;
                formYpInfo.tabControl.Enabled = false;
            }));
            // The cast requires the event's sender to be a YpSetting array. Any other sender
            // throws InvalidCastException here.
            ChannelRefreshThread.StartRefreshChannels((YpSetting[])sender);
        }
        protected override void WndProc(ref Message m)
        {

            // All messages go on to base.WndProc after this switch, so the form's default handling
            // still runs for the two handled cases.
            switch (m.Msg)
            {
                case Win32.WM_QUERYENDSESSION:
                    // Stops and discards the notification timer so that no balloon is posted
                    // during shutdown. ChannelRefreshThread_RefreshChannelsCompleteEvent checks
                    // for null before it restarts the timer.
                    ShutdownFlag = true;

                    // A query repeated after another program cancelled the session end finds the
                    // timer already gone.
                    if (checkMessageQueueTimer == null) break;
                    checkMessageQueueTimer.Change(System.Threading.Timeout.Infinite, 0);
                    checkMessageQueueTimer.Dispose();
                    checkMessageQueueTimer = null;
                    break;
                case Win32.WM_COPYDATA:
                    {
                        // WM_COPYDATA lets another process send a text command. The lParam is
                        // marshalled into COPYDATASTRUCT, and lpData carries the command string.
                        Win32.COPYDATASTRUCT cds = (Win32.COPYDATASTRUCT)m.GetLParam(typeof(Win32.COPYDATASTRUCT));
                        ProcessCommand(cds.lpData);
                        break;
                    }
                default:
                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Only "ACTIVATEWINDOW" is acted on. It brings this window back to the front. Any other
        /// text is ignored.
        /// </summary>
        private void ProcessCommand(string cmd)
        {
            switch (cmd)
            {
                case "ACTIVATEWINDOW":
                    RestoreWindow();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Shows the window again if it was hidden on minimize, and restores the state saved in
        /// _state.
        /// </summary>
        private void RestoreWindow()
        {
            this.Visible = true;
            WindowState = _state;

            // Windows may refuse to move focus to a window whose thread does not own the
            // foreground. Attaching this thread's input to the foreground window's thread for the
            // length of Activate lets the activation go through, and the input is detached again
            // at once.
            int foregroundThreadId = Win32.GetWindowThreadProcessId(Win32.GetForegroundWindow(), IntPtr.Zero);
            int currentThreadId = Win32.GetCurrentThreadId();
            Win32.AttachThreadInput(currentThreadId, foregroundThreadId, true);
            Activate();
            Win32.AttachThreadInput(currentThreadId, foregroundThreadId, false);

        }

        #region イベント
        /// <summary>
        /// Keeps the toolbar in step with the channel list's selection. Play and add-to-favourites
        /// need a selected row, and the info pane shows the first selected item.
        /// </summary>
        private void formChannelList_OnListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;

            // With nothing selected the channel-info pane keeps its previous content and only the
            // buttons are disabled.
            if (lv.SelectedItems.Count == 0)
            {
                toolStripButtonPlayChannel.Enabled = false;
                toolStripButtonAddFav.Enabled = false;
            }
            else
            {
                formChannelInfo.ShowChannelInfo(lv.SelectedItems[0]);
                
                toolStripButtonPlayChannel.Enabled = true;
                toolStripButtonAddFav.Enabled = true;
            }

        }

        #endregion

        //アイドル状態になったら
        private void Application_Idle(object sender, EventArgs e)
        {
            //アイドル時のイベントハンドラの削除
            Application.Idle -= new EventHandler(Application_Idle);

            // Runs once, at the first idle moment after startup: the handler removes itself above.
            // The menus are therefore built from the settings loaded in the constructor after the
            // form exists.
            RefreshToolStripButton();
            RefreshMenuItem();
            RefreshExtToolItem();

        
            // From here on ExternalToolMenuItem_Click can run script tools.
            HostScript = new HostScript();

            //Migemo情報
            string migemoDict = System.IO.Path.Combine(Application.StartupPath, "dict\\migemo-dict");
            // The dictionary path is StartupPath plus dict\migemo-dict. The engine is created only
            // when the library reports that it is available.
            if (KaoriYa.Migemo.Migemo.Available())
            {
                migemo = new KaoriYa.Migemo.Migemo(migemoDict);
                Trace.WriteLine("Migemo検出");
                Trace.WriteLine("インクリメンタルサーチにMigemoを使用します");
            }

            // Only one KeyUp handler is attached: the Migemo search when the engine loaded and
            // reports itself enabled, otherwise the plain regular-expression search.
            if (migemo != null && migemo.IsEnable()) toolStripSearchComboBox.KeyUp += new KeyEventHandler(toolStripSearchComboBox_KeyUp_Migemo);
            else toolStripSearchComboBox.KeyUp += new KeyEventHandler(toolStripSearchComboBox_KeyUp);

        }

        /// <summary>
        /// Rebuilds the External Tools menu with one entry per ToolSetting, each entry carrying its
        /// setting in Tag. All entries go to ExternalToolMenuItem_Click.
        /// </summary>
        private void RefreshExtToolItem()
        {
            ToolSetting[] toolSettings = ToolSetting.Load();

            // When Load returns null, the menu is left as it was instead of being cleared.
            if (toolSettings != null)
            {
                menuItemExtTool.DropDownItems.Clear();

                foreach (ToolSetting ts in toolSettings)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = ts.Name;
                    item.Tag = ts;
                    item.Click += new EventHandler(ExternalToolMenuItem_Click);
                    menuItemExtTool.DropDownItems.Add(item);
                }
            }
        }


        /// <summary>
        /// Runs a tool entry against the first selected channel. The channel list's
        /// OnScriptToolClick is also wired here, so sender must be a ToolStripMenuItem whose Tag
        /// holds a ToolSetting.
        /// </summary>
        private void ExternalToolMenuItem_Click(object sender, EventArgs e)
        {
            // With nothing selected there is no channel to fill in, so nothing runs.
            if (formChannelList.listViewChannels.SelectedItems.Count == 0) return;

            ToolSetting toolSetting = (ToolSetting)((ToolStripMenuItem)sender).Tag;
            Channel ch = formChannelList.listViewChannels.SelectedItems[0].Tag as Channel;
            switch (toolSetting.Type)
            {
                case ToolType.exe:
                    // Common.ReplaceTag fills the channel's values into the tool's argument
                    // template.
                    string arg = Common.ReplaceTag(toolSetting.Argument, ch);

                    // When the argument still holds <stream_audio />, the stream URL is fetched
                    // asynchronously first. formChannelList.GetAudioStreamUrl gets the argument
                    // and the tool path in RequestState and starts the tool later. Any exception
                    // thrown when the request starts is caught and nothing runs.
                    if (arg.Contains("<stream_audio />"))
                    {
                        HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(ch.StreamUrl);
                        RequestState rs = new RequestState();
                        rs.argument = arg;
                        rs.request = wr;
                        rs.path = toolSetting.Path;
                        try
                        {
                            wr.BeginGetResponse(new AsyncCallback(formChannelList.GetAudioStreamUrl), rs);
                        }
                        catch (WebException)
                        {
                        }
                        catch
                        {
                        }
                    }
                    else
                        Common.StartProcess(toolSetting.Path, arg);
                    break;

                // A script tool runs only when HostScript has scripting enabled. The globals are
                // set before ExecuteFile so that the script can read the selected channel and all
                // the setting groups.
                case ToolType.script:
                    if (HostScript.EnableScript)
                    {
                        HostScript.AddGlobal("Channel", ch);
                        HostScript.AddGlobal("YpSetting", Setting.Settings.FindYpSetting(ch.YPName));
                        // A FavIndex of -1 means the channel matched no favourite, and the script
                        // then sees FavSetting as null.
                        if (ch.FavIndex != -1)
                            HostScript.AddGlobal("FavSetting", Setting.Settings.FavSettings[ch.FavIndex]);
                        else
                            HostScript.AddGlobal("FavSetting", null);

                        HostScript.AddGlobal("FavSettings", Setting.Settings.FavSettings);
                        HostScript.AddGlobal("GeneralSetting", Setting.Settings.GeneralSetting);
                        HostScript.AddGlobal("PlayerSettings", Setting.Settings.PlayerSettings);
                        HostScript.ExecuteFile(toolSetting.Path);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Refreshes a single YP from its PCRaw index stream only. No HTTP time limit applies here,
        /// unlike the HTTP handler.
        /// </summary>
        private void item_pcraw_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item == null) return;
            YpSetting ys = item.Tag as YpSetting;
            if (ys == null) return;

            YpSetting[] yps = new YpSetting[] { ys };

            // Source is set before the busy check, so the setting stays on PCRaw even when the
            // refresh is skipped because one is already running.
            ys.Source = IndexTextSource.PCRaw;

            // A running refresh makes this click do nothing. The controls are left as the running
            // refresh set them.
            if (ChannelRefreshThread.IsBusy) return;

            toolStripButtonRefrsh.Enabled = false;
            menuItemYP.Enabled = false;
            formYpInfo.tabControl.Enabled = false;
            ChannelRefreshThread.StartRefreshChannels(yps);
        }
        /// <summary>
        /// Refreshes a single YP over HTTP only. At least 60 seconds must pass between HTTP
        /// accesses to the same YP.
        /// </summary>
        private void item_http_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item == null) return;
            YpSetting ys = item.Tag as YpSetting;
            if (ys == null) return;

            ys.Source = IndexTextSource.Http;

            // Example: when LastHttpAccess was 45 seconds ago, 45 < 60, so a red message is shown
            // and no refresh starts. When it was 75 seconds ago the refresh goes ahead.
            if ((DateTime.Now - ys.LastHttpAccess).TotalSeconds < 60)
            {
                ShowStatusMessage(string.Format("{0}は前回更新より60秒たっていません。更新を中止します。", ys.YpName), Color.Red);
                return;
            }
            else
            {
                ShowStatusMessage("更新開始");
            }

            YpSetting[] yps = new YpSetting[] { ys };

            if (ChannelRefreshThread.IsBusy) return;

            toolStripButtonRefrsh.Enabled = false;
            menuItemYP.Enabled = false;
            formYpInfo.tabControl.Enabled = false;
            ChannelRefreshThread.StartRefreshChannels(yps);
        }

        /// <summary>
        /// Opens the YP's address either in the external browser set in GeneralSetting or in a
        /// built-in browser window. RestoreWindow comes first so that the built-in one is visible.
        /// </summary>
        private void item_openbrowser_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item == null) return;
            YpSetting ys = item.Tag as YpSetting;
            if (ys == null) return;

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, ys.YpAddr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(ys.YpAddr);
            }

        }

        /// <summary>
        /// Restores the saved geometry and dock layout, docks the child windows, and starts the
        /// notification timer.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // ApplicationSetting is null when nothing was saved. Only the channel-info pane is
            // then docked at the bottom, and the designer size is kept.
            Setting.Settings.LoadApplicationSetting();

            if (Setting.Settings.ApplicationSetting != null)
            {
                StartPosition = FormStartPosition.Manual;
                Size = new Size(Setting.Settings.ApplicationSetting.WindowWidth, Setting.Settings.ApplicationSetting.WindowHeight);
                Location = new Point(Setting.Settings.ApplicationSetting.WindowPosX, Setting.Settings.ApplicationSetting.WindowPosY);
                WindowState = Setting.Settings.ApplicationSetting.WindowState;
                dockPanel1.DockTopPortion = Setting.Settings.ApplicationSetting.DockTopPortion;
                dockPanel1.DockBottomPortion = Setting.Settings.ApplicationSetting.DockBottomPortion;
                dockPanel1.DockRightPortion = Setting.Settings.ApplicationSetting.DockRightPortion;
                dockPanel1.DockLeftPortion = Setting.Settings.ApplicationSetting.DockLeftPortion;

                // A saved dock state of Unknown falls back to docking the info pane at the bottom.
                if (Setting.Settings.ApplicationSetting.DockState != DockState.Unknown)  
                    formChannelInfo.Show(dockPanel1, Setting.Settings.ApplicationSetting.DockState);
                else
                    formChannelInfo.Show(dockPanel1, DockState.DockBottom); 

            }
            else
            {
                formChannelInfo.Show(dockPanel1, DockState.DockBottom); 
            }

            // The optional PeerCast start comes before the channel list is shown.
            if (Setting.Settings.GeneralSetting.RunPeerCastOnStartup) PeerCast.StartPeerCast();
            formChannelList.Show(dockPanel1, DockState.Document);
            // These three panes are tabbed into the channel list's pane. Showing them makes each
            // one the active tab in turn, so the next line brings the channel list back to the
            // front.
            formYpInfo.Show(formChannelList.Pane, null);
            formPeCaInfo.Show(formChannelList.Pane, null);
            formLogging.Show(formChannelList.Pane, null);

            formChannelList.Pane.ActiveContent = formChannelList;

            // A due time of 0 runs the first check at once, and the period of 500 ms repeats it.
            // CheckMessageQueue stops the timer again when the queue is empty.
            checkMessageQueueTimer.Change(0, 500); //メッセージ通知のタイマー
        }
        /// <summary>
        /// 通知・お気に入り通知オプションで設定されたPriorityに変更
        /// </summary>
        private void ChangeProcessPriority()
        {
            // Does nothing when the general settings are missing or the option is off.
            // ApplySetting calls it again, so a changed priority takes effect without a restart.
            if (Setting.Settings.GeneralSetting == null) return;
            if (!Setting.Settings.GeneralSetting.ChangeProcessPriority) return;

            
            ProcessPriorityClass ppc;
            // The setting is an index: 0 High, 1 AboveNormal, 2 Normal, 3 BelowNormal, 4 Idle. Any
            // other value falls back to Normal, so 7 gives Normal.
            switch (Setting.Settings.GeneralSetting.ProcessPriority)
            {
                case 0:
                    ppc = ProcessPriorityClass.High;
                    break;
                case 1:
                    ppc = ProcessPriorityClass.AboveNormal;
                    break;
                case 2:
                    ppc = ProcessPriorityClass.Normal;
                    break;
                case 3:
                    ppc = ProcessPriorityClass.BelowNormal;
                    break;
                case 4:
                    ppc = ProcessPriorityClass.Idle;
                    break;
                default:
                    ppc = ProcessPriorityClass.Normal;
                    break;

            }
            Process.GetCurrentProcess().PriorityClass = ppc;
        }
        /// <summary>
        /// Rebuilds the refresh split button's dropdown with one entry per YP. Clicking an entry
        /// refreshes that YP from both sources, and its submenu offers HTTP only or PCRaw only.
        /// </summary>
        private void RefreshToolStripButton()
        {
            toolStripButtonRefrsh.DropDownItems.Clear();
            if (Setting.Settings.YpSettings != null)
            {
                // The array is filled by index and added in one AddRange call, which keeps the
                // YpSettings order.
                ToolStripMenuItem[] items = new ToolStripMenuItem[Setting.Settings.YpSettings.Length];

                for (int z = 0; z < Setting.Settings.YpSettings.Length; z++)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = Setting.Settings.YpSettings[z].YpName;
                    item.Tag = Setting.Settings.YpSettings[z];
                    item.Click += new EventHandler(ClickYpRefrshItem);

                    ToolStripMenuItem subItem1 = new ToolStripMenuItem();
                    subItem1.Text = "イエローページから取得";
                    subItem1.Tag = item.Tag;
                    subItem1.Click += new EventHandler(item_http_Click);
                    item.DropDownItems.Add(subItem1);

                    ToolStripMenuItem subItem2 = new ToolStripMenuItem();
                    subItem2.Text = "PCRawから取得";
                    subItem2.Tag = item.Tag;
                    // PCRaw refresh is offered only for YPs that have an index text stream.
                    subItem2.Enabled = Setting.Settings.YpSettings[z].HaveIndexTextStream;

                    subItem2.Click += new EventHandler(item_pcraw_Click);
                    item.DropDownItems.Add(subItem2);

                    items[z] = item;
                }

                toolStripButtonRefrsh.DropDownItems.AddRange(items);
            }
            else
            {
                // With no YP settings the dropdown stays empty and the refresh button is disabled.
                toolStripButtonRefrsh.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the Yellow Pages menu: a "refresh all" entry and a separator, then one submenu
        /// per YP with HTTP, PCRaw, open-in-browser and bandwidth-test entries. Every submenu entry
        /// carries the same YpSetting in Tag.
        /// </summary>
        private void RefreshMenuItem()
        {
            menuItemYP.DropDownItems.Clear();
            if (Setting.Settings.YpSettings != null)
            {
                ToolStripMenuItem[] items = new ToolStripMenuItem[Setting.Settings.YpSettings.Length];

                // "Refresh all" goes through RefreshAllYp, which keeps the same 60-second HTTP
                // rule as the toolbar button.
                ToolStripMenuItem allRefresh = new ToolStripMenuItem();
                allRefresh.Text = "すべて更新";
                allRefresh.Click += new EventHandler(allYpRefreshClick);
                ToolStripSeparator ss1 = new ToolStripSeparator();
                menuItemYP.DropDownItems.Add(allRefresh);
                menuItemYP.DropDownItems.Add(ss1);

                for (int z = 0; z < Setting.Settings.YpSettings.Length; z++)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = Setting.Settings.YpSettings[z].YpName;
                    item.Tag = Setting.Settings.YpSettings[z];
                    item.Click += new EventHandler(ClickYpRefrshItem);

                    ToolStripMenuItem subItem1 = new ToolStripMenuItem();
                    subItem1.Text = "イエローページから取得";
                    subItem1.Tag = item.Tag;
                    subItem1.Click += new EventHandler(item_http_Click);
                    item.DropDownItems.Add(subItem1);

                    ToolStripMenuItem subItem2 = new ToolStripMenuItem();
                    subItem2.Text = "PCRawから取得";
                    subItem2.Tag = item.Tag;
                    subItem2.Enabled = Setting.Settings.YpSettings[z].HaveIndexTextStream;

                    subItem2.Click += new EventHandler(item_pcraw_Click);
                    item.DropDownItems.Add(subItem2);

                    item.DropDownItems.Add(new ToolStripSeparator());

                    ToolStripMenuItem subItem3 = new ToolStripMenuItem();
                    subItem3.Text = "ブラウザで開く";
                    subItem3.Tag = item.Tag;
                    subItem3.Click += new EventHandler(item_openbrowser_Click);

                    item.DropDownItems.Add(subItem3);

                    ToolStripMenuItem subItem4 = new ToolStripMenuItem();
                    subItem4.Text = "帯域を測定する";
                    // The bandwidth entry is enabled only when the YP has a bandwidth tool
                    // configured to be used.
                    subItem4.Enabled = Setting.Settings.YpSettings[z].UseBandwidthTool;
                    subItem4.Tag = item.Tag;
                    subItem4.Click += new EventHandler(item_checkbandwidth_Click);

                    item.DropDownItems.Add(subItem4);

                    items[z] = item;
                }

                menuItemYP.DropDownItems.AddRange(items);
            }
            else
            {
                toolStripButtonRefrsh.Enabled = false;
            }
        }

        /// <summary>
        /// Starts the YP's bandwidth tool. Common.ReplaceTag fills the YP's values into the
        /// argument template.
        /// </summary>
        private void item_checkbandwidth_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item == null) return;
            YpSetting ys = item.Tag as YpSetting;
            if (ys == null) return;

            Common.StartProcess(ys.BandwidthToolPath, Common.ReplaceTag(ys.BandwidthToolArg, ys));
        }

        private void allYpRefreshClick(object sender, EventArgs e)
        {
            RefreshAllYp();
        }

        /// <summary>
        /// Refreshes the clicked YP from both sources when it can. Within 60 seconds of the last
        /// HTTP access it drops to PCRaw only, or cancels when the YP has no index stream.
        /// </summary>
        private void ClickYpRefrshItem(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item == null) return;
            YpSetting ys = item.Tag as YpSetting;
            if (ys == null) return;
            ys.Source = IndexTextSource.Both;

            // Example: 30 seconds after the last HTTP access, a YP with an index stream is
            // refreshed from PCRaw only and a YP without one is not refreshed at all.
            if ((DateTime.Now - ys.LastHttpAccess).TotalSeconds < 60)
            {
                if (!ys.HaveIndexTextStream)
                {
                    ShowStatusMessage(string.Format("{0}は前回更新より60秒たっていません。更新を中止します。", ys.YpName), Color.Red);
                    return;
                }
                else
                {
                    ShowStatusMessage(string.Format("{0}はPCRawからのみ取得試行します。", ys.YpName));
                    ys.Source = IndexTextSource.PCRaw;
                }
            }
            else
            {
                ShowStatusMessage("更新開始");
            }

            // クリックされた項目だけ更新する
            YpSetting[] yps = new YpSetting[] { ys };

            if (ChannelRefreshThread.IsBusy) return;

            toolStripButtonRefrsh.Enabled = false;
            menuItemYP.Enabled = false;
            formYpInfo.tabControl.Enabled = false;
            ChannelRefreshThread.StartRefreshChannels(yps);
        }

        private void toolStripButtonRefrsh_ButtonClick(object sender, EventArgs e)
        {
            RefreshAllYp();
        }

        /// <summary>
        /// Collects every YP that may be refreshed now and starts a single refresh for all of them.
        /// HTTP is used only for YPs whose last HTTP access is at least 60 seconds old.
        /// </summary>
        private void RefreshAllYp()
        {
            Trace.WriteLine("YPの更新開始(すべてのYP)");

            // A refresh already running makes this a no-op. The auto-refresh timer may fire while
            // a manual refresh is still going.
            if (ChannelRefreshThread.IsBusy) return;

            toolStripButtonRefrsh.Enabled = false;
            menuItemYP.Enabled = false;

            // Names of skipped YPs, each followed by "/". The trailing slash is removed before the
            // names are logged.
            string skippedYpNames = string.Empty;

            // ただし60秒以内は制限を守る
            List<YpSetting> ypsl = new List<YpSetting>();
            // Example: YP A accessed 20 s ago with a stream goes in as PCRaw, YP B accessed 20 s
            // ago without a stream is skipped, and YP C accessed 90 s ago goes in as Both. The log
            // then names B.
            foreach (YpSetting ys in Setting.Settings.YpSettings)
            {
                if ((DateTime.Now - ys.LastHttpAccess).TotalSeconds < 60)
                {
                    if (!ys.HaveIndexTextStream) skippedYpNames = skippedYpNames + ys.YpName + "/";
                    else
                    {
                        ys.Source = IndexTextSource.PCRaw;
                        ypsl.Add(ys);
                    }
                }
                else
                {
                    ys.Source = IndexTextSource.Both;
                    ypsl.Add(ys);
                }
            }
            // When any YP was skipped, the reason is written to the trace log and the status bar
            // does not show "refresh started".
            if ((skippedYpNames.Length) != 0)
            {
                Trace.WriteLine(skippedYpNames.Remove(skippedYpNames.Length - 1) + "はHTTP60秒制限により更新されません。");
            }
            else
            {
                ShowStatusMessage("更新開始");
            }
            // 更新するYPがない場合は完了イベントが来ないので、ここで戻す
            if (ypsl.Count == 0)
            {
                toolStripButtonRefrsh.Enabled = true;
                menuItemYP.Enabled = true;
                return;
            }
            // The completion event enables the controls that were disabled above.
            ChannelRefreshThread.StartRefreshChannels(ypsl.ToArray());
        }

        /// <summary>
        /// Runs when ChannelRefreshThread reports that a refresh has finished. It recolours the
        /// channels, redraws the YP and channel views, rebuilds both YP menus from the refreshed
        /// settings, and then enables the refresh controls.
        /// </summary>
        void ChannelRefreshThread_RefreshChannelsCompleteEvent(string msg)
        {
            // Colouring comes first so that the redraw below uses the new display styles.
            ProcessChannels();

            formYpInfo.RefreshDisplayValue();
            formChannelList.RefreshDisplayChannels();

            RefreshMenuItem();
            RefreshToolStripButton();

            toolStripButtonRefrsh.Enabled = true;
            menuItemYP.Enabled = true;
            formYpInfo.tabControl.Enabled = true;
            ShowStatusMessage(string.Format("更新完了({0})", DateTime.Now.ToLongTimeString()));

            // 更新で積まれた通知を表示するため、止まっているチェックタイマーを再開する
            if (checkMessageQueueTimer != null) checkMessageQueueTimer.Change(0, 500);

            // The YP-refresh balloon is shown straight away, without going through the message
            // queue, when the option is on.
            if (Setting.Settings.GeneralSetting.ShowYpBalloon)
            {
                notifyIcon1.BalloonTipTitle = "YP更新完了";
                // The text is msg without its last two characters.
                notifyIcon1.BalloonTipText = msg.Remove(msg.Length - 2);
                notifyIcon1.ShowBalloonTip(5000);
                // この吹き出しをクリックしてもチャンネルは再生しない
                notifyIcon1.Tag = null;
                _balloonShowing = true;
            }

        }

        /// <summary>
        /// Applies the NG and favourite rules to every channel of every YP and sets its display
        /// style. Channels that are new in this refresh and have MatchStatus Favorite go to the
        /// favourites window.
        /// </summary>
        private void ProcessChannels()
        {
            
            List<Channel> newFavorites = new List<Channel>();
            foreach (YpSetting ys in Setting.Settings.YpSettings)
            {
                foreach (Channel ch in ys.Channels)
                {
                    #region colors
                    // NG matching runs first. A channel matched by an NG rule is not tested
                    // against the favourites, so fs stays null and the YP colours are used.
                    NGSetting nst = ch.MatchNG(Setting.Settings.NGSettings);

                    Setting.FavSetting fs = null;
                    if (nst == null) fs = ch.MatchFav(Setting.Settings.FavSettings);
                    
                    // Only channels whose Diff is New are collected, so favourites that were
                    // already listed are not announced again.
                    if (ch.Diff == ChannelDiff.New)
                    {
                            if (ch.MatchStatus == Setting.MatchStatus.Favorite)
                            {
                                newFavorites.Add(ch);
                            }
                    }
                    // The YP's colours and fonts are the defaults, and an enabled favourite colour
                    // setting replaces them below.
                    ch.DispStyle.TextColor = ys.TextColor;
                    ch.DispStyle.BackColor = ys.BackColor;
                    ch.DispStyle.Font = ys.Font;
                    ch.DispStyle.ContactColor = ys.ContactColor;
                    ch.DispStyle.ContactStyle = ys.ContactFontStyle;
                    ch.DispStyle.DirectColor = ys.DirectColor;
                    ch.DispStyle.DirectStyle = ys.DirectFontStyle;
                    // A favourite's text colour is also used for the contact and direct colours.
                    // The YP's contact and direct font styles are kept.
                    if (fs != null && fs.UseColorSetting)
                    {
                        ch.DispStyle.TextColor = fs.TextColor;
                        ch.DispStyle.BackColor = fs.BackColor;
                        ch.DispStyle.ContactColor = fs.TextColor;
                        ch.DispStyle.DirectColor = fs.TextColor;
                        ch.DispStyle.Font = fs.Font;
                    }
                    #endregion
                } //YPごとのチャンネルループ終了
            }

            // Called even when the list is empty.
            formShowFav.ShowFavorites(newFavorites);

        }

        /// <summary>
        /// Hides the window when it is minimized and HideOnMinimize is set, so that only the tray
        /// icon is left. Any other state is recorded in _state for RestoreWindow.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {

            if (WindowState == FormWindowState.Minimized)
            {
                if (pcmp.Setting.Settings.GeneralSetting.HideOnMinimize)
                {
                    // DoEvents lets the pending minimize messages finish before the window is
                    // hidden.
                    Application.DoEvents();
                    this.Visible = false;
                }
            }
            else
                _state = WindowState;

        }

        /// <summary>
        /// Minimizing after Shown, when RunAsMinimize is set, goes through FormMain_Resize, which
        /// can also hide the window to the tray.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            if (pcmp.Setting.Settings.GeneralSetting.RunAsMinimize)
            {
                WindowState = FormWindowState.Minimized;
            }

        }

        /// <summary>
        /// Asks the user to confirm exit and whether to close PeerCast, saves the window and dock
        /// layout, closes the documents and ends the UI thread. Both questions are skipped during a
        /// Windows shutdown.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr;
            // With ShowExitDialog off, or during a session end, the answer counts as Yes.
            if (Setting.Settings.GeneralSetting.ShowExitDialog && !ShutdownFlag)
            {
                dr = MessageBox.Show("pcmpを終了しますか？", "PeerCastMultiPlayer2",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dr = DialogResult.Yes;
            }

            // Any answer but Yes cancels the close and saves nothing.
            if (DialogResult.Yes != dr)
                e.Cancel = true;
            else
            {
                // PeerCastを終了させる?
                if (Setting.Settings.GeneralSetting.ClosePeerCastOnExit && !ShutdownFlag)
                {
                    if (MessageBox.Show("PeerCastを終了しますか？", "PCMP2",
                       MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        PeerCast.KillPeerCast(Setting.Settings.GeneralSetting.PeerCastPath);
                    }
                }

                // An ApplicationSetting object is created when none was loaded, so that the layout
                // can always be saved.
                if (Setting.Settings.ApplicationSetting == null) Setting.Settings.ApplicationSetting = new pcmp.Setting.ApplicationSetting();
                // 通常ウィンドウ状態のでのサイズと場所を保存
                if (WindowState != FormWindowState.Normal)
                {
                    // When the window is maximized or minimized, RestoreBounds holds the normal
                    // size and position. _state keeps the last non-minimized state, so a maximized
                    // window opens maximized next time.
                    Setting.Settings.ApplicationSetting.WindowHeight = RestoreBounds.Height;
                    Setting.Settings.ApplicationSetting.WindowWidth = RestoreBounds.Width;
                    Setting.Settings.ApplicationSetting.WindowPosX = RestoreBounds.Location.X;
                    Setting.Settings.ApplicationSetting.WindowPosY = RestoreBounds.Location.Y;
                    Setting.Settings.ApplicationSetting.WindowState = _state;
                }
                else
                {
                    Setting.Settings.ApplicationSetting.WindowHeight = this.Height;
                    Setting.Settings.ApplicationSetting.WindowWidth = this.Width;
                    Setting.Settings.ApplicationSetting.WindowPosX = Location.X;
                    Setting.Settings.ApplicationSetting.WindowPosY = Location.Y;
                    Setting.Settings.ApplicationSetting.WindowState = FormWindowState.Normal;

                }
                // The dock portions and the info pane's dock state are read back by FormMain_Load
                // on the next start.
                Setting.Settings.ApplicationSetting.DockTopPortion = dockPanel1.DockTopPortion;
                Setting.Settings.ApplicationSetting.DockBottomPortion = dockPanel1.DockBottomPortion;
                Setting.Settings.ApplicationSetting.DockRightPortion = dockPanel1.DockRightPortion;
                Setting.Settings.ApplicationSetting.DockLeftPortion = dockPanel1.DockLeftPortion;
                Setting.Settings.ApplicationSetting.DockState = formChannelInfo.DockState;

                Setting.Settings.ApplicationSetting.Save();

                // DoEvents before and after closing the documents lets the tray icon removal and
                // the pane closes be processed before ExitThread.
                Application.DoEvents();

                notifyIcon1.Visible = false;

                // DocumentsToArray takes a copy of the list, so documents can be closed while
                // looping over it.
                foreach (IDockContent content in dockPanel1.DocumentsToArray())
                {
                    content.DockHandler.Close();
                }

                Application.DoEvents();
                // ExitThread ends the message loop of this thread.
                Application.ExitThread();
            }
        }

        /// <summary>
        /// BalloonMessageItemを表示する
        /// </summary>
        /// <param name="state"></param>
        private void CheckMessageQueue(object state)
        {
            // An empty queue stops the timer. A completed refresh starts it again.
            if (MessageManager.Queue.Count == 0) // キューが空なら、呼ばれないようにする
            {
                checkMessageQueueTimer.Change(System.Threading.Timeout.Infinite, 500);
            }
            else if (_balloonShowing) return;
            else
            {
                // When a balloon can be shown, one message is taken from the queue. Messages
                // titled "新着お気に入り" are taken from the queue without being shown, and other
                // messages are taken without being shown when ShowNewBalloon is off.
                BalloonMessageItem msg = MessageManager.Queue.Dequeue();

                string title = msg.Title;

                // The text is set here and extended below when more messages with the same title
                // follow.
                notifyIcon1.BalloonTipText = msg.Text;

                if (title != "新着お気に入り")
                {
                    if (Setting.Settings.GeneralSetting.ShowNewBalloon)
                    {
                        List<BalloonMessageItem> msgs = new List<BalloonMessageItem>();
                        msgs.Add(msg);
                        // Up to two more queued messages with the same title are merged into this
                        // balloon, one line each, so a balloon holds at most three messages.
                        // Example: three queued items titled T give one balloon with three lines,
                        // and a fourth item titled T waits for the next tick.
                        if (MessageManager.Queue.Count != 0)
                            if (MessageManager.Queue.Peek().Title == title)
                            {
                                msg = MessageManager.Queue.Dequeue();
                                notifyIcon1.BalloonTipText += "\n" + msg.Text;
                            }
                        if (MessageManager.Queue.Count != 0)
                            if (MessageManager.Queue.Peek().Title == title)
                            {
                                msg = MessageManager.Queue.Dequeue();
                                notifyIcon1.BalloonTipText += "\n" + msg.Text;
                            }

                        // msg is the last message merged, so the title and the channel used on
                        // click come from it.
                        notifyIcon1.BalloonTipTitle = msg.Title;
                        notifyIcon1.ShowBalloonTip(5000);
                        // The Tag's channel is what notifyIcon1_BalloonTipClicked plays.
                        notifyIcon1.Tag = msg.Channel;
                        _balloonShowing = true;
                    }
                }
            }
        }
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The settings dialogs follow one pattern: the column layout is saved first, the dialog is
        /// shown modally, ApplySetting runs only on OK, and the dialog is disposed.
        /// </summary>
        private void menuItemGeneralSetting_Click(object sender, EventArgs e)
        {
            // The column layout is saved before the dialog because ApplySetting rebuilds the
            // channel list.
            formChannelList.SaveColumnSetting();
            FormSetting frmSetGen = new FormSetting();
            if (frmSetGen.ShowDialog() == DialogResult.OK)
            {
                ApplySetting();
            }
            frmSetGen.Dispose();
        }

        /// <summary>
        /// 設定を適用
        /// </summary>
        private void ApplySetting()
        {
            // Pushes the current settings into every child window, rebuilds the YP and
            // external-tool menus, and applies the process priority again.
            formChannelList.ApplySetting();
            formChannelList.RefreshDisplayChannels();
            formChannelInfo.ApplySetting();
            formPeCaInfo.ApplySetting();
            formYpInfo.ApplySetting();
            RefreshMenuItem();
            RefreshToolStripButton();
            RefreshExtToolItem();

            ChangeProcessPriority();
        }
        /// <summary>
        /// Any open PCRaw handles are closed and the checking thread is stopped before the YP
        /// dialog opens.
        /// </summary>
        private void menuItemYPSetting_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();

            FormYpSetting frmSetYp = new FormYpSetting();
            
            if (Setting.Settings.YpSettings != null)
            {
                // キャッシュファイルが作られないようにPCRawのかんり
                foreach (YpSetting ys in Setting.Settings.YpSettings)
                {
                    if (ys.PCRawHandle != IntPtr.Zero)
                    {
                        Trace.WriteLine(string.Format("YP設定変更のため、PCRawハンドルをクローズします({0})", ys.YpName));
                        PCRaw.PCRawClose(ys.PCRawHandle);
                        ys.PCRawHandle = IntPtr.Zero;
                        formYpInfo.StopCheckPCRawThread();
                    }
                }
            }

            // The dialog's result decides only whether the settings are applied.
            if (frmSetYp.ShowDialog() == DialogResult.OK)
            {
                ApplySetting();
            }
            frmSetYp.Dispose();

            // The PCRaw check thread is created again whether or not the dialog returned OK.
            formYpInfo.CreateCheckPCRawThread();
        }

        private void menuItemFavSetting_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();
            FormFavSetting frmSetFav = new FormFavSetting();
            if (frmSetFav.ShowDialog() == DialogResult.OK)
            {
                ApplySetting();
            }
            frmSetFav.Dispose();
        }

        private void menuItemPlayerSetting_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();
            FormPlayerSetting frmSetPly = new FormPlayerSetting();
            if (frmSetPly.ShowDialog() == DialogResult.OK)
            {
                ApplySetting();
            }
            frmSetPly.Dispose();
        }

        private void menuItemTabSetting_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();
            FormTabSetting frmSetTab = new FormTabSetting();
            if (frmSetTab.ShowDialog() == DialogResult.OK)
            {
                ApplySetting();
            }
            frmSetTab.Dispose();
        }

        private void menuItemShowVersion_Click(object sender, EventArgs e)
        {
            // バージョン情報フォームのインスタンス生成
            AboutBox frmAbout = new AboutBox();

            //アバウトダイアログをモーダルで表示する
            frmAbout.ShowDialog();

            //アバウトダイアログの破棄
            frmAbout.Dispose();
        }

        /// <summary>
        /// Turning auto-refresh on locks the interval box and starts the timer. The combo box's
        /// TextChanged handler enables this button only for whole numbers of 10 or more, so
        /// int.Parse gets a valid number here.
        /// </summary>
        private void toolStripButtonAutoRef_Click(object sender, EventArgs e)
        {
            if (toolStripButtonAutoRef.Checked)
            {
                toolStripComboBoxRefSpan.Enabled = false;
                // The box holds minutes. Example: "15" gives 15 * 60 * 1000 = 900000 ms.
                timerAutoRefresh.Interval = int.Parse(toolStripComboBoxRefSpan.Text) * 60 * 1000;
                timerAutoRefresh.Start();
            }
            else
            {
                toolStripComboBoxRefSpan.Enabled = true;
                timerAutoRefresh.Stop();
            }
        }

        /// <summary>
        /// Auto-refresh may be switched on only for an interval of at least 10 minutes. Empty text,
        /// non-numeric text such as "abc", or a value such as "5" disable the button.
        /// </summary>
        private void toolStripComboBoxRefSpan_TextChanged(object sender, EventArgs e)
        {
            if (toolStripComboBoxRefSpan.Text == "")
            {
                toolStripButtonAutoRef.Enabled = false;
            }
            else
            {
                int res;

                // TryParse rejects text that is not a whole number, such as "1.5", without
                // throwing.
                if (int.TryParse(toolStripComboBoxRefSpan.Text, out res))
                {
                    if (res < 10)
                    {
                        toolStripButtonAutoRef.Enabled = false;
                    }
                    else
                    {
                        toolStripButtonAutoRef.Enabled = true;
                    }
                }
                else
                {
                    toolStripButtonAutoRef.Enabled = false;
                }
            }
        }

        private void timerAutoRefresh_Tick(object sender, EventArgs e)
        {
            RefreshAllYp();
        }

        /// <summary>
        /// Normal status text is black. The overload below sets a colour, for example red for a
        /// cancelled refresh.
        /// </summary>
        public void ShowStatusMessage(string text)
        {
            toolStripStatusLabel1.Text = text;
            toolStripStatusLabel1.ForeColor = Color.Black;
        }

        public void ShowStatusMessage(string text, Color color)
        {
            toolStripStatusLabel1.Text = text;
            toolStripStatusLabel1.ForeColor = color;
        }

        /// <summary>
        /// A search with the current text, also used by Enter in the search box through
        /// PerformClick.
        /// </summary>
        private void toolStripButtonSearch_Click(object sender, EventArgs e)
        {
            formChannelList.SearchChannel(toolStripSearchComboBox.Text);
        }

        private void toolStripSearchComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {   // Enterキーなら、押させない
                e.SuppressKeyPress = true;
                // 検索動かす
                toolStripButtonSearch.PerformClick();
            }
        }

        /// <summary>
        /// Opens the favourites dialog with a new favourite taken from the first selected channel
        /// row.
        /// </summary>
        private void toolStripButtonAddFav_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();
            if (formChannelList.listViewChannels.SelectedItems.Count == 0) return;
            FormFavSetting frmAddFav = new FormFavSetting();
            // The third column of the selected row becomes the text of the new favourite.
            frmAddFav.AddFavorite(formChannelList.listViewChannels.SelectedItems[0].SubItems[2].Text);
            if (frmAddFav.ShowDialog() == DialogResult.OK)
            {
                ApplySetting();
            }
            frmAddFav.Dispose();
        }

        private void menuItemTrayRef_Click(object sender, EventArgs e)
        {
            RefreshAllYp();
        }

        /// <summary>
        /// The tray settings entries click the matching main-menu entries, so both menus go through
        /// the same handlers.
        /// </summary>
        private void menuItemTrayYpSetting_Click(object sender, EventArgs e)
        {
            menuItemYPSetting.PerformClick();
        }

        private void menuItemTrayFavSetting_Click(object sender, EventArgs e)
        {
            menuItemFavSetting.PerformClick();
        }

        private void menuItemTrayPlayerSetting_Click(object sender, EventArgs e)
        {
            menuItemPlayerSetting.PerformClick();
        }

        private void menuItemTrayGeneralSetting_Click(object sender, EventArgs e)
        {
            menuItemGeneralSetting.PerformClick();
        }

        private void menuItemTrayExtTool_Click(object sender, EventArgs e)
        {
            menuItemExtToolSetting.PerformClick();
        }

        private void menuItemTrayRestoreWindow_Click(object sender, EventArgs e)
        {
            RestoreWindow();
        }

        private void menuItemTrayStartPeerCast_Click(object sender, EventArgs e)
        {
            PeerCast.StartPeerCast();
        }

        private void menuItemTrayClosePeerCast_Click(object sender, EventArgs e)
        {
            PeerCast.KillPeerCast(Setting.Settings.GeneralSetting.PeerCastPath);
        }

        /// <summary>
        /// The tray PeerCast page entries differ only in the page under /html/ja/ on
        /// GeneralSetting.NetworkSetting.HostAddr. Each opens it in the external browser or in a
        /// built-in browser window.
        /// </summary>
        private void menuItemTrayOpenInfo_Click(object sender, EventArgs e)
        {
            string addr = string.Format("http://{0}/html/ja/index.html", Setting.Settings.GeneralSetting.NetworkSetting.HostAddr);

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, addr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(addr);
            }


        }

        private void menuItemTrayOpenRelays_Click(object sender, EventArgs e)
        {
            string addr = string.Format("http://{0}/html/ja/relays.html", Setting.Settings.GeneralSetting.NetworkSetting.HostAddr);

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, addr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(addr);
            }
        }

        private void menuItemTrayOpenBroadcast_Click(object sender, EventArgs e)
        {
            string addr = string.Format("http://{0}/html/ja/broadcast.html", Setting.Settings.GeneralSetting.NetworkSetting.HostAddr);

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, addr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(addr);
            }

        }

        private void menuItemTrayOpenConnections_Click(object sender, EventArgs e)
        {
            string addr = string.Format("http://{0}/html/ja/connections.html", Setting.Settings.GeneralSetting.NetworkSetting.HostAddr);

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, addr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(addr);
            }
        }

        private void menuItemTrayOpenViewlog_Click(object sender, EventArgs e)
        {
            string addr = string.Format("http://{0}/html/ja/viewlog.html", Setting.Settings.GeneralSetting.NetworkSetting.HostAddr);

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, addr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(addr);
            }

        }

        private void menuItemTrayOpenSettings_Click(object sender, EventArgs e)
        {
            string addr = string.Format("http://{0}/html/ja/settings.html", Setting.Settings.GeneralSetting.NetworkSetting.HostAddr);

            if (Setting.Settings.GeneralSetting.UseOtherBrowser)
            {
                Common.StartProcess(Setting.Settings.GeneralSetting.BrowserPath, addr);
            }
            else
            {
                RestoreWindow();
                ShowBrowser(addr);
            }

        }

        /// <summary>
        /// Opens the folder that contains the configured PeerCast executable. Any exception, for
        /// example from an empty or invalid path, is caught and nothing happens.
        /// </summary>
        private void menuItemTrayOpenPeerCastDir_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Path.GetDirectoryName(Setting.Settings.GeneralSetting.PeerCastPath));
            }
            catch
            {
            }
        }

        private void menuItemTrayExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemExtToolSetting_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();
            FormToolSetting frmsetTools = new FormToolSetting();
            if (frmsetTools.ShowDialog() == DialogResult.OK) ApplySetting();
            frmsetTools.Dispose();
        }

        private void menuItemShowBrowser_Click(object sender, EventArgs e)
        {
            ShowBrowser();
        }

        /// <summary>
        /// Clicking a balloon that carries a Channel plays it. The YP-refresh balloon sets Tag to
        /// null, so clicking it plays nothing.
        /// </summary>
        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            if (notifyIcon1.Tag != null)
            {
                Channel ch = notifyIcon1.Tag as Channel;
                if (ch != null) formChannelList.PlayChannel(ch);
            }
            _balloonShowing = false;
        }

        /// <summary>
        /// Clearing the flag lets CheckMessageQueue show the next queued message on its next tick.
        /// </summary>
        private void notifyIcon1_BalloonTipClosed(object sender, EventArgs e)
        {
            _balloonShowing = false;
        }

        /// <summary>
        /// SingleClickToReturn decides the gesture: a left single click restores the window when it
        /// is on, and a double click does when it is off.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && pcmp.Setting.Settings.GeneralSetting.SingleClickToReturn)
            {
                menuItemTrayRestoreWindow.PerformClick();
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!pcmp.Setting.Settings.GeneralSetting.SingleClickToReturn)
                menuItemTrayRestoreWindow.PerformClick();
        }

        /// <summary>
        /// Enables the external tools only while a channel is selected. Every item in this dropdown
        /// is a ToolStripMenuItem from RefreshExtToolItem, which the foreach cast depends on.
        /// </summary>
        private void menuItemExtTool_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem tsi in menuItemExtTool.DropDownItems)
            {
                tsi.Enabled = !(formChannelList.listViewChannels.SelectedItems.Count == 0);
            }
        }

        private void menuItenNGSetting_Click(object sender, EventArgs e)
        {
            formChannelList.SaveColumnSetting();
            FormNGSetting frmSetNG = new FormNGSetting();
            if (frmSetNG.ShowDialog() == DialogResult.OK) ApplySetting();
            frmSetNG.Dispose();
        }

        /// <summary>
        /// Incremental search on every key release. The text is used as a case-insensitive regular
        /// expression.
        /// </summary>
        private void toolStripSearchComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            toolStripButtonSearch.Enabled = (toolStripSearchComboBox.Text.Length == 0) ? false : true;
            // A pattern that does not compile, such as "(", throws ArgumentException. The method
            // then returns and the list keeps its previous filter.
            Regex regex;
            try
            {
                regex = new Regex(toolStripSearchComboBox.Text, RegexOptions.IgnoreCase);
            }
            catch (ArgumentException)
            {
                return;
            }
            formChannelList.ShowSearchChannels(regex);
        }

        /// <summary>
        /// Migemo turns the typed text into a regular expression, so romaji input also matches
        /// Japanese titles.
        /// </summary>
        private void toolStripSearchComboBox_KeyUp_Migemo(object sender, KeyEventArgs e)
        {
            // 検索バーの文字が0文字のときは検索ボタンを押せなくする。
            toolStripButtonSearch.Enabled = (toolStripSearchComboBox.Text.Length == 0) ? false : true;

            formChannelList.ShowSearchChannels(migemo.GetRegex(toolStripSearchComboBox.Text));
        }

        private void toolStripButtonPlayChannel_Click(object sender, EventArgs e)
        {
            formChannelList.PlayChannel();
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+F reaches the form from any child control and moves focus to
        /// the search box.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                toolStripSearchComboBox.Focus();
            }
        }

        /// <summary>
        /// Empties the search box and shows every channel again.
        /// </summary>
        private void toolStripButtonClearSearch_Click(object sender, EventArgs e)
        {
            toolStripSearchComboBox.Text = string.Empty;
            // An empty regular expression matches every string, so no channel is filtered out.
            formChannelList.ShowSearchChannels(new Regex(string.Empty));
        }

    }
}
