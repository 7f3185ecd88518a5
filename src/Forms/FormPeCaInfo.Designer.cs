namespace pcmp.Forms
{
    partial class FormPeCaInfo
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxHostAddr = new System.Windows.Forms.TextBox();
            this.textBoxPeerCastPath = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "アドレス";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "パス";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "状態";
            // 
            // textBoxHostAddr
            // 
            this.textBoxHostAddr.Location = new System.Drawing.Point(90, 12);
            this.textBoxHostAddr.Name = "textBoxHostAddr";
            this.textBoxHostAddr.ReadOnly = true;
            this.textBoxHostAddr.Size = new System.Drawing.Size(280, 19);
            this.textBoxHostAddr.TabIndex = 1;
            // 
            // textBoxPeerCastPath
            // 
            this.textBoxPeerCastPath.Location = new System.Drawing.Point(90, 39);
            this.textBoxPeerCastPath.Name = "textBoxPeerCastPath";
            this.textBoxPeerCastPath.ReadOnly = true;
            this.textBoxPeerCastPath.Size = new System.Drawing.Size(280, 19);
            this.textBoxPeerCastPath.TabIndex = 3;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(90, 69);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(0, 12);
            this.labelState.TabIndex = 5;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 5000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // FormPeCaInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.CloseButton = false;
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.textBoxPeerCastPath);
            this.Controls.Add(this.textBoxHostAddr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)
                        | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Name = "FormPeCaInfo";
            this.TabText = "PeerCast情報";
            this.Text = "PeerCast情報";
            this.Load += new System.EventHandler(this.FormPeCaInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxHostAddr;
        private System.Windows.Forms.TextBox textBoxPeerCastPath;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
