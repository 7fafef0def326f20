namespace Setup
{
    partial class EULAControl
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
            this.disagreeButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.agreeButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.eulaTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // disagreeButton
            // 
            this.disagreeButton.Location = new System.Drawing.Point(515, 381);
            this.disagreeButton.Name = "disagreeButton";
            this.disagreeButton.Size = new System.Drawing.Size(76, 23);
            this.disagreeButton.TabIndex = 4;
            this.disagreeButton.Text = "同意しない";
            this.disagreeButton.UseVisualStyleBackColor = true;
            this.disagreeButton.Click += new System.EventHandler(this.disagreeButton_Click);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(353, 381);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(76, 23);
            this.backButton.TabIndex = 2;
            this.backButton.Text = "< 戻る";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // agreeButton
            // 
            this.agreeButton.Location = new System.Drawing.Point(434, 381);
            this.agreeButton.Name = "agreeButton";
            this.agreeButton.Size = new System.Drawing.Size(76, 23);
            this.agreeButton.TabIndex = 3;
            this.agreeButton.Text = "同意する";
            this.agreeButton.UseVisualStyleBackColor = true;
            this.agreeButton.Click += new System.EventHandler(this.agreeButton_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(55, 31);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(492, 20);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "使用許諾契約書";
            // 
            // eulaTextBox
            // 
            this.eulaTextBox.Location = new System.Drawing.Point(55, 54);
            this.eulaTextBox.Multiline = true;
            this.eulaTextBox.Name = "eulaTextBox";
            this.eulaTextBox.ReadOnly = true;
            this.eulaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eulaTextBox.Size = new System.Drawing.Size(492, 300);
            this.eulaTextBox.TabIndex = 1;
            // 
            // EULAControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.eulaTextBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.agreeButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.disagreeButton);
            this.Name = "EULAControl";
            this.Size = new System.Drawing.Size(600, 417);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button disagreeButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button agreeButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox eulaTextBox;
    }
}
