namespace Setup
{
    partial class SettingsControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.installButton = new System.Windows.Forms.Button();
            this.referenceButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.folderLabel = new System.Windows.Forms.Label();
            this.installString3 = new System.Windows.Forms.Label();
            this.installString2 = new System.Windows.Forms.Label();
            this.installString1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(515, 381);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(76, 23);
            this.cancelButton.TabIndex = 27;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(353, 381);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(76, 23);
            this.backButton.TabIndex = 26;
            this.backButton.Text = "< 戻る";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // installButton
            // 
            this.installButton.Location = new System.Drawing.Point(434, 381);
            this.installButton.Name = "installButton";
            this.installButton.Size = new System.Drawing.Size(76, 23);
            this.installButton.TabIndex = 25;
            this.installButton.Text = "インストール";
            this.installButton.UseVisualStyleBackColor = true;
            this.installButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // referenceButton
            // 
            this.referenceButton.Location = new System.Drawing.Point(472, 193);
            this.referenceButton.Name = "referenceButton";
            this.referenceButton.Size = new System.Drawing.Size(100, 23);
            this.referenceButton.TabIndex = 24;
            this.referenceButton.Text = "参照(R)";
            this.referenceButton.UseVisualStyleBackColor = true;
            this.referenceButton.Click += new System.EventHandler(this.referenceButton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(55, 195);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(408, 19);
            this.textBox1.TabIndex = 23;
            this.textBox1.Text = "C:\\Selnevel\\MediaLibrarian";
            // 
            // folderLabel
            // 
            this.folderLabel.Location = new System.Drawing.Point(55, 172);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(67, 20);
            this.folderLabel.TabIndex = 22;
            this.folderLabel.Text = "フォルダー(F):";
            // 
            // installString3
            // 
            this.installString3.Location = new System.Drawing.Point(55, 111);
            this.installString3.Name = "installString3";
            this.installString3.Size = new System.Drawing.Size(410, 40);
            this.installString3.TabIndex = 21;
            this.installString3.Text = "別のフォルダーにインストールするには、アドレスを入力するか[参照]をクリックしてください。";
            // 
            // installString2
            // 
            this.installString2.Location = new System.Drawing.Point(55, 71);
            this.installString2.Name = "installString2";
            this.installString2.Size = new System.Drawing.Size(492, 40);
            this.installString2.TabIndex = 20;
            this.installString2.Text = "このフォルダーにインストールするには[次へ]をクリックしてください。";
            // 
            // installString1
            // 
            this.installString1.Location = new System.Drawing.Point(55, 31);
            this.installString1.Name = "installString1";
            this.installString1.Size = new System.Drawing.Size(492, 40);
            this.installString1.TabIndex = 19;
            this.installString1.Text = "インストーラは次のフォルダへMediaConciergeをインストールします。";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(55, 267);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(490, 20);
            this.checkBox1.TabIndex = 29;
            this.checkBox1.Text = "デスクトップにショートカットを作成する";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // SettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.installButton);
            this.Controls.Add(this.referenceButton);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.folderLabel);
            this.Controls.Add(this.installString3);
            this.Controls.Add(this.installString2);
            this.Controls.Add(this.installString1);
            this.Name = "SettingsControl";
            this.Size = new System.Drawing.Size(600, 417);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button installButton;
        private System.Windows.Forms.Button referenceButton;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label folderLabel;
        private System.Windows.Forms.Label installString3;
        private System.Windows.Forms.Label installString2;
        private System.Windows.Forms.Label installString1;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
