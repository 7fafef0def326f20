namespace Setup
{
    partial class LanguageSelectControl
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
            this.nextButton = new System.Windows.Forms.Button();
            this.languageLabel = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.mmRadioButton = new System.Windows.Forms.RadioButton();
            this.inchRadioButton = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(515, 381);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(76, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(434, 381);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(76, 23);
            this.nextButton.TabIndex = 5;
            this.nextButton.Text = "次へ >";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // languageLabel
            // 
            this.languageLabel.Location = new System.Drawing.Point(55, 31);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(200, 20);
            this.languageLabel.TabIndex = 0;
            this.languageLabel.Text = "言語:";
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.Items.AddRange(new object[] {
            "Deutsch",
            "English",
            "Español",
            "Français",
            "Italiano",
            "日本語",
            "繁體中文",
            "简体中文",
            "한국어"});
            this.languageComboBox.Location = new System.Drawing.Point(55, 54);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(200, 20);
            this.languageComboBox.TabIndex = 1;
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(55, 111);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(200, 20);
            this.unitLabel.TabIndex = 2;
            this.unitLabel.Text = "単位:";
            // 
            // mmRadioButton
            // 
            this.mmRadioButton.Checked = true;
            this.mmRadioButton.Location = new System.Drawing.Point(55, 134);
            this.mmRadioButton.Name = "mmRadioButton";
            this.mmRadioButton.Size = new System.Drawing.Size(200, 20);
            this.mmRadioButton.TabIndex = 3;
            this.mmRadioButton.TabStop = true;
            this.mmRadioButton.Text = "mm";
            this.mmRadioButton.UseVisualStyleBackColor = true;
            // 
            // inchRadioButton
            // 
            this.inchRadioButton.Location = new System.Drawing.Point(55, 157);
            this.inchRadioButton.Name = "inchRadioButton";
            this.inchRadioButton.Size = new System.Drawing.Size(200, 20);
            this.inchRadioButton.TabIndex = 4;
            this.inchRadioButton.Text = "インチ";
            this.inchRadioButton.UseVisualStyleBackColor = true;
            // 
            // LanguageSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.inchRadioButton);
            this.Controls.Add(this.mmRadioButton);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.languageComboBox);
            this.Controls.Add(this.languageLabel);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "LanguageSelectControl";
            this.Size = new System.Drawing.Size(600, 417);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.ComboBox languageComboBox;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.RadioButton mmRadioButton;
        private System.Windows.Forms.RadioButton inchRadioButton;
    }
}
