/*
 * Windows Forms dialog that edits a working copy of the favorites list and puts it into Settings
 * only when OK is pressed. Load clones each entry of Settings.FavSettings into favList, appends
 * one new entry if AddFavorite was called, and shows the first or the new entry. The edit panel
 * shows one entry at a time, chosen by selectedIndex. Before any change of selection, move, add or
 * OK, SetValueToSetting writes the panel back into that entry, and ShowSetting then loads the next
 * entry. OK saves the list and replaces Settings.FavSettings; Cancel just closes, discarding the
 * clones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// お気に入り設定を編集するフォーム
    /// </summary>
    public partial class FormFavSetting : Form
    {
        /// <summary>
        /// 編集中のお気に入り設定(Settings.FavSettingsの複製)。OKで保存するまでSettingsには反映しない。
        /// </summary>
        private List<FavSetting> favList = new List<FavSetting>();

        /// <summary>
        /// 編集欄に表示しているお気に入りの位置。表示していない場合は-1。
        /// </summary>
        private int selectedIndex = -1;

        /// <summary>
        /// 表示中のお気に入りの文字色・背景色・フォント。ボタンの色からはColor.Emptyを戻せないため別に持つ。
        /// </summary>
        private Color textColor;
        private Color backColor;
        /// <summary>
        /// ShowStyle reads font.Name, so this must not be null whenever an entry is shown; Load and
        /// AddSetting supply a default font for that reason.
        /// </summary>
        private Font font;

        /// <summary>
        /// AddFavoriteで指定された文字列。Loadで既存の一覧の後に新しいお気に入りとして追加する。
        /// </summary>
        private string addText = null;

        public FormFavSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 指定した文字列のお気に入りを追加した状態でフォームを開く。ShowDialogの前に呼ぶ。
        /// </summary>
        public void AddFavorite(string text)
        {
            // Only stores the text; the entry itself is built in Load, so a call made after the
            // form has loaded has no effect.
            addText = text;
        }

        /// <summary>
        /// 一覧の表示幅を計算するためフォントは必ず設定しておく
        /// </summary>
        private static Font CreateDefaultFont()
        {
            return new Font("MS UI Gothic", 9F);
        }

        #region 表示と格納

        /// <summary>
        /// お気に入り設定を編集欄に表示する
        /// </summary>
        private void SetValueToUI(FavSetting setting)
        {
            checkBoxEnable.Checked = setting.Enable;
            checkBoxShowBalloon.Checked = setting.ShowBalloon;
            textBoxName.Text = setting.Name;
            textBoxSearchString.Text = setting.SearchString;
            textBoxSoundPath.Text = setting.SoundPath;
            checkBoxChannelName.Checked = setting.SearchChannelName;
            checkBoxDetail.Checked = setting.SearchDetail;
            checkBoxComment.Checked = setting.SearchComment;
            checkBoxContactUrl.Checked = setting.SearchContactUrl;
            checkBoxYellowPageUrl.Checked = setting.SearchYelloPageUrl;
            checkBoxUseRegex.Checked = setting.UseRegex;
            checkBoxConcat.Checked = setting.SerachAfterConcat;
            checkBoxUseColorSetting.Checked = setting.UseColorSetting;

            // These fields are set before ShowStyle because it draws from them, not from the
            // setting.
            textColor = setting.TextColor;
            backColor = setting.BackColor;
            font = setting.Font;
            ShowStyle();
        }

        /// <summary>
        /// 編集欄の内容を表示中のお気に入り設定に格納する
        /// </summary>
        private void SetValueToSetting()
        {
            // With -1 (nothing shown, or the index is briefly reset during remove or swap),
            // nothing is written back, so the editor contents can never land in the wrong entry.
            if (selectedIndex < 0 || selectedIndex >= favList.Count) return;

            FavSetting setting = favList[selectedIndex];
            setting.Enable = checkBoxEnable.Checked;
            setting.ShowBalloon = checkBoxShowBalloon.Checked;
            setting.Name = textBoxName.Text;
            setting.SearchString = textBoxSearchString.Text;
            setting.SoundPath = textBoxSoundPath.Text;
            setting.SearchChannelName = checkBoxChannelName.Checked;
            setting.SearchDetail = checkBoxDetail.Checked;
            setting.SearchComment = checkBoxComment.Checked;
            setting.SearchContactUrl = checkBoxContactUrl.Checked;
            setting.SearchYelloPageUrl = checkBoxYellowPageUrl.Checked;
            setting.UseRegex = checkBoxUseRegex.Checked;
            setting.SerachAfterConcat = checkBoxConcat.Checked;
            setting.UseColorSetting = checkBoxUseColorSetting.Checked;
            setting.TextColor = textColor;
            setting.BackColor = backColor;
            setting.Font = font;
        }

        /// <summary>
        /// 色はボタンの背景色、フォントはラベルで表示する
        /// </summary>
        private void ShowStyle()
        {
            buttonTextColor.BackColor = textColor;
            buttonBackColor.BackColor = backColor;
            labelFont.Font = font;
            // For the default font this reads "MS UI Gothic 9pt".
            labelFont.Text = font.Name + " " + font.SizeInPoints + "pt";
        }

        /// <summary>
        /// 指定した位置のお気に入りを選択して表示する
        /// </summary>
        private void ShowSetting(int index)
        {
            // selectedIndex is updated before the list box selection so that the
            // SelectedIndexChanged it triggers sees equal values and returns at once.
            selectedIndex = index;
            // With -1 the editor keeps its old values; UpdateButtons disables the panel instead of
            // clearing it.
            if (index >= 0)
            {
                SetValueToUI(favList[index]);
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
            // Down is allowed up to Count-2; with 3 entries and index 2 selected, Down is disabled
            // and Up is enabled.
            buttonDown.Enabled = selectedIndex >= 0 && selectedIndex < favList.Count - 1;
        }

        /// <summary>
        /// 新しいお気に入りを末尾に追加して表示する
        /// </summary>
        private void AddSetting(FavSetting setting)
        {
            // Saves the entry being shown first, because ShowSetting below overwrites the editor
            // with the new entry.
            SetValueToSetting();

            // Any font on the passed setting is replaced, so every added entry starts with the
            // default font.
            setting.Font = CreateDefaultFont();
            favList.Add(setting);
            listBoxSettings.Items.Add(setting.Name);

            ShowSetting(favList.Count - 1);
        }

        #endregion

        #region イベント

        private void FormFavSetting_Load(object sender, EventArgs e)
        {
            if (Settings.FavSettings != null)
            {
                foreach (FavSetting setting in Settings.FavSettings)
                {
                    // Cloning keeps edits out of Settings until OK; entries with no font get the
                    // default so ShowStyle can read it.
                    FavSetting copy = (FavSetting)setting.Clone();
                    if (copy.Font == null) copy.Font = CreateDefaultFont();
                    favList.Add(copy);
                    listBoxSettings.Items.Add(copy.Name);
                }
            }

            if (addText != null)
            {
                FavSetting setting = new FavSetting();
                setting.Name = addText;
                setting.SearchString = addText;
                setting.SearchChannelName = true;
                AddSetting(setting);
            }
            else
            {
                // An empty list gives -1, which leaves the edit panel and the Remove, Up and Down
                // buttons disabled.
                ShowSetting(favList.Count > 0 ? 0 : -1);
            }
        }

        private void listBoxSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex becomes -1 when the list box loses its selection, for example after an
            // item is removed; nothing is loaded then.
            if (listBoxSettings.SelectedIndex == -1) return;
            // Equal values mean the change came from ShowSetting itself, so the editor already
            // shows this entry.
            if (listBoxSettings.SelectedIndex == selectedIndex) return;

            //カレントの内容を格納
            SetValueToSetting();
            ShowSetting(listBoxSettings.SelectedIndex);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            FavSetting setting = new FavSetting();
            setting.Name = "新しいお気に入り";
            AddSetting(setting);
            textBoxName.Focus();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;

            int index = selectedIndex;
            // Reset before removing so that the selection events raised by the removal write
            // nothing into the entry that moves into this slot; edits to the removed entry are
            // dropped.
            selectedIndex = -1;
            favList.RemoveAt(index);
            listBoxSettings.Items.RemoveAt(index);

            // 削除した位置の次(末尾なら前)を表示する
            if (index >= favList.Count) index = favList.Count - 1;
            ShowSetting(index);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (selectedIndex <= 0) return;
            Swap(selectedIndex - 1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0 || selectedIndex >= favList.Count - 1) return;
            Swap(selectedIndex + 1);
        }

        /// <summary>
        /// 表示中のお気に入りをindexの設定と入れ替え、移動先を選択する
        /// </summary>
        private void Swap(int index)
        {
            //カレントの内容を格納
            SetValueToSetting();

            int current = selectedIndex;
            // While the two items are replaced, the -1 makes the name and selection handlers do
            // nothing; ShowSetting then reselects the moved entry.
            selectedIndex = -1;

            // Example: with index 2 selected, Up calls Swap(1), so the shown entry moves to 1 and
            // stays selected there.
            FavSetting setting = favList[index];
            favList[index] = favList[current];
            favList[current] = setting;
            listBoxSettings.Items[index] = favList[index].Name;
            listBoxSettings.Items[current] = favList[current].Name;

            ShowSetting(index);
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;
            // Only the list text is kept in step as the user types; the entry's Name itself is
            // updated by SetValueToSetting.
            listBoxSettings.Items[selectedIndex] = textBoxName.Text;
        }

        private void buttonSoundPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "サウンドファイル(*.wav)|*.wav|すべてのファイル(*.*)|*.*";
                dialog.FileName = textBoxSoundPath.Text;
                // The path changes only on OK; it reaches the entry when SetValueToSetting runs.
                if (dialog.ShowDialog(this) == DialogResult.OK) textBoxSoundPath.Text = dialog.FileName;
            }
        }

        private void buttonTextColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = textColor;
                // On Cancel the field keeps its value and ShowStyle is skipped.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                textColor = dialog.Color;
            }
            ShowStyle();
        }

        private void buttonBackColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = backColor;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                backColor = dialog.Color;
            }
            ShowStyle();
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = font;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The chosen font is kept in the field until SetValueToSetting copies it into the
                // entry.
                font = dialog.Font;
            }
            ShowStyle();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            //カレントの内容を格納
            SetValueToSetting();

            // The clones in favList become the new settings themselves; the list order is the
            // saved order.
            FavSetting[] settings = favList.ToArray();
            FavSetting.Save(settings);
            // Settings is replaced only after Save returns, so if Save throws, the old settings
            // remain and the form stays open.
            Settings.FavSettings = settings;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching Settings, so all edits to the clones are lost.
            this.Close();
        }

        #endregion
    }
}
