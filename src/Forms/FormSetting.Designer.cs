namespace pcmp.Forms
{
    partial class FormSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabPagePeerCast = new System.Windows.Forms.TabPage();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.tabPageAction = new System.Windows.Forms.TabPage();
            this.tabPageNotify = new System.Windows.Forms.TabPage();
            this.tabPageBrowser = new System.Windows.Forms.TabPage();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.labelPeerCastPath = new System.Windows.Forms.Label();
            this.textBoxPeerCastPath = new System.Windows.Forms.TextBox();
            this.checkBoxUseMultiOption = new System.Windows.Forms.CheckBox();
            this.checkBoxRunPeerCastOnStartup = new System.Windows.Forms.CheckBox();
            this.checkBoxClosePeerCastOnExit = new System.Windows.Forms.CheckBox();
            this.labelHostAddr = new System.Windows.Forms.Label();
            this.textBoxHostAddr = new System.Windows.Forms.TextBox();
            this.labelHttpProtocol = new System.Windows.Forms.Label();
            this.comboBoxHttpProtocol = new System.Windows.Forms.ComboBox();
            this.labelTimeOut = new System.Windows.Forms.Label();
            this.numericUpDownTimeOut = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUseProxy = new System.Windows.Forms.CheckBox();
            this.checkBoxUseIEProxy = new System.Windows.Forms.CheckBox();
            this.labelProxyAddr = new System.Windows.Forms.Label();
            this.textBoxProxyAddr = new System.Windows.Forms.TextBox();
            this.checkBoxDoNotShowErrorChannel = new System.Windows.Forms.CheckBox();
            this.checkBoxChangeProcessPriority = new System.Windows.Forms.CheckBox();
            this.comboBoxProcessPriority = new System.Windows.Forms.ComboBox();
            this.checkBoxHideOnMinimize = new System.Windows.Forms.CheckBox();
            this.checkBoxRunAsMinimize = new System.Windows.Forms.CheckBox();
            this.checkBoxShowExitDialog = new System.Windows.Forms.CheckBox();
            this.checkBoxSingleClickToReturn = new System.Windows.Forms.CheckBox();
            this.checkBoxShowYpBalloon = new System.Windows.Forms.CheckBox();
            this.checkBoxShowNewBalloon = new System.Windows.Forms.CheckBox();
            this.checkBoxUseOtherBrowser = new System.Windows.Forms.CheckBox();
            this.labelBrowserPath = new System.Windows.Forms.Label();
            this.textBoxBrowserPath = new System.Windows.Forms.TextBox();
            this.checkBoxUseBrowser2ch = new System.Windows.Forms.CheckBox();
            this.labelBrowser2chPath = new System.Windows.Forms.Label();
            this.textBoxBrowser2chPath = new System.Windows.Forms.TextBox();
            this.labelRegex2chUrl = new System.Windows.Forms.Label();
            this.textBoxRegex2chUrl = new System.Windows.Forms.TextBox();
            this.checkBoxShowGridLine = new System.Windows.Forms.CheckBox();
            this.labelListViewBack = new System.Windows.Forms.Label();
            this.buttonListViewBack = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPagePeerCast.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            this.tabPageAction.SuspendLayout();
            this.tabPageNotify.SuspendLayout();
            this.tabPageBrowser.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePeerCast);
            this.tabControl1.Controls.Add(this.tabPageNetwork);
            this.tabControl1.Controls.Add(this.tabPageAction);
            this.tabControl1.Controls.Add(this.tabPageNotify);
            this.tabControl1.Controls.Add(this.tabPageBrowser);
            this.tabControl1.Controls.Add(this.tabPageDisplay);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(488, 280);
            this.tabControl1.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(324, 292);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(410, 292);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 26);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabPagePeerCast
            // 
            this.tabPagePeerCast.Controls.Add(this.labelPeerCastPath);
            this.tabPagePeerCast.Controls.Add(this.textBoxPeerCastPath);
            this.tabPagePeerCast.Controls.Add(this.checkBoxUseMultiOption);
            this.tabPagePeerCast.Controls.Add(this.checkBoxRunPeerCastOnStartup);
            this.tabPagePeerCast.Controls.Add(this.checkBoxClosePeerCastOnExit);
            this.tabPagePeerCast.Location = new System.Drawing.Point(4, 22);
            this.tabPagePeerCast.Name = "tabPagePeerCast";
            this.tabPagePeerCast.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePeerCast.Size = new System.Drawing.Size(480, 254);
            this.tabPagePeerCast.TabIndex = 0;
            this.tabPagePeerCast.Text = "PeerCast";
            this.tabPagePeerCast.UseVisualStyleBackColor = true;
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.labelHostAddr);
            this.tabPageNetwork.Controls.Add(this.textBoxHostAddr);
            this.tabPageNetwork.Controls.Add(this.labelHttpProtocol);
            this.tabPageNetwork.Controls.Add(this.comboBoxHttpProtocol);
            this.tabPageNetwork.Controls.Add(this.labelTimeOut);
            this.tabPageNetwork.Controls.Add(this.numericUpDownTimeOut);
            this.tabPageNetwork.Controls.Add(this.checkBoxUseProxy);
            this.tabPageNetwork.Controls.Add(this.checkBoxUseIEProxy);
            this.tabPageNetwork.Controls.Add(this.labelProxyAddr);
            this.tabPageNetwork.Controls.Add(this.textBoxProxyAddr);
            this.tabPageNetwork.Controls.Add(this.checkBoxDoNotShowErrorChannel);
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetwork.Size = new System.Drawing.Size(480, 254);
            this.tabPageNetwork.TabIndex = 1;
            this.tabPageNetwork.Text = "ネットワーク";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            // 
            // tabPageAction
            // 
            this.tabPageAction.Controls.Add(this.checkBoxChangeProcessPriority);
            this.tabPageAction.Controls.Add(this.comboBoxProcessPriority);
            this.tabPageAction.Controls.Add(this.checkBoxHideOnMinimize);
            this.tabPageAction.Controls.Add(this.checkBoxRunAsMinimize);
            this.tabPageAction.Controls.Add(this.checkBoxShowExitDialog);
            this.tabPageAction.Controls.Add(this.checkBoxSingleClickToReturn);
            this.tabPageAction.Location = new System.Drawing.Point(4, 22);
            this.tabPageAction.Name = "tabPageAction";
            this.tabPageAction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAction.Size = new System.Drawing.Size(480, 254);
            this.tabPageAction.TabIndex = 2;
            this.tabPageAction.Text = "動作";
            this.tabPageAction.UseVisualStyleBackColor = true;
            // 
            // tabPageNotify
            // 
            this.tabPageNotify.Controls.Add(this.checkBoxShowYpBalloon);
            this.tabPageNotify.Controls.Add(this.checkBoxShowNewBalloon);
            this.tabPageNotify.Location = new System.Drawing.Point(4, 22);
            this.tabPageNotify.Name = "tabPageNotify";
            this.tabPageNotify.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotify.Size = new System.Drawing.Size(480, 254);
            this.tabPageNotify.TabIndex = 3;
            this.tabPageNotify.Text = "通知";
            this.tabPageNotify.UseVisualStyleBackColor = true;
            // 
            // tabPageBrowser
            // 
            this.tabPageBrowser.Controls.Add(this.checkBoxUseOtherBrowser);
            this.tabPageBrowser.Controls.Add(this.labelBrowserPath);
            this.tabPageBrowser.Controls.Add(this.textBoxBrowserPath);
            this.tabPageBrowser.Controls.Add(this.checkBoxUseBrowser2ch);
            this.tabPageBrowser.Controls.Add(this.labelBrowser2chPath);
            this.tabPageBrowser.Controls.Add(this.textBoxBrowser2chPath);
            this.tabPageBrowser.Controls.Add(this.labelRegex2chUrl);
            this.tabPageBrowser.Controls.Add(this.textBoxRegex2chUrl);
            this.tabPageBrowser.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrowser.Name = "tabPageBrowser";
            this.tabPageBrowser.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBrowser.Size = new System.Drawing.Size(480, 254);
            this.tabPageBrowser.TabIndex = 4;
            this.tabPageBrowser.Text = "ブラウザ";
            this.tabPageBrowser.UseVisualStyleBackColor = true;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.checkBoxShowGridLine);
            this.tabPageDisplay.Controls.Add(this.labelListViewBack);
            this.tabPageDisplay.Controls.Add(this.buttonListViewBack);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(480, 254);
            this.tabPageDisplay.TabIndex = 5;
            this.tabPageDisplay.Text = "表示";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // labelPeerCastPath
            // 
            this.labelPeerCastPath.AutoSize = true;
            this.labelPeerCastPath.Location = new System.Drawing.Point(10, 15);
            this.labelPeerCastPath.Name = "labelPeerCastPath";
            this.labelPeerCastPath.Size = new System.Drawing.Size(137, 12);
            this.labelPeerCastPath.TabIndex = 0;
            this.labelPeerCastPath.Text = "PeerCastのパス";
            // 
            // textBoxPeerCastPath
            // 
            this.textBoxPeerCastPath.Location = new System.Drawing.Point(170, 12);
            this.textBoxPeerCastPath.Name = "textBoxPeerCastPath";
            this.textBoxPeerCastPath.Size = new System.Drawing.Size(298, 19);
            this.textBoxPeerCastPath.TabIndex = 1;
            // 
            // checkBoxUseMultiOption
            // 
            this.checkBoxUseMultiOption.AutoSize = true;
            this.checkBoxUseMultiOption.Location = new System.Drawing.Point(10, 48);
            this.checkBoxUseMultiOption.Name = "checkBoxUseMultiOption";
            this.checkBoxUseMultiOption.Size = new System.Drawing.Size(212, 16);
            this.checkBoxUseMultiOption.TabIndex = 2;
            this.checkBoxUseMultiOption.Text = "-multiオプションで起動する";
            this.checkBoxUseMultiOption.UseVisualStyleBackColor = true;
            // 
            // checkBoxRunPeerCastOnStartup
            // 
            this.checkBoxRunPeerCastOnStartup.AutoSize = true;
            this.checkBoxRunPeerCastOnStartup.Location = new System.Drawing.Point(10, 78);
            this.checkBoxRunPeerCastOnStartup.Name = "checkBoxRunPeerCastOnStartup";
            this.checkBoxRunPeerCastOnStartup.Size = new System.Drawing.Size(224, 16);
            this.checkBoxRunPeerCastOnStartup.TabIndex = 3;
            this.checkBoxRunPeerCastOnStartup.Text = "起動時にPeerCastを起動する";
            this.checkBoxRunPeerCastOnStartup.UseVisualStyleBackColor = true;
            // 
            // checkBoxClosePeerCastOnExit
            // 
            this.checkBoxClosePeerCastOnExit.AutoSize = true;
            this.checkBoxClosePeerCastOnExit.Location = new System.Drawing.Point(10, 108);
            this.checkBoxClosePeerCastOnExit.Name = "checkBoxClosePeerCastOnExit";
            this.checkBoxClosePeerCastOnExit.Size = new System.Drawing.Size(224, 16);
            this.checkBoxClosePeerCastOnExit.TabIndex = 4;
            this.checkBoxClosePeerCastOnExit.Text = "終了時にPeerCastを終了する";
            this.checkBoxClosePeerCastOnExit.UseVisualStyleBackColor = true;
            // 
            // labelHostAddr
            // 
            this.labelHostAddr.AutoSize = true;
            this.labelHostAddr.Location = new System.Drawing.Point(10, 15);
            this.labelHostAddr.Name = "labelHostAddr";
            this.labelHostAddr.Size = new System.Drawing.Size(161, 12);
            this.labelHostAddr.TabIndex = 0;
            this.labelHostAddr.Text = "PeerCastのアドレス";
            // 
            // textBoxHostAddr
            // 
            this.textBoxHostAddr.Location = new System.Drawing.Point(170, 12);
            this.textBoxHostAddr.Name = "textBoxHostAddr";
            this.textBoxHostAddr.Size = new System.Drawing.Size(150, 19);
            this.textBoxHostAddr.TabIndex = 1;
            // 
            // labelHttpProtocol
            // 
            this.labelHttpProtocol.AutoSize = true;
            this.labelHttpProtocol.Location = new System.Drawing.Point(10, 49);
            this.labelHttpProtocol.Name = "labelHttpProtocol";
            this.labelHttpProtocol.Size = new System.Drawing.Size(125, 12);
            this.labelHttpProtocol.TabIndex = 2;
            this.labelHttpProtocol.Text = "HTTPのバージョン";
            // 
            // comboBoxHttpProtocol
            // 
            this.comboBoxHttpProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHttpProtocol.FormattingEnabled = true;
            this.comboBoxHttpProtocol.Items.AddRange(new object[] {
            "HTTP/1.1",
            "HTTP/1.0"});
            this.comboBoxHttpProtocol.Location = new System.Drawing.Point(170, 46);
            this.comboBoxHttpProtocol.Name = "comboBoxHttpProtocol";
            this.comboBoxHttpProtocol.Size = new System.Drawing.Size(150, 20);
            this.comboBoxHttpProtocol.TabIndex = 3;
            // 
            // labelTimeOut
            // 
            this.labelTimeOut.AutoSize = true;
            this.labelTimeOut.Location = new System.Drawing.Point(10, 83);
            this.labelTimeOut.Name = "labelTimeOut";
            this.labelTimeOut.Size = new System.Drawing.Size(137, 12);
            this.labelTimeOut.TabIndex = 4;
            this.labelTimeOut.Text = "タイムアウト(ミリ秒)";
            // 
            // numericUpDownTimeOut
            // 
            this.numericUpDownTimeOut.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTimeOut.Location = new System.Drawing.Point(170, 80);
            this.numericUpDownTimeOut.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.numericUpDownTimeOut.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTimeOut.Name = "numericUpDownTimeOut";
            this.numericUpDownTimeOut.Size = new System.Drawing.Size(120, 19);
            this.numericUpDownTimeOut.TabIndex = 5;
            // 
            // checkBoxUseProxy
            // 
            this.checkBoxUseProxy.AutoSize = true;
            this.checkBoxUseProxy.Location = new System.Drawing.Point(10, 116);
            this.checkBoxUseProxy.Name = "checkBoxUseProxy";
            this.checkBoxUseProxy.Size = new System.Drawing.Size(104, 16);
            this.checkBoxUseProxy.TabIndex = 6;
            this.checkBoxUseProxy.Text = "プロキシを使う";
            this.checkBoxUseProxy.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseIEProxy
            // 
            this.checkBoxUseIEProxy.AutoSize = true;
            this.checkBoxUseIEProxy.Location = new System.Drawing.Point(10, 146);
            this.checkBoxUseIEProxy.Name = "checkBoxUseIEProxy";
            this.checkBoxUseIEProxy.Size = new System.Drawing.Size(236, 16);
            this.checkBoxUseIEProxy.TabIndex = 7;
            this.checkBoxUseIEProxy.Text = "システム(IE)のプロキシ設定を使う";
            this.checkBoxUseIEProxy.UseVisualStyleBackColor = true;
            // 
            // labelProxyAddr
            // 
            this.labelProxyAddr.AutoSize = true;
            this.labelProxyAddr.Location = new System.Drawing.Point(10, 179);
            this.labelProxyAddr.Name = "labelProxyAddr";
            this.labelProxyAddr.Size = new System.Drawing.Size(113, 12);
            this.labelProxyAddr.TabIndex = 8;
            this.labelProxyAddr.Text = "プロキシのアドレス";
            // 
            // textBoxProxyAddr
            // 
            this.textBoxProxyAddr.Location = new System.Drawing.Point(170, 176);
            this.textBoxProxyAddr.Name = "textBoxProxyAddr";
            this.textBoxProxyAddr.Size = new System.Drawing.Size(298, 19);
            this.textBoxProxyAddr.TabIndex = 9;
            // 
            // checkBoxDoNotShowErrorChannel
            // 
            this.checkBoxDoNotShowErrorChannel.AutoSize = true;
            this.checkBoxDoNotShowErrorChannel.Location = new System.Drawing.Point(10, 212);
            this.checkBoxDoNotShowErrorChannel.Name = "checkBoxDoNotShowErrorChannel";
            this.checkBoxDoNotShowErrorChannel.Size = new System.Drawing.Size(224, 16);
            this.checkBoxDoNotShowErrorChannel.TabIndex = 10;
            this.checkBoxDoNotShowErrorChannel.Text = "取得エラーのチャンネルを表示しない";
            this.checkBoxDoNotShowErrorChannel.UseVisualStyleBackColor = true;
            // 
            // checkBoxChangeProcessPriority
            // 
            this.checkBoxChangeProcessPriority.AutoSize = true;
            this.checkBoxChangeProcessPriority.Location = new System.Drawing.Point(10, 14);
            this.checkBoxChangeProcessPriority.Name = "checkBoxChangeProcessPriority";
            this.checkBoxChangeProcessPriority.Size = new System.Drawing.Size(176, 16);
            this.checkBoxChangeProcessPriority.TabIndex = 0;
            this.checkBoxChangeProcessPriority.Text = "プロセスの優先度を変更する";
            this.checkBoxChangeProcessPriority.UseVisualStyleBackColor = true;
            // 
            // comboBoxProcessPriority
            // 
            this.comboBoxProcessPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProcessPriority.FormattingEnabled = true;
            this.comboBoxProcessPriority.Items.AddRange(new object[] {
            "高",
            "通常以上",
            "通常",
            "通常以下",
            "低"});
            this.comboBoxProcessPriority.Location = new System.Drawing.Point(240, 12);
            this.comboBoxProcessPriority.Name = "comboBoxProcessPriority";
            this.comboBoxProcessPriority.Size = new System.Drawing.Size(120, 20);
            this.comboBoxProcessPriority.TabIndex = 1;
            // 
            // checkBoxHideOnMinimize
            // 
            this.checkBoxHideOnMinimize.AutoSize = true;
            this.checkBoxHideOnMinimize.Location = new System.Drawing.Point(10, 48);
            this.checkBoxHideOnMinimize.Name = "checkBoxHideOnMinimize";
            this.checkBoxHideOnMinimize.Size = new System.Drawing.Size(212, 16);
            this.checkBoxHideOnMinimize.TabIndex = 2;
            this.checkBoxHideOnMinimize.Text = "最小化時にタスクトレイに格納する";
            this.checkBoxHideOnMinimize.UseVisualStyleBackColor = true;
            // 
            // checkBoxRunAsMinimize
            // 
            this.checkBoxRunAsMinimize.AutoSize = true;
            this.checkBoxRunAsMinimize.Location = new System.Drawing.Point(10, 78);
            this.checkBoxRunAsMinimize.Name = "checkBoxRunAsMinimize";
            this.checkBoxRunAsMinimize.Size = new System.Drawing.Size(128, 16);
            this.checkBoxRunAsMinimize.TabIndex = 3;
            this.checkBoxRunAsMinimize.Text = "最小化して起動する";
            this.checkBoxRunAsMinimize.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowExitDialog
            // 
            this.checkBoxShowExitDialog.AutoSize = true;
            this.checkBoxShowExitDialog.Location = new System.Drawing.Point(10, 108);
            this.checkBoxShowExitDialog.Name = "checkBoxShowExitDialog";
            this.checkBoxShowExitDialog.Size = new System.Drawing.Size(116, 16);
            this.checkBoxShowExitDialog.TabIndex = 4;
            this.checkBoxShowExitDialog.Text = "終了時に確認する";
            this.checkBoxShowExitDialog.UseVisualStyleBackColor = true;
            // 
            // checkBoxSingleClickToReturn
            // 
            this.checkBoxSingleClickToReturn.AutoSize = true;
            this.checkBoxSingleClickToReturn.Location = new System.Drawing.Point(10, 138);
            this.checkBoxSingleClickToReturn.Name = "checkBoxSingleClickToReturn";
            this.checkBoxSingleClickToReturn.Size = new System.Drawing.Size(308, 16);
            this.checkBoxSingleClickToReturn.TabIndex = 5;
            this.checkBoxSingleClickToReturn.Text = "タスクトレイアイコンのシングルクリックで復帰する";
            this.checkBoxSingleClickToReturn.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowYpBalloon
            // 
            this.checkBoxShowYpBalloon.AutoSize = true;
            this.checkBoxShowYpBalloon.Location = new System.Drawing.Point(10, 14);
            this.checkBoxShowYpBalloon.Name = "checkBoxShowYpBalloon";
            this.checkBoxShowYpBalloon.Size = new System.Drawing.Size(164, 16);
            this.checkBoxShowYpBalloon.TabIndex = 0;
            this.checkBoxShowYpBalloon.Text = "YPの更新完了を通知する";
            this.checkBoxShowYpBalloon.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowNewBalloon
            // 
            this.checkBoxShowNewBalloon.AutoSize = true;
            this.checkBoxShowNewBalloon.Location = new System.Drawing.Point(10, 44);
            this.checkBoxShowNewBalloon.Name = "checkBoxShowNewBalloon";
            this.checkBoxShowNewBalloon.Size = new System.Drawing.Size(164, 16);
            this.checkBoxShowNewBalloon.TabIndex = 1;
            this.checkBoxShowNewBalloon.Text = "新着チャンネルを通知する";
            this.checkBoxShowNewBalloon.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseOtherBrowser
            // 
            this.checkBoxUseOtherBrowser.AutoSize = true;
            this.checkBoxUseOtherBrowser.Location = new System.Drawing.Point(10, 14);
            this.checkBoxUseOtherBrowser.Name = "checkBoxUseOtherBrowser";
            this.checkBoxUseOtherBrowser.Size = new System.Drawing.Size(128, 16);
            this.checkBoxUseOtherBrowser.TabIndex = 0;
            this.checkBoxUseOtherBrowser.Text = "外部ブラウザを使う";
            this.checkBoxUseOtherBrowser.UseVisualStyleBackColor = true;
            // 
            // labelBrowserPath
            // 
            this.labelBrowserPath.AutoSize = true;
            this.labelBrowserPath.Location = new System.Drawing.Point(10, 47);
            this.labelBrowserPath.Name = "labelBrowserPath";
            this.labelBrowserPath.Size = new System.Drawing.Size(89, 12);
            this.labelBrowserPath.TabIndex = 1;
            this.labelBrowserPath.Text = "ブラウザのパス";
            // 
            // textBoxBrowserPath
            // 
            this.textBoxBrowserPath.Location = new System.Drawing.Point(170, 44);
            this.textBoxBrowserPath.Name = "textBoxBrowserPath";
            this.textBoxBrowserPath.Size = new System.Drawing.Size(298, 19);
            this.textBoxBrowserPath.TabIndex = 2;
            // 
            // checkBoxUseBrowser2ch
            // 
            this.checkBoxUseBrowser2ch.AutoSize = true;
            this.checkBoxUseBrowser2ch.Location = new System.Drawing.Point(10, 86);
            this.checkBoxUseBrowser2ch.Name = "checkBoxUseBrowser2ch";
            this.checkBoxUseBrowser2ch.Size = new System.Drawing.Size(152, 16);
            this.checkBoxUseBrowser2ch.TabIndex = 3;
            this.checkBoxUseBrowser2ch.Text = "掲示板用ブラウザを使う";
            this.checkBoxUseBrowser2ch.UseVisualStyleBackColor = true;
            // 
            // labelBrowser2chPath
            // 
            this.labelBrowser2chPath.AutoSize = true;
            this.labelBrowser2chPath.Location = new System.Drawing.Point(10, 119);
            this.labelBrowser2chPath.Name = "labelBrowser2chPath";
            this.labelBrowser2chPath.Size = new System.Drawing.Size(137, 12);
            this.labelBrowser2chPath.TabIndex = 4;
            this.labelBrowser2chPath.Text = "掲示板用ブラウザのパス";
            // 
            // textBoxBrowser2chPath
            // 
            this.textBoxBrowser2chPath.Location = new System.Drawing.Point(170, 116);
            this.textBoxBrowser2chPath.Name = "textBoxBrowser2chPath";
            this.textBoxBrowser2chPath.Size = new System.Drawing.Size(298, 19);
            this.textBoxBrowser2chPath.TabIndex = 5;
            // 
            // labelRegex2chUrl
            // 
            this.labelRegex2chUrl.AutoSize = true;
            this.labelRegex2chUrl.Location = new System.Drawing.Point(10, 153);
            this.labelRegex2chUrl.Name = "labelRegex2chUrl";
            this.labelRegex2chUrl.Size = new System.Drawing.Size(137, 12);
            this.labelRegex2chUrl.TabIndex = 6;
            this.labelRegex2chUrl.Text = "対象URL(正規表現)";
            // 
            // textBoxRegex2chUrl
            // 
            this.textBoxRegex2chUrl.Location = new System.Drawing.Point(170, 150);
            this.textBoxRegex2chUrl.Name = "textBoxRegex2chUrl";
            this.textBoxRegex2chUrl.Size = new System.Drawing.Size(298, 19);
            this.textBoxRegex2chUrl.TabIndex = 7;
            // 
            // checkBoxShowGridLine
            // 
            this.checkBoxShowGridLine.AutoSize = true;
            this.checkBoxShowGridLine.Location = new System.Drawing.Point(10, 14);
            this.checkBoxShowGridLine.Name = "checkBoxShowGridLine";
            this.checkBoxShowGridLine.Size = new System.Drawing.Size(140, 16);
            this.checkBoxShowGridLine.TabIndex = 0;
            this.checkBoxShowGridLine.Text = "グリッド線を表示する";
            this.checkBoxShowGridLine.UseVisualStyleBackColor = true;
            // 
            // labelListViewBack
            // 
            this.labelListViewBack.AutoSize = true;
            this.labelListViewBack.Location = new System.Drawing.Point(10, 51);
            this.labelListViewBack.Name = "labelListViewBack";
            this.labelListViewBack.Size = new System.Drawing.Size(77, 12);
            this.labelListViewBack.TabIndex = 1;
            this.labelListViewBack.Text = "一覧の背景色";
            // 
            // buttonListViewBack
            // 
            this.buttonListViewBack.Location = new System.Drawing.Point(170, 44);
            this.buttonListViewBack.Name = "buttonListViewBack";
            this.buttonListViewBack.Size = new System.Drawing.Size(80, 26);
            this.buttonListViewBack.TabIndex = 2;
            this.buttonListViewBack.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // FormSetting
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(500, 330);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormSetting";
            this.Text = "一般設定";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePeerCast.ResumeLayout(false);
            this.tabPagePeerCast.PerformLayout();
            this.tabPageNetwork.ResumeLayout(false);
            this.tabPageNetwork.PerformLayout();
            this.tabPageAction.ResumeLayout(false);
            this.tabPageAction.PerformLayout();
            this.tabPageNotify.ResumeLayout(false);
            this.tabPageNotify.PerformLayout();
            this.tabPageBrowser.ResumeLayout(false);
            this.tabPageBrowser.PerformLayout();
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabPage tabPagePeerCast;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.TabPage tabPageAction;
        private System.Windows.Forms.TabPage tabPageNotify;
        private System.Windows.Forms.TabPage tabPageBrowser;
        private System.Windows.Forms.TabPage tabPageDisplay;
        private System.Windows.Forms.Label labelPeerCastPath;
        private System.Windows.Forms.TextBox textBoxPeerCastPath;
        private System.Windows.Forms.CheckBox checkBoxUseMultiOption;
        private System.Windows.Forms.CheckBox checkBoxRunPeerCastOnStartup;
        private System.Windows.Forms.CheckBox checkBoxClosePeerCastOnExit;
        private System.Windows.Forms.Label labelHostAddr;
        private System.Windows.Forms.TextBox textBoxHostAddr;
        private System.Windows.Forms.Label labelHttpProtocol;
        private System.Windows.Forms.ComboBox comboBoxHttpProtocol;
        private System.Windows.Forms.Label labelTimeOut;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeOut;
        private System.Windows.Forms.CheckBox checkBoxUseProxy;
        private System.Windows.Forms.CheckBox checkBoxUseIEProxy;
        private System.Windows.Forms.Label labelProxyAddr;
        private System.Windows.Forms.TextBox textBoxProxyAddr;
        private System.Windows.Forms.CheckBox checkBoxDoNotShowErrorChannel;
        private System.Windows.Forms.CheckBox checkBoxChangeProcessPriority;
        private System.Windows.Forms.ComboBox comboBoxProcessPriority;
        private System.Windows.Forms.CheckBox checkBoxHideOnMinimize;
        private System.Windows.Forms.CheckBox checkBoxRunAsMinimize;
        private System.Windows.Forms.CheckBox checkBoxShowExitDialog;
        private System.Windows.Forms.CheckBox checkBoxSingleClickToReturn;
        private System.Windows.Forms.CheckBox checkBoxShowYpBalloon;
        private System.Windows.Forms.CheckBox checkBoxShowNewBalloon;
        private System.Windows.Forms.CheckBox checkBoxUseOtherBrowser;
        private System.Windows.Forms.Label labelBrowserPath;
        private System.Windows.Forms.TextBox textBoxBrowserPath;
        private System.Windows.Forms.CheckBox checkBoxUseBrowser2ch;
        private System.Windows.Forms.Label labelBrowser2chPath;
        private System.Windows.Forms.TextBox textBoxBrowser2chPath;
        private System.Windows.Forms.Label labelRegex2chUrl;
        private System.Windows.Forms.TextBox textBoxRegex2chUrl;
        private System.Windows.Forms.CheckBox checkBoxShowGridLine;
        private System.Windows.Forms.Label labelListViewBack;
        private System.Windows.Forms.Button buttonListViewBack;
    }
}
