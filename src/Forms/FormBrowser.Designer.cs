namespace pcmp.Forms
{
    partial class FormBrowser
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonGoback = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuickLinks = new System.Windows.Forms.ToolStripSplitButton();
            this.peerCastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenRelay = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenBroadcast = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenLog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxAddress = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.webbrowser = new ExtendedWebBrowser2.ExtendedWebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonGoback,
            this.toolStripButtonGoForward,
            this.toolStripButtonStop,
            this.toolStripButtonRefresh,
            this.toolStripButtonQuickLinks,
            this.toolStripComboBoxAddress,
            this.toolStripSeparator1,
            this.toolStripButtonClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(558, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonGoback
            // 
            this.toolStripButtonGoback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoback.Enabled = false;
            this.toolStripButtonGoback.Image = global::pcmp.Properties.Resources.NavBack;
            this.toolStripButtonGoback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoback.Name = "toolStripButtonGoback";
            this.toolStripButtonGoback.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoback.Text = "戻る";
            this.toolStripButtonGoback.Click += new System.EventHandler(this.toolStripButtonGoback_Click);
            // 
            // toolStripButtonGoForward
            // 
            this.toolStripButtonGoForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoForward.Enabled = false;
            this.toolStripButtonGoForward.Image = global::pcmp.Properties.Resources.NavForward;
            this.toolStripButtonGoForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoForward.Name = "toolStripButtonGoForward";
            this.toolStripButtonGoForward.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoForward.Text = "進む";
            this.toolStripButtonGoForward.Click += new System.EventHandler(this.toolStripButtonGoForward_Click);
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStop.Image = global::pcmp.Properties.Resources.Refresh_Cancel;
            this.toolStripButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStop.Text = "中止";
            this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefresh.Image = global::pcmp.Properties.Resources.RefreshDocView;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRefresh.Text = "更新";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripButtonQuickLinks
            // 
            this.toolStripButtonQuickLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonQuickLinks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.peerCastToolStripMenuItem,
            this.menuItemOpenInfo,
            this.menuItemOpenRelay,
            this.menuItemOpenBroadcast,
            this.menuItemOpenConnection,
            this.menuItemOpenLog,
            this.menuItemOpenConfig,
            this.toolStripMenuItem1});
            this.toolStripButtonQuickLinks.Image = global::pcmp.Properties.Resources.Hyperlink;
            this.toolStripButtonQuickLinks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonQuickLinks.Name = "toolStripButtonQuickLinks";
            this.toolStripButtonQuickLinks.Size = new System.Drawing.Size(32, 22);
            this.toolStripButtonQuickLinks.Text = "クイックリンク";
            this.toolStripButtonQuickLinks.ButtonClick += new System.EventHandler(this.toolStripButtonQuickLinks_ButtonClick);
            // 
            // peerCastToolStripMenuItem
            // 
            this.peerCastToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.peerCastToolStripMenuItem.Enabled = false;
            this.peerCastToolStripMenuItem.Name = "peerCastToolStripMenuItem";
            this.peerCastToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.peerCastToolStripMenuItem.Text = "PeerCast メニュー";
            // 
            // menuItemOpenInfo
            // 
            this.menuItemOpenInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemOpenInfo.Name = "menuItemOpenInfo";
            this.menuItemOpenInfo.Size = new System.Drawing.Size(156, 22);
            this.menuItemOpenInfo.Text = "情報";
            this.menuItemOpenInfo.Click += new System.EventHandler(this.menuItemOpenInfo_Click);
            // 
            // menuItemOpenRelay
            // 
            this.menuItemOpenRelay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemOpenRelay.Name = "menuItemOpenRelay";
            this.menuItemOpenRelay.Size = new System.Drawing.Size(156, 22);
            this.menuItemOpenRelay.Text = "リレーチャンネル";
            this.menuItemOpenRelay.Click += new System.EventHandler(this.menuItemOpenRelay_Click);
            // 
            // menuItemOpenBroadcast
            // 
            this.menuItemOpenBroadcast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemOpenBroadcast.Name = "menuItemOpenBroadcast";
            this.menuItemOpenBroadcast.Size = new System.Drawing.Size(156, 22);
            this.menuItemOpenBroadcast.Text = "配信";
            this.menuItemOpenBroadcast.Click += new System.EventHandler(this.menuItemOpenBroadcast_Click);
            // 
            // menuItemOpenConnection
            // 
            this.menuItemOpenConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemOpenConnection.Name = "menuItemOpenConnection";
            this.menuItemOpenConnection.Size = new System.Drawing.Size(156, 22);
            this.menuItemOpenConnection.Text = "コネクション";
            this.menuItemOpenConnection.Click += new System.EventHandler(this.menuItemOpenConnection_Click);
            // 
            // menuItemOpenLog
            // 
            this.menuItemOpenLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemOpenLog.Name = "menuItemOpenLog";
            this.menuItemOpenLog.Size = new System.Drawing.Size(156, 22);
            this.menuItemOpenLog.Text = "ログ";
            this.menuItemOpenLog.Click += new System.EventHandler(this.menuItemOpenLog_Click);
            // 
            // menuItemOpenConfig
            // 
            this.menuItemOpenConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemOpenConfig.Name = "menuItemOpenConfig";
            this.menuItemOpenConfig.Size = new System.Drawing.Size(156, 22);
            this.menuItemOpenConfig.Text = "設定";
            this.menuItemOpenConfig.Click += new System.EventHandler(this.menuItemOpenConfig_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 6);
            // 
            // toolStripComboBoxAddress
            // 
            this.toolStripComboBoxAddress.Name = "toolStripComboBoxAddress";
            this.toolStripComboBoxAddress.Size = new System.Drawing.Size(350, 25);
            this.toolStripComboBoxAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripComboBoxAddress_KeyDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Image = global::pcmp.Properties.Resources.closewindow16;
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClose.Text = "閉じる";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // webbrowser
            // 
            this.webbrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbrowser.Location = new System.Drawing.Point(0, 25);
            this.webbrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbrowser.Name = "webbrowser";
            this.webbrowser.Size = new System.Drawing.Size(558, 368);
            this.webbrowser.TabIndex = 1;
            // 
            // FormBrowser
            // 
            this.AllowEndUserDocking = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 393);
            this.Controls.Add(this.webbrowser);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.HideOnClose = true;
            this.Name = "FormBrowser";
            this.TabText = "ブラウザ";
            this.Text = "ブラウザ";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoback;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoForward;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonQuickLinks;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxAddress;
        private ExtendedWebBrowser2.ExtendedWebBrowser webbrowser;
        private System.Windows.Forms.ToolStripMenuItem peerCastToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem menuItemOpenInfo;
        internal System.Windows.Forms.ToolStripMenuItem menuItemOpenRelay;
        internal System.Windows.Forms.ToolStripMenuItem menuItemOpenBroadcast;
        internal System.Windows.Forms.ToolStripMenuItem menuItemOpenConnection;
        internal System.Windows.Forms.ToolStripMenuItem menuItemOpenLog;
        internal System.Windows.Forms.ToolStripMenuItem menuItemOpenConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
    }
}
