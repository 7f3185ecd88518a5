/*
 * Edits the external tool list in a dialog: the list box shows names, the group box edits one
 * entry, and toolList holds the working copies that OK writes back with ToolSetting.Save. Every
 * handler that changes the selection first copies the edit fields into the entry at selectedIndex
 * with SetValueToSetting, then calls SelectItem, which refills the fields and sets the button
 * states. The updating flag is raised around each list change made from code so the list box and
 * name box handlers skip those events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using pcmp.Setting;

namespace pcmp.Forms
{
    /// <summary>
    /// 外部ツールを設定するフォーム
    /// </summary>
    public partial class FormToolSetting : Form
    {
        /// <summary>
        /// 編集中のツール一覧。Tools.xmlから読んだものなので、OKで保存するまで他に影響しない。
        /// </summary>
        List<ToolSetting> toolList = new List<ToolSetting>();

        /// <summary>編集欄に表示しているツールの位置(無ければ-1)</summary>
        int selectedIndex = -1;

        /// <summary>リストや編集欄をコードで変更している間はイベントを無視する</summary>
        bool updating = false;

        public FormToolSetting()
        {
            InitializeComponent();
        }

        private void FormToolSetting_Load(object sender, EventArgs e)
        {
            ToolSetting[] tools = ToolSetting.Load();
            // A null result keeps the empty list, so the dialog opens with nothing selected and
            // the edit area disabled.
            if (tools != null) toolList = new List<ToolSetting>(tools);

            foreach (ToolSetting ts in toolList)
                listBoxTools.Items.Add(ts.Name);

            SelectItem(toolList.Count > 0 ? 0 : -1);
        }

        #region 値の受け渡し

        private void SetValueToUI(ToolSetting ts)
        {
            textBoxName.Text = ts.Name;
            textBoxPath.Text = ts.Path;
            textBoxArgument.Text = ts.Argument;
            // The combo index doubles as the ToolType value; any Type other than script shows as
            // exe, and SetValueToSetting writes the index back, so the combo item order must match
            // ToolType.
            comboBoxType.SelectedIndex = (ts.Type == ToolType.script) ? ToolType.script : ToolType.exe;
        }

        //配列に値を設定
        private void SetValueToSetting(int index)
        {
            // Skips -1 (nothing shown) and indexes past the end.
            if (index < 0 || index >= toolList.Count) return;

            toolList[index].Name = textBoxName.Text;
            toolList[index].Path = textBoxPath.Text;
            toolList[index].Argument = textBoxArgument.Text;
            toolList[index].Type = comboBoxType.SelectedIndex;
        }

        /// <summary>
        /// index番目を選択して編集欄に表示する(-1なら空欄にして編集欄を無効にする)
        /// </summary>
        private void SelectItem(int index)
        {
            updating = true;
            listBoxTools.SelectedIndex = index;
            selectedIndex = index;
            // For -1 a blank ToolSetting clears the fields.
            SetValueToUI(index >= 0 ? toolList[index] : new ToolSetting());
            updating = false;

            groupBoxTool.Enabled = index >= 0;
            buttonRemove.Enabled = index >= 0;
            // Up needs a row above and Down a row below; with three items and index 2, only Up is
            // enabled.
            buttonUp.Enabled = index > 0;
            buttonDown.Enabled = index >= 0 && index < toolList.Count - 1;
        }

        #endregion

        #region イベント

        private void listBoxTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection keeps the current entry and its unsaved edits in the fields.
            if (updating || listBoxTools.SelectedIndex == -1) return;

            //カレントの内容を格納
            SetValueToSetting(selectedIndex);
            SelectItem(listBoxTools.SelectedIndex);
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            if (updating || selectedIndex < 0) return;

            updating = true;
            // Mirrors the typed name into the list row at once; the guard makes the selection
            // handler ignore any event the replacement raises.
            listBoxTools.Items[selectedIndex] = textBoxName.Text;
            updating = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Saves the current entry's edits before the new entry takes over the fields.
            SetValueToSetting(selectedIndex);

            ToolSetting ts = new ToolSetting();
            ts.Name = "新しいツール";
            toolList.Add(ts);

            updating = true;
            listBoxTools.Items.Add(ts.Name);
            updating = false;

            SelectItem(toolList.Count - 1);
            // Focus and select the placeholder name so typing replaces it.
            textBoxName.Focus();
            textBoxName.SelectAll();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (selectedIndex < 0) return;

            int index = selectedIndex;
            updating = true;
            // Edits to the removed entry are dropped unsaved; list and box are removed at the same
            // index to stay aligned.
            toolList.RemoveAt(index);
            listBoxTools.Items.RemoveAt(index);
            updating = false;

            // 削除した位置の次(最後なら一つ上)を表示する
            if (index >= toolList.Count) index = toolList.Count - 1;
            // With three items, removing index 2 selects 1; removing the only item gives -1, which
            // clears and disables the edit area.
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
        /// 選択中のツールをoffsetだけ移動する
        /// </summary>
        private void MoveItem(int offset)
        {
            // Target position, e.g. from 2 Up gives 1; moves that would leave the list are
            // ignored.
            int index = selectedIndex + offset;
            if (selectedIndex < 0 || index < 0 || index >= toolList.Count) return;

            //カレントの内容を格納
            SetValueToSetting(selectedIndex);

            // Swapping the objects carries the just-saved edits with the entry; both list rows are
            // then rewritten from the swapped objects.
            ToolSetting ts = toolList[selectedIndex];
            toolList[selectedIndex] = toolList[index];
            toolList[index] = ts;

            updating = true;
            listBoxTools.Items[selectedIndex] = toolList[selectedIndex].Name;
            listBoxTools.Items[index] = toolList[index].Name;
            updating = false;

            SelectItem(index);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            //カレントの内容を格納
            SetValueToSetting(selectedIndex);

            //保存
            ToolSetting.Save(toolList.ToArray());

            // The caller sees OK here; the cancel button's DialogResult is Cancel and it never
            // calls Save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
