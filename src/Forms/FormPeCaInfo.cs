/*
 * Dockable panel showing the configured PeerCast host address, the PeerCast path and whether a
 * PeerCast process is running. Load, ApplySetting and a 5-second timer all call
 * RefreshDisplayValue, which does nothing while Settings.GeneralSetting is null.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// ローカルのPeerCastの情報を表示する
    /// </summary>
    public partial class FormPeCaInfo : DockContent
    {
        public FormPeCaInfo()
        {
            InitializeComponent();
        }

        public void ApplySetting()
        {
            RefreshDisplayValue();
        }

        /// <summary>
        /// 設定とPeerCastの起動状態を表示する
        /// </summary>
        private void RefreshDisplayValue()
        {
            if (Settings.GeneralSetting == null) return;

            textBoxHostAddr.Text = Settings.GeneralSetting.NetworkSetting.HostAddr;
            textBoxPeerCastPath.Text = Settings.GeneralSetting.PeerCastPath;
            // The process check repeats on each tick, so the label follows PeerCast starting or
            // stopping within about five seconds.
            labelState.Text = PeerCast.CheckPeerCastProcess() ? "起動中" : "停止中";
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshDisplayValue();
        }

        private void FormPeCaInfo_Load(object sender, EventArgs e)
        {
            RefreshDisplayValue();
        }
    }
}
