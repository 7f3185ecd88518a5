namespace pcmp.Forms
{
    partial class FormShowFavorite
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
            this.listViewFavorites = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDetail = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderYP = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewFavorites
            // 
            this.listViewFavorites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderDetail,
            this.columnHeaderYP});
            this.listViewFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFavorites.FullRowSelect = true;
            this.listViewFavorites.Location = new System.Drawing.Point(0, 0);
            this.listViewFavorites.MultiSelect = false;
            this.listViewFavorites.Name = "listViewFavorites";
            this.listViewFavorites.Size = new System.Drawing.Size(460, 160);
            this.listViewFavorites.TabIndex = 0;
            this.listViewFavorites.UseCompatibleStateImageBehavior = false;
            this.listViewFavorites.View = System.Windows.Forms.View.Details;
            this.listViewFavorites.DoubleClick += new System.EventHandler(this.listViewFavorites_DoubleClick);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "チャンネル名";
            this.columnHeaderName.Width = 140;
            // 
            // columnHeaderDetail
            // 
            this.columnHeaderDetail.Text = "詳細";
            this.columnHeaderDetail.Width = 220;
            // 
            // columnHeaderYP
            // 
            this.columnHeaderYP.Text = "YP";
            this.columnHeaderYP.Width = 80;
            // 
            // FormShowFavorite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 160);
            this.Controls.Add(this.listViewFavorites);
            this.Name = "FormShowFavorite";
            this.ShowInTaskbar = false;
            this.Text = "新着お気に入り";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormShowFavorite_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView listViewFavorites;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderDetail;
        private System.Windows.Forms.ColumnHeader columnHeaderYP;
    }
}
