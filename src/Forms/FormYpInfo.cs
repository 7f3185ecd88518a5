/*
 * Shows one read-only tab of status text per YP setting and runs a background thread that polls
 * each enabled YP for a PCRaw index.txt stream update. The thread starts in the constructor and
 * stops on FormClosing; each run owns a token object and exits once checkPCRawToken no longer
 * refers to it. Found updates go to RefreshIndexTxtStream listeners, whose handlers run on the
 * worker thread and must marshal any UI work themselves.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// YPごとの最終取得状況を表示する。PCRawストリームの監視スレッドも持つ。
    /// </summary>
    public partial class FormYpInfo : DockContent
    {
        /// <summary>
        /// PCRawストリームの更新を検出したときに発生する。senderは更新するYpSetting[]。
        /// 監視スレッドから呼ばれる。
        /// </summary>
        public event EventHandler RefreshIndexTxtStream;

        /// <summary>監視間隔(ミリ秒)</summary>
        private const int CheckInterval = 5000;

        /// <summary>
        /// 動作中の監視スレッドの識別子。nullなら停止。止めたスレッドは次の確認で終了する。
        /// </summary>
        private volatile object checkPCRawToken = null;

        public FormYpInfo()
        {
            InitializeComponent();

            CreateCheckPCRawThread();
        }

        #region 表示

        /// <summary>
        /// 更新完了後に表示を更新する
        /// </summary>
        public void RefreshDisplayValue()
        {
            // Tabs are rebuilt from scratch on each call; with no settings the control stays
            // empty.
            tabControl.TabPages.Clear();
            if (Settings.YpSettings == null) return;

            foreach (YpSetting ys in Settings.YpSettings)
            {
                TabPage page = new TabPage(ys.YpName);
                TextBox textBox = new TextBox();
                textBox.Multiline = true;
                textBox.ReadOnly = true;
                textBox.Dock = DockStyle.Fill;
                textBox.ScrollBars = ScrollBars.Vertical;
                textBox.Text = GetDisplayText(ys);
                page.Controls.Add(textBox);
                tabControl.TabPages.Add(page);
            }
        }

        private static string GetDisplayText(YpSetting ys)
        {
            // A zero timestamp means never updated and shows "-"; otherwise the value is converted
            // with PCRaw.t_timeToDateTime and shown in local time.
            string lastUpdate = (ys.LastUpdate == 0) ? "-" : PCRaw.t_timeToDateTime(ys.LastUpdate).ToLocalTime().ToString();
            string pcrawUpdate = (ys.PCRawLastUpdate == 0) ? "-" : PCRaw.t_timeToDateTime(ys.PCRawLastUpdate).ToLocalTime().ToString();
            // A default DateTime (zero ticks) marks no HTTP access yet.
            string lastHttp = (ys.LastHttpAccess.Ticks == 0) ? "-" : ys.LastHttpAccess.ToString();

            return string.Format(
                "YP : {0}\r\n" +
                "アドレス : {1}\r\n" +
                "有効 : {2}\r\n" +
                "チャンネル数 : {3}\r\n" +
                "HTTPステータス : {4} {5}\r\n" +
                "取得エラー : {6}\r\n" +
                "最終更新 : {7}\r\n" +
                "最終HTTPアクセス : {8}\r\n" +
                "PCRawから取得 : {9}\r\n" +
                "index.txtチャンネル : {10}\r\n" +
                "PCRaw最終更新 : {11}",
                ys.YpName, ys.YpAddr, ys.EnableYP ? "はい" : "いいえ", ys.ChannelCount,
                ys.LastHttpStatus.StatusCode, ys.LastHttpStatus.StatusDesc,
                ys.GetError ? "あり" : "なし", lastUpdate, lastHttp,
                ys.GetFromPCRaw ? "はい" : "いいえ",
                ys.HaveIndexTextStream ? ys.IndexTextChannelName : "なし", pcrawUpdate);
        }

        public void ApplySetting()
        {
            RefreshDisplayValue();
        }

        #endregion

        #region PCRawストリーム監視

        /// <summary>
        /// 監視スレッドを開始する。動作中なら何もしない。
        /// </summary>
        public void CreateCheckPCRawThread()
        {
            if (checkPCRawToken != null) return;

            // A fresh token per run lets a new thread start right after a stop even while the old
            // one is still sleeping; the old thread then sees a different token and exits.
            object token = new object();
            checkPCRawToken = token;
            Thread thread = new Thread(delegate() { CheckPCRawThreadProc(token); });
            // Background thread, so it does not keep the process running at exit.
            thread.IsBackground = true;
            thread.Priority = ThreadPriority.BelowNormal;
            thread.Start();
        }

        /// <summary>
        /// 監視スレッドを止める。止まっていれば何もしない。
        /// </summary>
        public void StopCheckPCRawThread()
        {
            // The running thread notices within one 100 ms sleep step.
            checkPCRawToken = null;
        }

        private void CheckPCRawThreadProc(object token)
        {
            while (true)
            {
                // Waits 5000 ms in 100 ms steps, checking the token each step, so a stop ends the
                // wait within about 100 ms instead of the full interval.
                for (int wait = 0; wait < CheckInterval && checkPCRawToken == token; wait += 100)
                    Thread.Sleep(100);
                if (checkPCRawToken != token) break;

                // Reads the settings array once so the loop works on one array even if
                // Settings.YpSettings is replaced meanwhile; the whole check is skipped while
                // ChannelRefreshThread reports busy.
                YpSetting[] yps = Settings.YpSettings;
                if (yps != null && !ChannelRefreshThread.IsBusy)
                {
                    List<YpSetting> updated = new List<YpSetting>();
                    foreach (YpSetting ys in yps)
                    {
                        if (ys.EnableYP && ys.CheckIndexTextStream())
                        {
                            // Marks that this YP's data now comes from PCRaw before listeners are
                            // told.
                            ys.Source = IndexTextSource.PCRaw;
                            updated.Add(ys);
                        }
                    }

                    if (updated.Count != 0 && RefreshIndexTxtStream != null)
                    {
                        Trace.WriteLine("PCRawストリームの更新を検出しました");
                        // The updated YPs are passed as sender, not in the event args.
                        RefreshIndexTxtStream(updated.ToArray(), EventArgs.Empty);
                    }
                }
            }
        }

        #endregion

        private void FormYpInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling when the form closes; the thread exits on its next token check.
            StopCheckPCRawThread();
        }
    }
}
