/*
 * Edits the general settings in a dialog. On load it copies the stored GeneralSetting and its
 * NetworkSetting into the controls, falling back to fresh default objects when either is null. OK
 * writes every control back, saves, and stores the object in Settings. Cancel only closes, so
 * nothing is written back. SetValueToUI and SetValueToSetting mirror each other field by field, so
 * a new setting needs a line in both.
 */
using System;
using System.Windows.Forms;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// 一般設定のフォーム
    /// </summary>
    public partial class FormSetting : Form
    {
        public FormSetting()
        {
            InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            GeneralSetting gs = Settings.GeneralSetting;
            // The fallback object is used only to fill the controls and is not stored in Settings
            // here; that happens only on OK.
            if (gs == null) gs = new GeneralSetting();
            SetValueToUI(gs);
        }

        #region 値の受け渡し

        private void SetValueToUI(GeneralSetting gs)
        {
            // PeerCast
            textBoxPeerCastPath.Text = gs.PeerCastPath;
            checkBoxUseMultiOption.Checked = gs.UseMultiOption;
            checkBoxRunPeerCastOnStartup.Checked = gs.RunPeerCastOnStartup;
            checkBoxClosePeerCastOnExit.Checked = gs.ClosePeerCastOnExit;

            // ネットワーク
            NetworkSetting ns = gs.NetworkSetting;
            // Same fallback for the nested network settings, so the controls below can be filled
            // when the stored object has none.
            if (ns == null) ns = new NetworkSetting();
            textBoxHostAddr.Text = ns.HostAddr;
            // Only 1 selects the second item; any other stored value, such as 2 or -1, shows the
            // first item.
            comboBoxHttpProtocol.SelectedIndex = (ns.HttpProtocol == 1) ? 1 : 0;
            // Clamped because NumericUpDown.Value throws if set outside Minimum..Maximum; a stored
            // value below Minimum shows as Minimum.
            numericUpDownTimeOut.Value = Math.Max(numericUpDownTimeOut.Minimum, Math.Min(numericUpDownTimeOut.Maximum, ns.TimeOut));
            checkBoxUseProxy.Checked = ns.UseProxy;
            checkBoxUseIEProxy.Checked = ns.UseIEProxy;
            textBoxProxyAddr.Text = ns.ProxyAddr;
            checkBoxDoNotShowErrorChannel.Checked = gs.DoNotShowErrorChannel;

            // 動作
            checkBoxChangeProcessPriority.Checked = gs.ChangeProcessPriority;
            // Values 0 to 4 are used as the combo index directly; anything else, such as -1 or 7,
            // selects index 2.
            comboBoxProcessPriority.SelectedIndex = (gs.ProcessPriority >= 0 && gs.ProcessPriority <= 4) ? gs.ProcessPriority : 2;
            checkBoxHideOnMinimize.Checked = gs.HideOnMinimize;
            checkBoxRunAsMinimize.Checked = gs.RunAsMinimize;
            checkBoxShowExitDialog.Checked = gs.ShowExitDialog;
            checkBoxSingleClickToReturn.Checked = gs.SingleClickToReturn;

            // 通知
            checkBoxShowYpBalloon.Checked = gs.ShowYpBalloon;
            checkBoxShowNewBalloon.Checked = gs.ShowNewBalloon;

            // ブラウザ
            checkBoxUseOtherBrowser.Checked = gs.UseOtherBrowser;
            textBoxBrowserPath.Text = gs.BrowserPath;
            checkBoxUseBrowser2ch.Checked = gs.UseBrowser2ch;
            textBoxBrowser2chPath.Text = gs.Browser2chPath;
            textBoxRegex2chUrl.Text = gs.Regex2chUrl;

            // 表示
            checkBoxShowGridLine.Checked = gs.ShowGridLine;
            // The button's background color itself holds this setting; buttonColor_Click changes
            // it and SetValueToSetting reads it back.
            buttonListViewBack.BackColor = gs.ListViewBack;
        }

        /// <summary>
        /// Writes into the given object in place, so the caller's instance changes directly.
        /// </summary>
        private void SetValueToSetting(GeneralSetting gs)
        {
            // PeerCast
            gs.PeerCastPath = textBoxPeerCastPath.Text;
            gs.UseMultiOption = checkBoxUseMultiOption.Checked;
            gs.RunPeerCastOnStartup = checkBoxRunPeerCastOnStartup.Checked;
            gs.ClosePeerCastOnExit = checkBoxClosePeerCastOnExit.Checked;

            // ネットワーク
            if (gs.NetworkSetting == null) gs.NetworkSetting = new NetworkSetting();
            gs.NetworkSetting.HostAddr = textBoxHostAddr.Text;
            // The combo index is stored as is, so index 1 round-trips to HttpProtocol 1 on the
            // next load.
            gs.NetworkSetting.HttpProtocol = comboBoxHttpProtocol.SelectedIndex;
            gs.NetworkSetting.TimeOut = (int)numericUpDownTimeOut.Value;
            gs.NetworkSetting.UseProxy = checkBoxUseProxy.Checked;
            gs.NetworkSetting.UseIEProxy = checkBoxUseIEProxy.Checked;
            gs.NetworkSetting.ProxyAddr = textBoxProxyAddr.Text;
            gs.DoNotShowErrorChannel = checkBoxDoNotShowErrorChannel.Checked;

            // 動作
            gs.ChangeProcessPriority = checkBoxChangeProcessPriority.Checked;
            // The index is stored directly and reloads unchanged because any index from 0 to 4
            // passes the range check on load.
            gs.ProcessPriority = comboBoxProcessPriority.SelectedIndex;
            gs.HideOnMinimize = checkBoxHideOnMinimize.Checked;
            gs.RunAsMinimize = checkBoxRunAsMinimize.Checked;
            gs.ShowExitDialog = checkBoxShowExitDialog.Checked;
            gs.SingleClickToReturn = checkBoxSingleClickToReturn.Checked;

            // 通知
            gs.ShowYpBalloon = checkBoxShowYpBalloon.Checked;
            gs.ShowNewBalloon = checkBoxShowNewBalloon.Checked;

            // ブラウザ
            gs.UseOtherBrowser = checkBoxUseOtherBrowser.Checked;
            gs.BrowserPath = textBoxBrowserPath.Text;
            gs.UseBrowser2ch = checkBoxUseBrowser2ch.Checked;
            gs.Browser2chPath = textBoxBrowser2chPath.Text;
            gs.Regex2chUrl = textBoxRegex2chUrl.Text;

            // 表示
            gs.ShowGridLine = checkBoxShowGridLine.Checked;
            gs.ListViewBack = buttonListViewBack.BackColor;
        }

        #endregion

        #region イベント

        /// <summary>
        /// ボタンの背景色が設定値
        /// </summary>
        private void buttonColor_Click(object sender, EventArgs e)
        {
            // Reads the color from the sender, so any Button wired to this handler edits its own
            // BackColor.
            Button button = (Button)sender;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = button.BackColor;
                // If the dialog is cancelled, the button keeps its previous color.
                if (dialog.ShowDialog(this) == DialogResult.OK) button.BackColor = dialog.Color;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            GeneralSetting gs = Settings.GeneralSetting;
            // The object from Settings is changed in place before Save runs, so its values are
            // already updated when Save is called.
            if (gs == null) gs = new GeneralSetting();
            SetValueToSetting(gs);

            //保存
            gs.Save();
            // Assigning back matters when a new object was created above; otherwise it is the same
            // instance.
            Settings.GeneralSetting = gs;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching Settings, so edits made in the controls are discarded.
            this.Close();
        }

        #endregion
    }
}
