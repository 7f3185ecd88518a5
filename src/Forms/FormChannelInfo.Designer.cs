namespace pcmp.Forms
{
    partial class FormChannelInfo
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
            this.buttonPlay = new System.Windows.Forms.Button();
            this.linkLabelChannelName = new System.Windows.Forms.LinkLabel();
            this.labelDesc = new System.Windows.Forms.Label();
            this.labelPlaying = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.linkLabelContactUrl = new System.Windows.Forms.LinkLabel();
            this.linkLabelChatUrl = new System.Windows.Forms.LinkLabel();
            this.linkLabelStatUrl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // buttonPlay
            // 
            this.buttonPlay.Enabled = false;
            this.buttonPlay.Location = new System.Drawing.Point(8, 8);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(75, 23);
            this.buttonPlay.TabIndex = 0;
            this.buttonPlay.Text = "再生";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // linkLabelChannelName
            // 
            this.linkLabelChannelName.AutoEllipsis = true;
            this.linkLabelChannelName.Location = new System.Drawing.Point(90, 8);
            this.linkLabelChannelName.Name = "linkLabelChannelName";
            this.linkLabelChannelName.Size = new System.Drawing.Size(500, 16);
            this.linkLabelChannelName.TabIndex = 1;
            this.linkLabelChannelName.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.linkLabelChannelName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChannelName_LinkClicked);
            // 
            // labelDesc
            // 
            this.labelDesc.AutoEllipsis = true;
            this.labelDesc.Location = new System.Drawing.Point(90, 28);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(500, 16);
            this.labelDesc.TabIndex = 2;
            // 
            // labelPlaying
            // 
            this.labelPlaying.AutoEllipsis = true;
            this.labelPlaying.Location = new System.Drawing.Point(90, 46);
            this.labelPlaying.Name = "labelPlaying";
            this.labelPlaying.Size = new System.Drawing.Size(500, 16);
            this.labelPlaying.TabIndex = 3;
            // 
            // labelComment
            // 
            this.labelComment.AutoEllipsis = true;
            this.labelComment.Location = new System.Drawing.Point(90, 64);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(500, 16);
            this.labelComment.TabIndex = 4;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoEllipsis = true;
            this.labelStatus.Location = new System.Drawing.Point(90, 82);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(500, 16);
            this.labelStatus.TabIndex = 5;
            // 
            // linkLabelContactUrl
            // 
            this.linkLabelContactUrl.AutoEllipsis = true;
            this.linkLabelContactUrl.Location = new System.Drawing.Point(90, 100);
            this.linkLabelContactUrl.Name = "linkLabelContactUrl";
            this.linkLabelContactUrl.Size = new System.Drawing.Size(500, 16);
            this.linkLabelContactUrl.TabIndex = 6;
            this.linkLabelContactUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUrl_LinkClicked);
            // 
            // linkLabelChatUrl
            // 
            this.linkLabelChatUrl.AutoEllipsis = true;
            this.linkLabelChatUrl.Location = new System.Drawing.Point(90, 118);
            this.linkLabelChatUrl.Name = "linkLabelChatUrl";
            this.linkLabelChatUrl.Size = new System.Drawing.Size(500, 16);
            this.linkLabelChatUrl.TabIndex = 7;
            this.linkLabelChatUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUrl_LinkClicked);
            // 
            // linkLabelStatUrl
            // 
            this.linkLabelStatUrl.AutoEllipsis = true;
            this.linkLabelStatUrl.Location = new System.Drawing.Point(90, 136);
            this.linkLabelStatUrl.Name = "linkLabelStatUrl";
            this.linkLabelStatUrl.Size = new System.Drawing.Size(500, 16);
            this.linkLabelStatUrl.TabIndex = 8;
            this.linkLabelStatUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUrl_LinkClicked);
            // 
            // FormChannelInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 160);
            this.CloseButton = false;
            this.Controls.Add(this.linkLabelStatUrl);
            this.Controls.Add(this.linkLabelChatUrl);
            this.Controls.Add(this.linkLabelContactUrl);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelPlaying);
            this.Controls.Add(this.labelDesc);
            this.Controls.Add(this.linkLabelChannelName);
            this.Controls.Add(this.buttonPlay);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Name = "FormChannelInfo";
            this.TabText = "チャンネル情報";
            this.Text = "チャンネル情報";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.LinkLabel linkLabelChannelName;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.Label labelPlaying;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.LinkLabel linkLabelContactUrl;
        private System.Windows.Forms.LinkLabel linkLabelChatUrl;
        private System.Windows.Forms.LinkLabel linkLabelStatUrl;
    }
}
