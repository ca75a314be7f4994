namespace RenraDex {
    
    partial class SelectLanguageControl {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.PreferredLanguageLabel = new System.Windows.Forms.Label();
            this.LanguagesListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // PreferredLanguageLabel
            // 
            this.PreferredLanguageLabel.AutoSize = true;
            this.PreferredLanguageLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreferredLanguageLabel.Location = new System.Drawing.Point(-3, 0);
            this.PreferredLanguageLabel.Name = "PreferredLanguageLabel";
            this.PreferredLanguageLabel.Size = new System.Drawing.Size(168, 15);
            this.PreferredLanguageLabel.TabIndex = 1;
            this.PreferredLanguageLabel.Text = "Select your preferred language";
            // 
            // LanguagesListBox
            // 
            this.LanguagesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LanguagesListBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanguagesListBox.FormattingEnabled = true;
            this.LanguagesListBox.IntegralHeight = false;
            this.LanguagesListBox.ItemHeight = 15;
            this.LanguagesListBox.Location = new System.Drawing.Point(0, 24);
            this.LanguagesListBox.Name = "LanguagesListBox";
            this.LanguagesListBox.Size = new System.Drawing.Size(374, 266);
            this.LanguagesListBox.TabIndex = 2;
            this.LanguagesListBox.SelectedIndexChanged += new System.EventHandler(this.LanguagesListBox_SelectedIndexChanged);
            // 
            // SelectLanguageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.LanguagesListBox);
            this.Controls.Add(this.PreferredLanguageLabel);
            this.Name = "SelectLanguageControl";
            this.Size = new System.Drawing.Size(374, 290);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label PreferredLanguageLabel;
        private System.Windows.Forms.ListBox LanguagesListBox;
        
    }
    
}
