namespace KireiPicture
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbFolder = new System.Windows.Forms.ComboBox();
            this.btnFolder = new System.Windows.Forms.Button();
            this.chkUnderFolder = new System.Windows.Forms.CheckBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.pnlPicture = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // cmbFolder
            // 
            this.cmbFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFolder.Location = new System.Drawing.Point(12, 12);
            this.cmbFolder.Name = "cmbFolder";
            this.cmbFolder.Size = new System.Drawing.Size(400, 20);
            this.cmbFolder.TabIndex = 0;
            // 
            // btnFolder
            // 
            this.btnFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFolder.Location = new System.Drawing.Point(418, 10);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(75, 23);
            this.btnFolder.TabIndex = 1;
            this.btnFolder.Text = "参照…";
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // chkUnderFolder
            // 
            this.chkUnderFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUnderFolder.Location = new System.Drawing.Point(499, 12);
            this.chkUnderFolder.Name = "chkUnderFolder";
            this.chkUnderFolder.Size = new System.Drawing.Size(150, 20);
            this.chkUnderFolder.TabIndex = 2;
            this.chkUnderFolder.Text = "下位フォルダも表示";
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(655, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "表示";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pnlPicture
            // 
            this.pnlPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPicture.AutoScroll = true;
            this.pnlPicture.Location = new System.Drawing.Point(12, 40);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(718, 510);
            this.pnlPicture.TabIndex = 4;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(742, 562);
            this.Controls.Add(this.cmbFolder);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.chkUnderFolder);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.pnlPicture);
            this.Name = "frmMain";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbFolder;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.CheckBox chkUnderFolder;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.FlowLayoutPanel pnlPicture;
    }
}
