/*
 * Dialog that edits a working copy of the NG settings and commits it only on OK. Load clones each
 * entry of Settings.NGSettings into ngList and adds its name to the list box, so index i in ngList
 * matches item i in the list box. selectedIndex marks the entry shown in the edit panel. Before
 * the selection changes, an entry is added or entries are swapped, SetValueToSetting writes the
 * panel back into that entry; ShowSetting then loads the next entry and UpdateButtons enables
 * controls to match. OK saves the array and replaces Settings.NGSettings, while cancel drops the
 * copies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// NG設定を編集するフォーム
    /// </summary>
    public partial class FormNGSetting : Form
    {
        /// <summary>
        /// 編集中のNG設定(Settings.NGSettingsの複製)。OKで保存するまでSettingsには反映しない。
        /// </summary>
        private List<NGSetting> ngList = new List<NGSetting>();

        /// <summary>
        /// 編集欄に表示しているNG設定の位置。表示していない場合は-1。
        /// </summary>
        private int selectedIndex = -1;

        public FormNGSetting()
        {
            InitializeComponent();
        }

        #region 表示と格納

        /// <summary>
        /// NG設定を編集欄に表示する
        /// </summary>
        private void SetValueToUI(NGSetting setting)
        {
            checkBoxEnable.Checked = setting.Enable;
            textBoxName.Text = setting.Name;
            textBoxSearchString.Text = setting.SearchString;
            checkBoxChannelName.Checked = setting.SearchChannelName;
            checkBoxDetail.Checked = setting.SearchDetail;
            checkBoxComment.Checked = setting.SearchComment;
            checkBoxContactUrl.Checked = setting.SearchContactUrl;
            checkBoxYellowPageUrl.Checked = setting.SearchYelloPageUrl;
            checkBoxUseRegex.Checked = setting.UseRegex;
            checkBoxConcat.Checked = setting.SerachAfterConcat;
        }

        /// <summary>
        /// 編集欄の内容を表示中のNG設定に格納する
        /// </summary>
        private void SetValueToSetting()
        {
            // The guard makes this a no-op while nothing is shown (-1), which Remove and Swap rely
            // on after resetting selectedIndex.
            if (selectedIndex < 0 || selectedIndex >= ngList.Count) return;

            NGSetting setting = ngList[selectedIndex];
            setting.Enable = checkBoxEnable.Checked;
            setting.Name = textBoxName.Text;
            setting.SearchString = textBoxSearchString.Text;
            setting.SearchChannelName = checkBoxChannelName.Checked;
            setting.SearchDetail = checkBoxDetail.Checked;
            setting.SearchComment = checkBoxComment.Checked;
            setting.SearchContactUrl = checkBoxContactUrl.Checked;
            setting.SearchYelloPageUrl = checkBoxYellowPageUrl.Checked;
            setting.UseRegex = checkBoxUseRegex.Checked;
            setting.SerachAfterConcat = checkBoxConcat.Checked;
        }

        /// <summary>
        /// 指定した位置のNG設定を選択して表示する
        /// </summary>
        private void ShowSetting(int index)
        {
            // This is set before SetValueToUI so that textBoxName_TextChanged, fired by assigning
            // the name, relabels the new item and not the previously shown one.
            selectedIndex = index;
            // For -1 the panel keeps its last values, but UpdateButtons disables it.
            if (index >= 0)
            {
                SetValueToUI(ngList[index]);
                // The SelectedIndexChanged this raises returns early because it equals
                // selectedIndex, so the panel is not stored a second time.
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
            // For example, with 3 entries, index 2 disables Down and index 0 disables Up.
            buttonDown.Enabled = selectedIndex >= 0 && selectedIndex < ngList.Count - 1;
        }

        #endregion

        #region イベント

        private void FormNGSetting_Load(object sender, EventArgs e)
        {
            if (Settings.NGSettings != null)
            {
                foreach (NGSetting setting in Settings.NGSettings)
                {
                    // Entries are cloned so edits stay off Settings.NGSettings until OK; a null
                    // list leaves the dialog empty.
                    NGSetting copy = (NGSetting)setting.Clone();
                    ngList.Add(copy);
                    listBoxSettings.Items.Add(copy.Name);
                }
            }

            // An empty list gives -1, which disables the panel and the Remove, Up and Down
            // buttons.
            ShowSetting(ngList.Count > 0 ? 0 : -1);
        }

        private void listBoxSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 comes from losing the selection, and an equal index comes from ShowSetting
            // setting the selection itself.
            if (listBoxSettings.SelectedIndex == -1) return;
            if (listBoxSettings.SelectedIndex == selectedIndex) return;

            //カレントの内容を格納
            SetValueToSetting();
            ShowSetting(listBoxSettings.SelectedIndex);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Store the shown entry before ShowSetting overwrites the panel with the new one.
            SetValueToSetting();

            NGSetting setting = new NGSetting();
            setting.Name = "新しいNG設定";
            ngList.Add(setting);
            listBoxSettings.Items.Add(setting.Name);

            ShowSetting(ngList.Count - 1);
            textBoxName.Focus();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;

            int index = selectedIndex;
            // Cleared first so that any selection event raised while the items shift cannot store
            // the panel into the wrong entry.
            selectedIndex = -1;
            ngList.RemoveAt(index);
            listBoxSettings.Items.RemoveAt(index);

            // 削除した位置の次(末尾なら前)を表示する
            if (index >= ngList.Count) index = ngList.Count - 1;
            // For example, removing index 2 of 3 entries leaves 2, so index becomes 1; removing
            // the only entry gives -1 and disables the panel.
            ShowSetting(index);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (selectedIndex <= 0) return;
            Swap(selectedIndex - 1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0 || selectedIndex >= ngList.Count - 1) return;
            Swap(selectedIndex + 1);
        }

        /// <summary>
        /// 表示中のNG設定をindexの設定と入れ替え、移動先を選択する
        /// </summary>
        private void Swap(int index)
        {
            //カレントの内容を格納
            SetValueToSetting();

            int current = selectedIndex;
            // As in Remove, this stops list box item assignments from storing the panel into a
            // swapped entry.
            selectedIndex = -1;

            NGSetting setting = ngList[index];
            ngList[index] = ngList[current];
            ngList[current] = setting;
            // Both labels are refreshed from the swapped entries, whose names already include the
            // stored panel edits.
            listBoxSettings.Items[index] = ngList[index].Name;
            listBoxSettings.Items[current] = ngList[current].Name;

            ShowSetting(index);
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;
            // Only the label follows typing; Name itself is stored by SetValueToSetting.
            listBoxSettings.Items[selectedIndex] = textBoxName.Text;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            //カレントの内容を格納
            SetValueToSetting();

            // The edited copies go through NGSetting.Save before becoming the live
            // Settings.NGSettings.
            NGSetting[] settings = ngList.ToArray();
            NGSetting.Save(settings);
            Settings.NGSettings = settings;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing without storing leaves Settings untouched, because only copies were edited.
            this.Close();
        }

        #endregion
    }
}
