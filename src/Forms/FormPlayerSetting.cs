/*
 * Edits a working copy of the player settings in a dialog: Load copies each entry of
 * Settings.PlayerSettings into playerList and adds its caption to listBoxSettings, so the two keep
 * the same indexes. selectedIndex marks the entry shown in the edit fields. Each action that
 * changes the shown entry first writes the fields back with SetValueToSetting, then loads the new
 * entry through ShowSetting, which also refreshes the buttons. OK saves the list or deletes the
 * config file when it is empty, while Cancel only closes, leaving Settings as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// プレイヤー設定を編集するフォーム
    /// </summary>
    public partial class FormPlayerSetting : Form
    {
        /// <summary>
        /// 編集中のプレイヤー設定(Settings.PlayerSettingsの複製)。OKで保存するまでSettingsには反映しない。
        /// </summary>
        private List<PlayerSetting> playerList = new List<PlayerSetting>();

        /// <summary>
        /// 編集欄に表示しているプレイヤーの位置。表示していない場合は-1。
        /// </summary>
        private int selectedIndex = -1;

        public FormPlayerSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一覧に表示する文字列(タイプ)
        /// </summary>
        private static string Caption(PlayerSetting setting)
        {
            // An empty Type gets a placeholder so the list row is never blank.
            if (setting.Type.Length == 0) return "(タイプ未設定)";
            return setting.Type;
        }

        #region 表示と格納

        /// <summary>
        /// プレイヤー設定を編集欄に表示する
        /// </summary>
        private void SetValueToUI(PlayerSetting setting)
        {
            comboBoxType.Text = setting.Type;
            textBoxPath.Text = setting.Path;
            textBoxArgument.Text = setting.Argument;
        }

        /// <summary>
        /// 編集欄の内容を表示中のプレイヤー設定に格納する
        /// </summary>
        private void SetValueToSetting()
        {
            // selectedIndex is -1 when nothing is shown and during remove and swap, so the
            // write-back is skipped then.
            if (selectedIndex < 0 || selectedIndex >= playerList.Count) return;

            PlayerSetting setting = playerList[selectedIndex];
            setting.Type = comboBoxType.Text;
            setting.Path = textBoxPath.Text;
            setting.Argument = textBoxArgument.Text;
        }

        /// <summary>
        /// 指定した位置のプレイヤー設定を選択して表示する
        /// </summary>
        private void ShowSetting(int index)
        {
            // Set before listBoxSettings.SelectedIndex so the SelectedIndexChanged handler sees
            // equal indexes and returns without a second write-back.
            selectedIndex = index;
            if (index >= 0)
            {
                // Setting comboBoxType.Text fires comboBoxType_TextChanged; because selectedIndex
                // already equals index, it only writes the same Type back to this entry.
                SetValueToUI(playerList[index]);
                listBoxSettings.SelectedIndex = index;
            }
            UpdateButtons();
        }

        /// <summary>
        /// 選択位置に合わせてボタンと編集欄の有効/無効を切り替える
        /// </summary>
        private void UpdateButtons()
        {
            panelEdit.Enabled = selectedIndex >= 0;
            buttonRemove.Enabled = selectedIndex >= 0;
            buttonUp.Enabled = selectedIndex > 0;
            // Example: with 3 entries, index 0 disables up only, index 2 disables down only, and
            // -1 disables everything, including the edit panel.
            buttonDown.Enabled = selectedIndex >= 0 && selectedIndex < playerList.Count - 1;
        }

        #endregion

        #region イベント

        private void FormPlayerSetting_Load(object sender, EventArgs e)
        {
            if (Settings.PlayerSettings != null)
            {
                foreach (PlayerSetting setting in Settings.PlayerSettings)
                {
                    // PlayerSettingは複製の手段を持たないので値を写す
                    PlayerSetting copy = new PlayerSetting();
                    copy.Type = setting.Type;
                    copy.Path = setting.Path;
                    copy.Argument = setting.Argument;
                    playerList.Add(copy);
                    listBoxSettings.Items.Add(Caption(copy));
                }
            }

            // Shows the first entry, or -1 when the list is empty.
            ShowSetting(playerList.Count > 0 ? 0 : -1);
        }

        private void listBoxSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 occurs while rows are removed or nothing is selected; there is nothing to show.
            if (listBoxSettings.SelectedIndex == -1) return;
            if (listBoxSettings.SelectedIndex == selectedIndex) return;

            //カレントの内容を格納
            SetValueToSetting();
            ShowSetting(listBoxSettings.SelectedIndex);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Stores edits to the current entry before the new one replaces it in the fields.
            SetValueToSetting();

            PlayerSetting setting = new PlayerSetting();
            playerList.Add(setting);
            listBoxSettings.Items.Add(Caption(setting));

            ShowSetting(playerList.Count - 1);
            comboBoxType.Focus();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;

            int index = selectedIndex;
            // Cleared first so any event raised by the removal cannot write the edit fields into
            // an entry that has shifted into this slot.
            selectedIndex = -1;
            playerList.RemoveAt(index);
            listBoxSettings.Items.RemoveAt(index);

            // 削除した位置の次(末尾なら前)を表示する
            if (index >= playerList.Count) index = playerList.Count - 1;
            ShowSetting(index);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (selectedIndex <= 0) return;
            Swap(selectedIndex - 1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0 || selectedIndex >= playerList.Count - 1) return;
            Swap(selectedIndex + 1);
        }

        /// <summary>
        /// 表示中のプレイヤー設定をindexの設定と入れ替え、移動先を選択する
        /// </summary>
        private void Swap(int index)
        {
            //カレントの内容を格納
            SetValueToSetting();

            int current = selectedIndex;
            // Cleared for the same reason as in remove: while rows are replaced, no handler may
            // write into a swapped slot.
            selectedIndex = -1;

            PlayerSetting setting = playerList[index];
            playerList[index] = playerList[current];
            playerList[current] = setting;
            // Both rows are rebuilt from the swapped list so each caption follows its entry.
            listBoxSettings.Items[index] = Caption(playerList[index]);
            listBoxSettings.Items[current] = Caption(playerList[current]);

            ShowSetting(index);
        }

        private void comboBoxType_TextChanged(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;
            // Type is written through at once so the caption updates while typing; Path and
            // Argument are stored only on write-back.
            playerList[selectedIndex].Type = comboBoxType.Text;
            listBoxSettings.Items[selectedIndex] = Caption(playerList[selectedIndex]);
        }

        private void buttonPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "実行ファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
                // Starts from the current path; the text box is left unchanged if the dialog is
                // cancelled.
                dialog.FileName = textBoxPath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK) textBoxPath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// 一覧が空の場合は設定ファイルを消してSettingsをnullにする。再生時はnullなら何もしないが、
        /// 空の配列では先頭のプレイヤーを読めないため。
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //カレントの内容を格納
            SetValueToSetting();

            if (playerList.Count == 0)
            {
                // The settings file sits in the Config folder under the startup directory.
                string path = Path.Combine(Path.Combine(Application.StartupPath, "Config"), "PlayerSetting.xml");
                if (File.Exists(path)) File.Delete(path);
                Settings.PlayerSettings = null;
            }
            else
            {
                // The same array is both saved and assigned, so Settings holds the entries edited
                // here.
                PlayerSetting[] settings = playerList.ToArray();
                PlayerSetting.Save(settings);
                Settings.PlayerSettings = settings;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // playerList is dropped with the form; nothing has been written to Settings.
            this.Close();
        }

        #endregion
    }
}
