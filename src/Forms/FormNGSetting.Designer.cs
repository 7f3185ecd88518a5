namespace pcmp.Forms
{
    partial class FormNGSetting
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.listBoxSettings = new System.Windows.Forms.ListBox();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelSearchString = new System.Windows.Forms.Label();
            this.textBoxSearchString = new System.Windows.Forms.TextBox();
            this.groupBoxTarget = new System.Windows.Forms.GroupBox();
            this.checkBoxChannelName = new System.Windows.Forms.CheckBox();
            this.checkBoxDetail = new System.Windows.Forms.CheckBox();
            this.checkBoxComment = new System.Windows.Forms.CheckBox();
            this.checkBoxContactUrl = new System.Windows.Forms.CheckBox();
            this.checkBoxYellowPageUrl = new System.Windows.Forms.CheckBox();
            this.groupBoxOption = new System.Windows.Forms.GroupBox();
            this.checkBoxUseRegex = new System.Windows.Forms.CheckBox();
            this.checkBoxConcat = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.groupBoxTarget.SuspendLayout();
            this.groupBoxOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonAdd);
            this.panel1.Controls.Add(this.buttonRemove);
            this.panel1.Controls.Add(this.buttonUp);
            this.panel1.Controls.Add(this.buttonDown);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 34);
            this.panel1.TabIndex = 0;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(55, 27);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "追加";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(61, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(55, 27);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "削除";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Enabled = false;
            this.buttonUp.Location = new System.Drawing.Point(119, 3);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(32, 27);
            this.buttonUp.TabIndex = 2;
            this.buttonUp.Text = "↑";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Enabled = false;
            this.buttonDown.Location = new System.Drawing.Point(154, 3);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(32, 27);
            this.buttonDown.TabIndex = 3;
            this.buttonDown.Text = "↓";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(382, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 27);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(468, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 27);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // listBoxSettings
            // 
            this.listBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxSettings.FormattingEnabled = true;
            this.listBoxSettings.IntegralHeight = false;
            this.listBoxSettings.ItemHeight = 12;
            this.listBoxSettings.Location = new System.Drawing.Point(0, 34);
            this.listBoxSettings.Name = "listBoxSettings";
            this.listBoxSettings.Size = new System.Drawing.Size(150, 316);
            this.listBoxSettings.TabIndex = 1;
            this.listBoxSettings.SelectedIndexChanged += new System.EventHandler(this.listBoxSettings_SelectedIndexChanged);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.checkBoxEnable);
            this.panelEdit.Controls.Add(this.labelName);
            this.panelEdit.Controls.Add(this.textBoxName);
            this.panelEdit.Controls.Add(this.labelSearchString);
            this.panelEdit.Controls.Add(this.textBoxSearchString);
            this.panelEdit.Controls.Add(this.groupBoxTarget);
            this.panelEdit.Controls.Add(this.groupBoxOption);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEdit.Enabled = false;
            this.panelEdit.Location = new System.Drawing.Point(150, 34);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(410, 316);
            this.panelEdit.TabIndex = 2;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(8, 8);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(160, 16);
            this.checkBoxEnable.TabIndex = 0;
            this.checkBoxEnable.Text = "このNG設定を有効にする";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 40);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(29, 12);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "名前";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(100, 37);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(300, 19);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // labelSearchString
            // 
            this.labelSearchString.AutoSize = true;
            this.labelSearchString.Location = new System.Drawing.Point(8, 72);
            this.labelSearchString.Name = "labelSearchString";
            this.labelSearchString.Size = new System.Drawing.Size(65, 12);
            this.labelSearchString.TabIndex = 3;
            this.labelSearchString.Text = "検索文字列";
            // 
            // textBoxSearchString
            // 
            this.textBoxSearchString.Location = new System.Drawing.Point(100, 69);
            this.textBoxSearchString.Name = "textBoxSearchString";
            this.textBoxSearchString.Size = new System.Drawing.Size(300, 19);
            this.textBoxSearchString.TabIndex = 4;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxChannelName);
            this.groupBoxTarget.Controls.Add(this.checkBoxDetail);
            this.groupBoxTarget.Controls.Add(this.checkBoxComment);
            this.groupBoxTarget.Controls.Add(this.checkBoxContactUrl);
            this.groupBoxTarget.Controls.Add(this.checkBoxYellowPageUrl);
            this.groupBoxTarget.Location = new System.Drawing.Point(8, 102);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(392, 110);
            this.groupBoxTarget.TabIndex = 5;
            this.groupBoxTarget.TabStop = false;
            this.groupBoxTarget.Text = "検索対象";
            // 
            // checkBoxChannelName
            // 
            this.checkBoxChannelName.AutoSize = true;
            this.checkBoxChannelName.Location = new System.Drawing.Point(10, 22);
            this.checkBoxChannelName.Name = "checkBoxChannelName";
            this.checkBoxChannelName.Size = new System.Drawing.Size(90, 16);
            this.checkBoxChannelName.TabIndex = 0;
            this.checkBoxChannelName.Text = "チャンネル名";
            this.checkBoxChannelName.UseVisualStyleBackColor = true;
            // 
            // checkBoxDetail
            // 
            this.checkBoxDetail.AutoSize = true;
            this.checkBoxDetail.Location = new System.Drawing.Point(200, 22);
            this.checkBoxDetail.Name = "checkBoxDetail";
            this.checkBoxDetail.Size = new System.Drawing.Size(48, 16);
            this.checkBoxDetail.TabIndex = 1;
            this.checkBoxDetail.Text = "詳細";
            this.checkBoxDetail.UseVisualStyleBackColor = true;
            // 
            // checkBoxComment
            // 
            this.checkBoxComment.AutoSize = true;
            this.checkBoxComment.Location = new System.Drawing.Point(10, 50);
            this.checkBoxComment.Name = "checkBoxComment";
            this.checkBoxComment.Size = new System.Drawing.Size(60, 16);
            this.checkBoxComment.TabIndex = 2;
            this.checkBoxComment.Text = "コメント";
            this.checkBoxComment.UseVisualStyleBackColor = true;
            // 
            // checkBoxContactUrl
            // 
            this.checkBoxContactUrl.AutoSize = true;
            this.checkBoxContactUrl.Location = new System.Drawing.Point(200, 50);
            this.checkBoxContactUrl.Name = "checkBoxContactUrl";
            this.checkBoxContactUrl.Size = new System.Drawing.Size(90, 16);
            this.checkBoxContactUrl.TabIndex = 3;
            this.checkBoxContactUrl.Text = "コンタクトURL";
            this.checkBoxContactUrl.UseVisualStyleBackColor = true;
            // 
            // checkBoxYellowPageUrl
            // 
            this.checkBoxYellowPageUrl.AutoSize = true;
            this.checkBoxYellowPageUrl.Location = new System.Drawing.Point(10, 78);
            this.checkBoxYellowPageUrl.Name = "checkBoxYellowPageUrl";
            this.checkBoxYellowPageUrl.Size = new System.Drawing.Size(66, 16);
            this.checkBoxYellowPageUrl.TabIndex = 4;
            this.checkBoxYellowPageUrl.Text = "YPのURL";
            this.checkBoxYellowPageUrl.UseVisualStyleBackColor = true;
            // 
            // groupBoxOption
            // 
            this.groupBoxOption.Controls.Add(this.checkBoxUseRegex);
            this.groupBoxOption.Controls.Add(this.checkBoxConcat);
            this.groupBoxOption.Location = new System.Drawing.Point(8, 220);
            this.groupBoxOption.Name = "groupBoxOption";
            this.groupBoxOption.Size = new System.Drawing.Size(392, 82);
            this.groupBoxOption.TabIndex = 6;
            this.groupBoxOption.TabStop = false;
            this.groupBoxOption.Text = "オプション";
            // 
            // checkBoxUseRegex
            // 
            this.checkBoxUseRegex.AutoSize = true;
            this.checkBoxUseRegex.Location = new System.Drawing.Point(10, 22);
            this.checkBoxUseRegex.Name = "checkBoxUseRegex";
            this.checkBoxUseRegex.Size = new System.Drawing.Size(120, 16);
            this.checkBoxUseRegex.TabIndex = 0;
            this.checkBoxUseRegex.Text = "正規表現を使う";
            this.checkBoxUseRegex.UseVisualStyleBackColor = true;
            // 
            // checkBoxConcat
            // 
            this.checkBoxConcat.AutoSize = true;
            this.checkBoxConcat.Location = new System.Drawing.Point(10, 50);
            this.checkBoxConcat.Name = "checkBoxConcat";
            this.checkBoxConcat.Size = new System.Drawing.Size(220, 16);
            this.checkBoxConcat.TabIndex = 1;
            this.checkBoxConcat.Text = "検索対象の文字列をすべて結合して検索する";
            this.checkBoxConcat.UseVisualStyleBackColor = true;
            // 
            // FormNGSetting
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.listBoxSettings);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNGSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NG設定";
            this.Load += new System.EventHandler(this.FormNGSetting_Load);
            this.panel1.ResumeLayout(false);
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.groupBoxOption.ResumeLayout(false);
            this.groupBoxOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ListBox listBoxSettings;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.CheckBox checkBoxEnable;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelSearchString;
        private System.Windows.Forms.TextBox textBoxSearchString;
        private System.Windows.Forms.GroupBox groupBoxTarget;
        private System.Windows.Forms.CheckBox checkBoxChannelName;
        private System.Windows.Forms.CheckBox checkBoxDetail;
        private System.Windows.Forms.CheckBox checkBoxComment;
        private System.Windows.Forms.CheckBox checkBoxContactUrl;
        private System.Windows.Forms.CheckBox checkBoxYellowPageUrl;
        private System.Windows.Forms.GroupBox groupBoxOption;
        private System.Windows.Forms.CheckBox checkBoxUseRegex;
        private System.Windows.Forms.CheckBox checkBoxConcat;
    }
}
