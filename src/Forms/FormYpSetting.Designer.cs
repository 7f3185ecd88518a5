namespace pcmp.Forms
{
    partial class FormYpSetting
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
            this.listBoxYP = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.tabPageTool = new System.Windows.Forms.TabPage();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelAddr = new System.Windows.Forms.Label();
            this.textBoxAddr = new System.Windows.Forms.TextBox();
            this.labelNamespace = new System.Windows.Forms.Label();
            this.textBoxNamespace = new System.Windows.Forms.TextBox();
            this.checkBoxUseEncoding = new System.Windows.Forms.CheckBox();
            this.comboBoxEncoding = new System.Windows.Forms.ComboBox();
            this.checkBoxShowNewBalloon = new System.Windows.Forms.CheckBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.buttonFont = new System.Windows.Forms.Button();
            this.labelFontSample = new System.Windows.Forms.Label();
            this.labelTextColor = new System.Windows.Forms.Label();
            this.buttonTextColor = new System.Windows.Forms.Button();
            this.labelBackColor = new System.Windows.Forms.Label();
            this.buttonBackColor = new System.Windows.Forms.Button();
            this.labelContact = new System.Windows.Forms.Label();
            this.buttonContactColor = new System.Windows.Forms.Button();
            this.checkBoxContactBold = new System.Windows.Forms.CheckBox();
            this.checkBoxContactItalic = new System.Windows.Forms.CheckBox();
            this.checkBoxContactUnderline = new System.Windows.Forms.CheckBox();
            this.labelDirect = new System.Windows.Forms.Label();
            this.buttonDirectColor = new System.Windows.Forms.Button();
            this.checkBoxDirectBold = new System.Windows.Forms.CheckBox();
            this.checkBoxDirectItalic = new System.Windows.Forms.CheckBox();
            this.checkBoxDirectUnderline = new System.Windows.Forms.CheckBox();
            this.checkBoxUseBandwidthTool = new System.Windows.Forms.CheckBox();
            this.labelBandwidthToolPath = new System.Windows.Forms.Label();
            this.textBoxBandwidthToolPath = new System.Windows.Forms.TextBox();
            this.labelBandwidthToolArg = new System.Windows.Forms.Label();
            this.textBoxBandwidthToolArg = new System.Windows.Forms.TextBox();
            this.checkBoxUseScript = new System.Windows.Forms.CheckBox();
            this.labelScriptPath = new System.Windows.Forms.Label();
            this.textBoxScriptPath = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.tabPageTool.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(620, 32);
            this.panel1.TabIndex = 99;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(50, 26);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "追加";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(56, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(50, 26);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "削除";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Enabled = false;
            this.buttonUp.Location = new System.Drawing.Point(112, 3);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(30, 26);
            this.buttonUp.TabIndex = 2;
            this.buttonUp.Text = "↑";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Enabled = false;
            this.buttonDown.Location = new System.Drawing.Point(145, 3);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(30, 26);
            this.buttonDown.TabIndex = 3;
            this.buttonDown.Text = "↓";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(446, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(532, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 26);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // listBoxYP
            // 
            this.listBoxYP.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxYP.FormattingEnabled = true;
            this.listBoxYP.IntegralHeight = false;
            this.listBoxYP.Location = new System.Drawing.Point(0, 32);
            this.listBoxYP.Name = "listBoxYP";
            this.listBoxYP.Size = new System.Drawing.Size(150, 298);
            this.listBoxYP.TabIndex = 1;
            this.listBoxYP.SelectedIndexChanged += new System.EventHandler(this.listBoxYP_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageDisplay);
            this.tabControl1.Controls.Add(this.tabPageTool);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(158, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(454, 284);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.checkBoxEnable);
            this.tabPageBasic.Controls.Add(this.labelName);
            this.tabPageBasic.Controls.Add(this.textBoxName);
            this.tabPageBasic.Controls.Add(this.labelAddr);
            this.tabPageBasic.Controls.Add(this.textBoxAddr);
            this.tabPageBasic.Controls.Add(this.labelNamespace);
            this.tabPageBasic.Controls.Add(this.textBoxNamespace);
            this.tabPageBasic.Controls.Add(this.checkBoxUseEncoding);
            this.tabPageBasic.Controls.Add(this.comboBoxEncoding);
            this.tabPageBasic.Controls.Add(this.checkBoxShowNewBalloon);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(446, 258);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "基本";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.labelFont);
            this.tabPageDisplay.Controls.Add(this.buttonFont);
            this.tabPageDisplay.Controls.Add(this.labelFontSample);
            this.tabPageDisplay.Controls.Add(this.labelTextColor);
            this.tabPageDisplay.Controls.Add(this.buttonTextColor);
            this.tabPageDisplay.Controls.Add(this.labelBackColor);
            this.tabPageDisplay.Controls.Add(this.buttonBackColor);
            this.tabPageDisplay.Controls.Add(this.labelContact);
            this.tabPageDisplay.Controls.Add(this.buttonContactColor);
            this.tabPageDisplay.Controls.Add(this.checkBoxContactBold);
            this.tabPageDisplay.Controls.Add(this.checkBoxContactItalic);
            this.tabPageDisplay.Controls.Add(this.checkBoxContactUnderline);
            this.tabPageDisplay.Controls.Add(this.labelDirect);
            this.tabPageDisplay.Controls.Add(this.buttonDirectColor);
            this.tabPageDisplay.Controls.Add(this.checkBoxDirectBold);
            this.tabPageDisplay.Controls.Add(this.checkBoxDirectItalic);
            this.tabPageDisplay.Controls.Add(this.checkBoxDirectUnderline);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDisplay.Size = new System.Drawing.Size(446, 258);
            this.tabPageDisplay.TabIndex = 1;
            this.tabPageDisplay.Text = "表示";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // tabPageTool
            // 
            this.tabPageTool.Controls.Add(this.checkBoxUseBandwidthTool);
            this.tabPageTool.Controls.Add(this.labelBandwidthToolPath);
            this.tabPageTool.Controls.Add(this.textBoxBandwidthToolPath);
            this.tabPageTool.Controls.Add(this.labelBandwidthToolArg);
            this.tabPageTool.Controls.Add(this.textBoxBandwidthToolArg);
            this.tabPageTool.Controls.Add(this.checkBoxUseScript);
            this.tabPageTool.Controls.Add(this.labelScriptPath);
            this.tabPageTool.Controls.Add(this.textBoxScriptPath);
            this.tabPageTool.Location = new System.Drawing.Point(4, 22);
            this.tabPageTool.Name = "tabPageTool";
            this.tabPageTool.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTool.Size = new System.Drawing.Size(446, 258);
            this.tabPageTool.TabIndex = 2;
            this.tabPageTool.Text = "外部ツール";
            this.tabPageTool.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Location = new System.Drawing.Point(10, 12);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(104, 16);
            this.checkBoxEnable.TabIndex = 0;
            this.checkBoxEnable.Text = "このYPを使う";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 45);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(41, 12);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "YP名";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(110, 42);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(324, 19);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // labelAddr
            // 
            this.labelAddr.AutoSize = true;
            this.labelAddr.Location = new System.Drawing.Point(10, 79);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Size = new System.Drawing.Size(53, 12);
            this.labelAddr.TabIndex = 3;
            this.labelAddr.Text = "アドレス";
            // 
            // textBoxAddr
            // 
            this.textBoxAddr.Location = new System.Drawing.Point(110, 76);
            this.textBoxAddr.Name = "textBoxAddr";
            this.textBoxAddr.Size = new System.Drawing.Size(324, 19);
            this.textBoxAddr.TabIndex = 4;
            // 
            // labelNamespace
            // 
            this.labelNamespace.AutoSize = true;
            this.labelNamespace.Location = new System.Drawing.Point(10, 113);
            this.labelNamespace.Name = "labelNamespace";
            this.labelNamespace.Size = new System.Drawing.Size(53, 12);
            this.labelNamespace.TabIndex = 5;
            this.labelNamespace.Text = "名前空間";
            // 
            // textBoxNamespace
            // 
            this.textBoxNamespace.Location = new System.Drawing.Point(110, 110);
            this.textBoxNamespace.Name = "textBoxNamespace";
            this.textBoxNamespace.Size = new System.Drawing.Size(150, 19);
            this.textBoxNamespace.TabIndex = 6;
            // 
            // checkBoxUseEncoding
            // 
            this.checkBoxUseEncoding.AutoSize = true;
            this.checkBoxUseEncoding.Location = new System.Drawing.Point(10, 146);
            this.checkBoxUseEncoding.Name = "checkBoxUseEncoding";
            this.checkBoxUseEncoding.Size = new System.Drawing.Size(116, 16);
            this.checkBoxUseEncoding.TabIndex = 7;
            this.checkBoxUseEncoding.Text = "文字コードを指定";
            this.checkBoxUseEncoding.UseVisualStyleBackColor = true;
            // 
            // comboBoxEncoding
            // 
            this.comboBoxEncoding.FormattingEnabled = true;
            this.comboBoxEncoding.Items.AddRange(new object[] {
            "Shift_JIS",
            "EUC-JP",
            "UTF-8"});
            this.comboBoxEncoding.Location = new System.Drawing.Point(170, 144);
            this.comboBoxEncoding.Name = "comboBoxEncoding";
            this.comboBoxEncoding.Size = new System.Drawing.Size(150, 20);
            this.comboBoxEncoding.TabIndex = 8;
            // 
            // checkBoxShowNewBalloon
            // 
            this.checkBoxShowNewBalloon.AutoSize = true;
            this.checkBoxShowNewBalloon.Location = new System.Drawing.Point(10, 180);
            this.checkBoxShowNewBalloon.Name = "checkBoxShowNewBalloon";
            this.checkBoxShowNewBalloon.Size = new System.Drawing.Size(164, 16);
            this.checkBoxShowNewBalloon.TabIndex = 9;
            this.checkBoxShowNewBalloon.Text = "新着チャンネルを通知する";
            this.checkBoxShowNewBalloon.UseVisualStyleBackColor = true;
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(10, 17);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(53, 12);
            this.labelFont.TabIndex = 0;
            this.labelFont.Text = "フォント";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(110, 10);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(80, 26);
            this.buttonFont.TabIndex = 1;
            this.buttonFont.Text = "変更...";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // labelFontSample
            // 
            this.labelFontSample.AutoSize = true;
            this.labelFontSample.Location = new System.Drawing.Point(200, 17);
            this.labelFontSample.Name = "labelFontSample";
            this.labelFontSample.Size = new System.Drawing.Size(197, 12);
            this.labelFontSample.TabIndex = 2;
            this.labelFontSample.Text = "MS UI Gothic 9pt";
            // 
            // labelTextColor
            // 
            this.labelTextColor.AutoSize = true;
            this.labelTextColor.Location = new System.Drawing.Point(10, 51);
            this.labelTextColor.Name = "labelTextColor";
            this.labelTextColor.Size = new System.Drawing.Size(41, 12);
            this.labelTextColor.TabIndex = 3;
            this.labelTextColor.Text = "文字色";
            // 
            // buttonTextColor
            // 
            this.buttonTextColor.Location = new System.Drawing.Point(110, 44);
            this.buttonTextColor.Name = "buttonTextColor";
            this.buttonTextColor.Size = new System.Drawing.Size(80, 26);
            this.buttonTextColor.TabIndex = 4;
            this.buttonTextColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelBackColor
            // 
            this.labelBackColor.AutoSize = true;
            this.labelBackColor.Location = new System.Drawing.Point(10, 85);
            this.labelBackColor.Name = "labelBackColor";
            this.labelBackColor.Size = new System.Drawing.Size(41, 12);
            this.labelBackColor.TabIndex = 5;
            this.labelBackColor.Text = "背景色";
            // 
            // buttonBackColor
            // 
            this.buttonBackColor.Location = new System.Drawing.Point(110, 78);
            this.buttonBackColor.Name = "buttonBackColor";
            this.buttonBackColor.Size = new System.Drawing.Size(80, 26);
            this.buttonBackColor.TabIndex = 6;
            this.buttonBackColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelContact
            // 
            this.labelContact.AutoSize = true;
            this.labelContact.Location = new System.Drawing.Point(10, 119);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(65, 12);
            this.labelContact.TabIndex = 7;
            this.labelContact.Text = "コンタクト";
            // 
            // buttonContactColor
            // 
            this.buttonContactColor.Location = new System.Drawing.Point(110, 112);
            this.buttonContactColor.Name = "buttonContactColor";
            this.buttonContactColor.Size = new System.Drawing.Size(80, 26);
            this.buttonContactColor.TabIndex = 8;
            this.buttonContactColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // checkBoxContactBold
            // 
            this.checkBoxContactBold.AutoSize = true;
            this.checkBoxContactBold.Location = new System.Drawing.Point(200, 117);
            this.checkBoxContactBold.Name = "checkBoxContactBold";
            this.checkBoxContactBold.Size = new System.Drawing.Size(44, 16);
            this.checkBoxContactBold.TabIndex = 9;
            this.checkBoxContactBold.Text = "太字";
            this.checkBoxContactBold.UseVisualStyleBackColor = true;
            // 
            // checkBoxContactItalic
            // 
            this.checkBoxContactItalic.AutoSize = true;
            this.checkBoxContactItalic.Location = new System.Drawing.Point(270, 117);
            this.checkBoxContactItalic.Name = "checkBoxContactItalic";
            this.checkBoxContactItalic.Size = new System.Drawing.Size(44, 16);
            this.checkBoxContactItalic.TabIndex = 10;
            this.checkBoxContactItalic.Text = "斜体";
            this.checkBoxContactItalic.UseVisualStyleBackColor = true;
            // 
            // checkBoxContactUnderline
            // 
            this.checkBoxContactUnderline.AutoSize = true;
            this.checkBoxContactUnderline.Location = new System.Drawing.Point(340, 117);
            this.checkBoxContactUnderline.Name = "checkBoxContactUnderline";
            this.checkBoxContactUnderline.Size = new System.Drawing.Size(44, 16);
            this.checkBoxContactUnderline.TabIndex = 11;
            this.checkBoxContactUnderline.Text = "下線";
            this.checkBoxContactUnderline.UseVisualStyleBackColor = true;
            // 
            // labelDirect
            // 
            this.labelDirect.AutoSize = true;
            this.labelDirect.Location = new System.Drawing.Point(10, 153);
            this.labelDirect.Name = "labelDirect";
            this.labelDirect.Size = new System.Drawing.Size(65, 12);
            this.labelDirect.TabIndex = 12;
            this.labelDirect.Text = "ダイレクト";
            // 
            // buttonDirectColor
            // 
            this.buttonDirectColor.Location = new System.Drawing.Point(110, 146);
            this.buttonDirectColor.Name = "buttonDirectColor";
            this.buttonDirectColor.Size = new System.Drawing.Size(80, 26);
            this.buttonDirectColor.TabIndex = 13;
            this.buttonDirectColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // checkBoxDirectBold
            // 
            this.checkBoxDirectBold.AutoSize = true;
            this.checkBoxDirectBold.Location = new System.Drawing.Point(200, 151);
            this.checkBoxDirectBold.Name = "checkBoxDirectBold";
            this.checkBoxDirectBold.Size = new System.Drawing.Size(44, 16);
            this.checkBoxDirectBold.TabIndex = 14;
            this.checkBoxDirectBold.Text = "太字";
            this.checkBoxDirectBold.UseVisualStyleBackColor = true;
            // 
            // checkBoxDirectItalic
            // 
            this.checkBoxDirectItalic.AutoSize = true;
            this.checkBoxDirectItalic.Location = new System.Drawing.Point(270, 151);
            this.checkBoxDirectItalic.Name = "checkBoxDirectItalic";
            this.checkBoxDirectItalic.Size = new System.Drawing.Size(44, 16);
            this.checkBoxDirectItalic.TabIndex = 15;
            this.checkBoxDirectItalic.Text = "斜体";
            this.checkBoxDirectItalic.UseVisualStyleBackColor = true;
            // 
            // checkBoxDirectUnderline
            // 
            this.checkBoxDirectUnderline.AutoSize = true;
            this.checkBoxDirectUnderline.Location = new System.Drawing.Point(340, 151);
            this.checkBoxDirectUnderline.Name = "checkBoxDirectUnderline";
            this.checkBoxDirectUnderline.Size = new System.Drawing.Size(44, 16);
            this.checkBoxDirectUnderline.TabIndex = 16;
            this.checkBoxDirectUnderline.Text = "下線";
            this.checkBoxDirectUnderline.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseBandwidthTool
            // 
            this.checkBoxUseBandwidthTool.AutoSize = true;
            this.checkBoxUseBandwidthTool.Location = new System.Drawing.Point(10, 12);
            this.checkBoxUseBandwidthTool.Name = "checkBoxUseBandwidthTool";
            this.checkBoxUseBandwidthTool.Size = new System.Drawing.Size(164, 16);
            this.checkBoxUseBandwidthTool.TabIndex = 0;
            this.checkBoxUseBandwidthTool.Text = "帯域チェックツールを使う";
            this.checkBoxUseBandwidthTool.UseVisualStyleBackColor = true;
            // 
            // labelBandwidthToolPath
            // 
            this.labelBandwidthToolPath.AutoSize = true;
            this.labelBandwidthToolPath.Location = new System.Drawing.Point(10, 45);
            this.labelBandwidthToolPath.Name = "labelBandwidthToolPath";
            this.labelBandwidthToolPath.Size = new System.Drawing.Size(29, 12);
            this.labelBandwidthToolPath.TabIndex = 1;
            this.labelBandwidthToolPath.Text = "パス";
            // 
            // textBoxBandwidthToolPath
            // 
            this.textBoxBandwidthToolPath.Location = new System.Drawing.Point(110, 42);
            this.textBoxBandwidthToolPath.Name = "textBoxBandwidthToolPath";
            this.textBoxBandwidthToolPath.Size = new System.Drawing.Size(324, 19);
            this.textBoxBandwidthToolPath.TabIndex = 2;
            // 
            // labelBandwidthToolArg
            // 
            this.labelBandwidthToolArg.AutoSize = true;
            this.labelBandwidthToolArg.Location = new System.Drawing.Point(10, 79);
            this.labelBandwidthToolArg.Name = "labelBandwidthToolArg";
            this.labelBandwidthToolArg.Size = new System.Drawing.Size(29, 12);
            this.labelBandwidthToolArg.TabIndex = 3;
            this.labelBandwidthToolArg.Text = "引数";
            // 
            // textBoxBandwidthToolArg
            // 
            this.textBoxBandwidthToolArg.Location = new System.Drawing.Point(110, 76);
            this.textBoxBandwidthToolArg.Name = "textBoxBandwidthToolArg";
            this.textBoxBandwidthToolArg.Size = new System.Drawing.Size(324, 19);
            this.textBoxBandwidthToolArg.TabIndex = 4;
            // 
            // checkBoxUseScript
            // 
            this.checkBoxUseScript.AutoSize = true;
            this.checkBoxUseScript.Location = new System.Drawing.Point(10, 118);
            this.checkBoxUseScript.Name = "checkBoxUseScript";
            this.checkBoxUseScript.Size = new System.Drawing.Size(116, 16);
            this.checkBoxUseScript.TabIndex = 5;
            this.checkBoxUseScript.Text = "スクリプトを使う";
            this.checkBoxUseScript.UseVisualStyleBackColor = true;
            // 
            // labelScriptPath
            // 
            this.labelScriptPath.AutoSize = true;
            this.labelScriptPath.Location = new System.Drawing.Point(10, 151);
            this.labelScriptPath.Name = "labelScriptPath";
            this.labelScriptPath.Size = new System.Drawing.Size(65, 12);
            this.labelScriptPath.TabIndex = 6;
            this.labelScriptPath.Text = "スクリプト";
            // 
            // textBoxScriptPath
            // 
            this.textBoxScriptPath.Location = new System.Drawing.Point(110, 148);
            this.textBoxScriptPath.Name = "textBoxScriptPath";
            this.textBoxScriptPath.Size = new System.Drawing.Size(324, 19);
            this.textBoxScriptPath.TabIndex = 7;
            // 
            // FormYpSetting
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(620, 330);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.listBoxYP);
            this.Controls.Add(this.panel1);
            this.Name = "FormYpSetting";
            this.Text = "YP設定";
            this.Load += new System.EventHandler(this.FormYpSetting_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tabPageDisplay.ResumeLayout(false);
            this.tabPageDisplay.PerformLayout();
            this.tabPageTool.ResumeLayout(false);
            this.tabPageTool.PerformLayout();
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
        private System.Windows.Forms.ListBox listBoxYP;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageBasic;
        private System.Windows.Forms.TabPage tabPageDisplay;
        private System.Windows.Forms.TabPage tabPageTool;
        private System.Windows.Forms.CheckBox checkBoxEnable;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelAddr;
        private System.Windows.Forms.TextBox textBoxAddr;
        private System.Windows.Forms.Label labelNamespace;
        private System.Windows.Forms.TextBox textBoxNamespace;
        private System.Windows.Forms.CheckBox checkBoxUseEncoding;
        private System.Windows.Forms.ComboBox comboBoxEncoding;
        private System.Windows.Forms.CheckBox checkBoxShowNewBalloon;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.Label labelFontSample;
        private System.Windows.Forms.Label labelTextColor;
        private System.Windows.Forms.Button buttonTextColor;
        private System.Windows.Forms.Label labelBackColor;
        private System.Windows.Forms.Button buttonBackColor;
        private System.Windows.Forms.Label labelContact;
        private System.Windows.Forms.Button buttonContactColor;
        private System.Windows.Forms.CheckBox checkBoxContactBold;
        private System.Windows.Forms.CheckBox checkBoxContactItalic;
        private System.Windows.Forms.CheckBox checkBoxContactUnderline;
        private System.Windows.Forms.Label labelDirect;
        private System.Windows.Forms.Button buttonDirectColor;
        private System.Windows.Forms.CheckBox checkBoxDirectBold;
        private System.Windows.Forms.CheckBox checkBoxDirectItalic;
        private System.Windows.Forms.CheckBox checkBoxDirectUnderline;
        private System.Windows.Forms.CheckBox checkBoxUseBandwidthTool;
        private System.Windows.Forms.Label labelBandwidthToolPath;
        private System.Windows.Forms.TextBox textBoxBandwidthToolPath;
        private System.Windows.Forms.Label labelBandwidthToolArg;
        private System.Windows.Forms.TextBox textBoxBandwidthToolArg;
        private System.Windows.Forms.CheckBox checkBoxUseScript;
        private System.Windows.Forms.Label labelScriptPath;
        private System.Windows.Forms.TextBox textBoxScriptPath;
    }
}
