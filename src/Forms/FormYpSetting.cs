/*
 * Lets the user edit the list of YP settings in a dialog without touching the live settings until
 * OK is pressed. On load, each entry in Settings.YpSettings is cloned, and only the copies are
 * edited; a list box mirrors their names, and one set of editing controls shows the selected copy.
 * Before the selection changes, an entry is added or moved, or OK is pressed, the controls are
 * written back into the selected copy. The updating flag mutes the event handlers while code
 * itself changes the list or the controls. On OK the edited values are copied onto the original
 * objects, new entries are added as they are, and the result is saved and assigned to
 * Settings.YpSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// YPを設定するフォーム
    /// </summary>
    public partial class FormYpSetting : Form
    {
        /// <summary>
        /// 編集中のYP一覧(既存のYPは複製)。キャンセルならSettings.YpSettingsには触れない。
        /// </summary>
        List<YpSetting> ypList = new List<YpSetting>();

        /// <summary>
        /// 複製→元のYP。OKでは編集した値を元のYPへ書き戻して使うので、
        /// 取得済みのチャンネルや60秒制限などの実行時の状態はそのまま残る。
        /// </summary>
        Dictionary<YpSetting, YpSetting> originals = new Dictionary<YpSetting, YpSetting>();

        /// <summary>編集欄に表示しているYPの位置(無ければ-1)</summary>
        int selectedIndex = -1;

        /// <summary>リストや編集欄をコードで変更している間はイベントを無視する</summary>
        bool updating = false;

        public FormYpSetting()
        {
            InitializeComponent();
        }

        private void FormYpSetting_Load(object sender, EventArgs e)
        {
            // With no settings loaded, the list stays empty and the edit pane is disabled by
            // SelectItem(-1).
            if (Settings.YpSettings != null)
            {
                foreach (YpSetting ys in Settings.YpSettings)
                {
                    // Edits go to the clone, so Cancel leaves the live entry unchanged; the map
                    // records which original each clone came from.
                    YpSetting copy = (YpSetting)ys.Clone();
                    originals.Add(copy, ys);
                    ypList.Add(copy);
                    listBoxYP.Items.Add(copy.YpName);
                }
            }

            // Shows the first entry, or disables the editing controls when there are none.
            SelectItem(ypList.Count > 0 ? 0 : -1);
        }

        #region 値の受け渡し

        private void SetValueToUI(YpSetting ys)
        {
            // Each control here is read back by SetValueToSetting, so a new field needs a line in
            // this method, in SetValueToSetting and in CopyEditedValues.
            checkBoxEnable.Checked = ys.EnableYP;
            textBoxName.Text = ys.YpName;
            textBoxAddr.Text = ys.YpAddr;
            textBoxNamespace.Text = ys.YpNamespace;
            checkBoxUseEncoding.Checked = ys.UseEncoding;
            comboBoxEncoding.Text = ys.Encoding;
            checkBoxShowNewBalloon.Checked = ys.ShowNewBalloon;

            // An entry with no font shows the default font, and that font is stored on the next
            // save because SetValueToSetting reads the sample label's font.
            SetFont(ys.Font != null ? ys.Font : DefaultYpFont());
            buttonTextColor.BackColor = ys.TextColor;
            buttonBackColor.BackColor = ys.BackColor;
            buttonContactColor.BackColor = ys.ContactColor;
            // The style flags are split into one check box each; GetFontStyle rebuilds them, so
            // Bold|Italic checks the Bold and Italic boxes only.
            checkBoxContactBold.Checked = (ys.ContactFontStyle & FontStyle.Bold) != 0;
            checkBoxContactItalic.Checked = (ys.ContactFontStyle & FontStyle.Italic) != 0;
            checkBoxContactUnderline.Checked = (ys.ContactFontStyle & FontStyle.Underline) != 0;
            buttonDirectColor.BackColor = ys.DirectColor;
            checkBoxDirectBold.Checked = (ys.DirectFontStyle & FontStyle.Bold) != 0;
            checkBoxDirectItalic.Checked = (ys.DirectFontStyle & FontStyle.Italic) != 0;
            checkBoxDirectUnderline.Checked = (ys.DirectFontStyle & FontStyle.Underline) != 0;

            checkBoxUseBandwidthTool.Checked = ys.UseBandwidthTool;
            textBoxBandwidthToolPath.Text = ys.BandwidthToolPath;
            textBoxBandwidthToolArg.Text = ys.BandwidthToolArg;
            checkBoxUseScript.Checked = ys.UseScript;
            textBoxScriptPath.Text = ys.ScriptPath;
        }

        //配列に値を設定
        private void SetValueToSetting(int index)
        {
            // selectedIndex is -1 when the list is empty, so callers can pass it without checking.
            if (index < 0 || index >= ypList.Count) return;

            YpSetting ys = ypList[index];
            ys.EnableYP = checkBoxEnable.Checked;
            ys.YpName = textBoxName.Text;
            ys.YpAddr = textBoxAddr.Text;
            ys.YpNamespace = textBoxNamespace.Text;
            ys.UseEncoding = checkBoxUseEncoding.Checked;
            ys.Encoding = comboBoxEncoding.Text;
            ys.ShowNewBalloon = checkBoxShowNewBalloon.Checked;

            // The chosen font is kept only on the sample label until this point, so the label is
            // where the value lives while editing.
            ys.Font = labelFontSample.Font;
            ys.TextColor = buttonTextColor.BackColor;
            ys.BackColor = buttonBackColor.BackColor;
            ys.ContactColor = buttonContactColor.BackColor;
            ys.ContactFontStyle = GetFontStyle(checkBoxContactBold, checkBoxContactItalic, checkBoxContactUnderline);
            ys.DirectColor = buttonDirectColor.BackColor;
            ys.DirectFontStyle = GetFontStyle(checkBoxDirectBold, checkBoxDirectItalic, checkBoxDirectUnderline);

            ys.UseBandwidthTool = checkBoxUseBandwidthTool.Checked;
            ys.BandwidthToolPath = textBoxBandwidthToolPath.Text;
            ys.BandwidthToolArg = textBoxBandwidthToolArg.Text;
            ys.UseScript = checkBoxUseScript.Checked;
            ys.ScriptPath = textBoxScriptPath.Text;
        }

        /// <summary>
        /// 編集した値を元のYPへ書き戻す(実行時の状態は元のまま)
        /// </summary>
        private static void CopyEditedValues(YpSetting from, YpSetting to)
        {
            // Only user-editable values are copied, so runtime state on the original object
            // (fetched channels, the 60-second limit) survives OK.
            to.EnableYP = from.EnableYP;
            to.YpName = from.YpName;
            to.YpAddr = from.YpAddr;
            to.YpNamespace = from.YpNamespace;
            to.UseEncoding = from.UseEncoding;
            to.Encoding = from.Encoding;
            to.ShowNewBalloon = from.ShowNewBalloon;
            to.Font = from.Font;
            to.TextColor = from.TextColor;
            to.BackColor = from.BackColor;
            to.ContactColor = from.ContactColor;
            to.ContactFontStyle = from.ContactFontStyle;
            to.DirectColor = from.DirectColor;
            to.DirectFontStyle = from.DirectFontStyle;
            to.UseBandwidthTool = from.UseBandwidthTool;
            to.BandwidthToolPath = from.BandwidthToolPath;
            to.BandwidthToolArg = from.BandwidthToolArg;
            to.UseScript = from.UseScript;
            to.ScriptPath = from.ScriptPath;
        }

        private static Font DefaultYpFont()
        {
            // Returns a new Font on each call, so entries never share one instance.
            return new Font("MS UI Gothic", 9F);
        }

        private static FontStyle GetFontStyle(CheckBox bold, CheckBox italic, CheckBox underline)
        {
            // For example, Bold and Underline checked gives Bold|Underline; nothing checked gives
            // Regular.
            FontStyle style = FontStyle.Regular;
            if (bold.Checked) style |= FontStyle.Bold;
            if (italic.Checked) style |= FontStyle.Italic;
            if (underline.Checked) style |= FontStyle.Underline;
            return style;
        }

        private void SetFont(Font font)
        {
            labelFontSample.Font = font;
            // For example, a 9-point font shows as its name followed by "9pt".
            labelFontSample.Text = string.Format("{0} {1}pt", font.Name, font.SizeInPoints);
        }

        /// <summary>
        /// index番目を選択して編集欄に表示する(-1なら編集欄を無効にする)
        /// </summary>
        private void SelectItem(int index)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, and filling the controls raises
            // TextChanged; the flag keeps those handlers from saving the controls into the wrong
            // entry or re-entering this method.
            updating = true;
            listBoxYP.SelectedIndex = index;
            selectedIndex = index;
            if (index >= 0) SetValueToUI(ypList[index]);
            updating = false;

            tabControl1.Enabled = index >= 0;
            buttonRemove.Enabled = index >= 0;
            // For example, with three entries and index 2, Up is enabled and Down is not; with
            // index -1 every editing button is off.
            buttonUp.Enabled = index > 0;
            buttonDown.Enabled = index >= 0 && index < ypList.Count - 1;
        }

        #endregion

        #region イベント

        private void listBoxYP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selectedIndex still holds the previous entry here, so the next call saves the pane
            // into the entry being left before the new one is shown.
            if (updating || listBoxYP.SelectedIndex == -1) return;

            //カレントの内容を格納
            SetValueToSetting(selectedIndex);
            SelectItem(listBoxYP.SelectedIndex);
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            if (updating || selectedIndex < 0) return;

            updating = true;
            // Keeps the list text in step with the name as it is typed; replacing an item can
            // raise list events, which the flag mutes.
            listBoxYP.Items[selectedIndex] = textBoxName.Text;
            updating = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Stores pending edits to the current entry before the selection moves to the new one.
            SetValueToSetting(selectedIndex);

            // A new entry has no key in originals, so OK adds this object itself to the result.
            YpSetting ys = new YpSetting();
            ys.YpName = "新しいYP";
            ys.Font = DefaultYpFont();
            ypList.Add(ys);

            updating = true;
            listBoxYP.Items.Add(ys.YpName);
            updating = false;

            SelectItem(ypList.Count - 1);
            tabControl1.SelectedIndex = 0;
            textBoxName.Focus();
            textBoxName.SelectAll();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;

            int index = selectedIndex;
            updating = true;
            // The removed copy stays in originals but is no longer in ypList, so OK leaves it out
            // of the result.
            ypList.RemoveAt(index);
            listBoxYP.Items.RemoveAt(index);
            updating = false;

            // 削除した位置の次(最後なら一つ上)を表示する
            if (index >= ypList.Count) index = ypList.Count - 1;
            SelectItem(index);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        /// <summary>
        /// 選択中のYPをoffsetだけ移動する
        /// </summary>
        private void MoveItem(int offset)
        {
            int index = selectedIndex + offset;
            // Ignores moves past either end, e.g. Up on index 0 gives -1 and returns.
            if (selectedIndex < 0 || index < 0 || index >= ypList.Count) return;

            //カレントの内容を格納
            SetValueToSetting(selectedIndex);

            YpSetting ys = ypList[selectedIndex];
            ypList[selectedIndex] = ypList[index];
            ypList[index] = ys;

            updating = true;
            // Both list texts are refreshed because the two entries swapped places; the selection
            // then follows the moved entry.
            listBoxYP.Items[selectedIndex] = ypList[selectedIndex].YpName;
            listBoxYP.Items[index] = ypList[index].YpName;
            updating = false;

            SelectItem(index);
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = labelFontSample.Font;
                // Only the sample label changes; the entry takes the font on its next save.
                if (dialog.ShowDialog(this) == DialogResult.OK) SetFont(dialog.Font);
            }
        }

        /// <summary>
        /// 色のボタン共通。ボタンの背景色が設定値。
        /// </summary>
        private void buttonColor_Click(object sender, EventArgs e)
        {
            // Shared by every color button, so it must only be attached to Button controls.
            Button button = (Button)sender;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = button.BackColor;
                if (dialog.ShowDialog(this) == DialogResult.OK) button.BackColor = dialog.Color;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            //カレントの内容を格納
            SetValueToSetting(selectedIndex);

            List<YpSetting> result = new List<YpSetting>();
            foreach (YpSetting ys in ypList)
            {
                YpSetting original;
                // A copy found in the map writes its values back to the original object, so the
                // saved array holds the live instances.
                if (originals.TryGetValue(ys, out original))
                {
                    CopyEditedValues(ys, original);
                    result.Add(original);
                }
                else
                {
                    result.Add(ys);
                }
            }

            //保存
            YpSetting.Save(result.ToArray());
            // ToArray builds a second array with the same elements as the one saved.
            Settings.YpSettings = result.ToArray();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so Settings.YpSettings and the originals keep their old
            // values.
            this.Close();
        }

        #endregion
    }
}
