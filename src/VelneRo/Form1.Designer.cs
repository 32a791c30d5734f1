namespace VelneRo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sessionsListBox = new System.Windows.Forms.ListBox();
            this.decodeButton = new System.Windows.Forms.Button();
            this.decodedFolderLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sessionsListBox
            // 
            this.sessionsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sessionsListBox.FormattingEnabled = true;
            this.sessionsListBox.Location = new System.Drawing.Point(12, 12);
            this.sessionsListBox.Name = "sessionsListBox";
            this.sessionsListBox.Size = new System.Drawing.Size(560, 277);
            this.sessionsListBox.TabIndex = 0;
            // 
            // decodeButton
            // 
            this.decodeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.decodeButton.Location = new System.Drawing.Point(12, 303);
            this.decodeButton.Name = "decodeButton";
            this.decodeButton.Size = new System.Drawing.Size(75, 23);
            this.decodeButton.TabIndex = 1;
            this.decodeButton.Text = "Decode";
            this.decodeButton.UseVisualStyleBackColor = true;
            this.decodeButton.Click += new System.EventHandler(this.decodeButton_Click);
            // 
            // decodedFolderLabel
            // 
            this.decodedFolderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.decodedFolderLabel.AutoEllipsis = true;
            this.decodedFolderLabel.Location = new System.Drawing.Point(93, 308);
            this.decodedFolderLabel.Name = "decodedFolderLabel";
            this.decodedFolderLabel.Size = new System.Drawing.Size(479, 13);
            this.decodedFolderLabel.TabIndex = 2;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 338);
            this.Controls.Add(this.decodedFolderLabel);
            this.Controls.Add(this.decodeButton);
            this.Controls.Add(this.sessionsListBox);
            this.Name = "Form1";
            this.Text = "VelneRo";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox sessionsListBox;
        private System.Windows.Forms.Button decodeButton;
        private System.Windows.Forms.Label decodedFolderLabel;
    }
}
