namespace App.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class ContactForm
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
            this.dropShadowNavbar = new System.Windows.Forms.PictureBox();
            this.customPanel1 = new App.Forms.RoundedPanel();
            this.customPanel2 = new App.Forms.RoundedPanel();
            this.textBoxSubject = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.textBoxMail = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.sendButton = new System.Windows.Forms.Panel();
            this.richTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelSubject = new System.Windows.Forms.Label();
            this.labelMail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dropShadowNavbar)).BeginInit();
            this.customPanel1.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.customPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.customPanel1.Controls.Add(this.customPanel2);
            this.customPanel1.Location = new System.Drawing.Point(20, 20);
            this.customPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.customPanel1.Name = StringPool.GetString98();
            this.customPanel1.Radius = 20;
            this.customPanel1.Size = new System.Drawing.Size(1200, 628);
            this.customPanel1.TabIndex = 1;
            this.customPanel1.Thickness = 1f;
            // 
            // customPanel2
            // 
            this.customPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.customPanel2.BackgroundImage = global::App.Forms.Resources2.loginframe;
            this.customPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.customPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.customPanel2.Controls.Add(this.textBoxSubject);
            this.customPanel2.Controls.Add(this.textBoxMail);
            this.customPanel2.Controls.Add(this.sendButton);
            this.customPanel2.Controls.Add(this.richTextBoxMessage);
            this.customPanel2.Controls.Add(this.labelMessage);
            this.customPanel2.Controls.Add(this.labelSubject);
            this.customPanel2.Controls.Add(this.labelMail);
            this.customPanel2.Location = new System.Drawing.Point(375, 20);
            this.customPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.customPanel2.Name = StringPool.GetString244();
            this.customPanel2.Radius = 20;
            this.customPanel2.Size = new System.Drawing.Size(450, 588);
            this.customPanel2.TabIndex = 3;
            this.customPanel2.Thickness = 0f;
            // 
            // labelMail
            // 
            this.labelMail.AccessibleDescription = StringPool.GetString194();
            this.labelMail.AccessibleName = StringPool.GetString194();
            this.labelMail.AutoSize = true;
            this.labelMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.labelMail.Font = new System.Drawing.Font(StringPool.GetString175(), 15F);
            this.labelMail.ForeColor = System.Drawing.Color.White;
            this.labelMail.Location = new System.Drawing.Point(76, 56);
            this.labelMail.Name = StringPool.GetString129();
            this.labelMail.Size = new System.Drawing.Size(82, 23);
            this.labelMail.TabIndex = 1;
            this.labelMail.Text = StringPool.GetString194();
            // 
            // labelSubject
            // 
            this.labelSubject.AutoSize = true;
            this.labelSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.labelSubject.Font = new System.Drawing.Font(StringPool.GetString175(), 15F);
            this.labelSubject.ForeColor = System.Drawing.Color.White;
            this.labelSubject.Location = new System.Drawing.Point(76, 142);
            this.labelSubject.Name = StringPool.GetString251();
            this.labelSubject.Size = new System.Drawing.Size(145, 23);
            this.labelSubject.TabIndex = 3;
            this.labelSubject.Text = StringPool.GetString245();
            // 
            // textBoxMail
            // 
            this.textBoxMail.BackColor = System.Drawing.Color.White;
            this.textBoxMail.BorderColorFocused = System.Drawing.Color.White;
            this.textBoxMail.BorderColorIdle = System.Drawing.Color.White;
            this.textBoxMail.BorderColorMouseHover = System.Drawing.Color.White;
            this.textBoxMail.BorderThickness = 3;
            this.textBoxMail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxMail.Font = new System.Drawing.Font(StringPool.GetString175(), 9.75F);
            this.textBoxMail.ForeColor = System.Drawing.Color.Black;
            this.textBoxMail.isPassword = false;
            this.textBoxMail.Location = new System.Drawing.Point(75, 83);
            this.textBoxMail.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxMail.Name = StringPool.GetString195();
            this.textBoxMail.Size = new System.Drawing.Size(300, 35);
            this.textBoxMail.TabIndex = 6;
            this.textBoxMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.AccessibleDescription = StringPool.GetString245();
            this.textBoxSubject.AccessibleName = StringPool.GetString245();
            this.textBoxSubject.BackColor = System.Drawing.Color.White;
            this.textBoxSubject.BorderColorFocused = System.Drawing.Color.White;
            this.textBoxSubject.BorderColorIdle = System.Drawing.Color.White;
            this.textBoxSubject.BorderColorMouseHover = System.Drawing.Color.White;
            this.textBoxSubject.BorderThickness = 3;
            this.textBoxSubject.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxSubject.Font = new System.Drawing.Font(StringPool.GetString175(), 9.75F);
            this.textBoxSubject.ForeColor = System.Drawing.Color.Black;
            this.textBoxSubject.isPassword = false;
            this.textBoxSubject.Location = new System.Drawing.Point(75, 169);
            this.textBoxSubject.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSubject.Name = StringPool.GetString246();
            this.textBoxSubject.Size = new System.Drawing.Size(300, 35);
            this.textBoxSubject.TabIndex = 7;
            this.textBoxSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // sendButton
            // 
            this.sendButton.AccessibleDescription = StringPool.GetString209();
            this.sendButton.AccessibleName = StringPool.GetString209();
            this.sendButton.BackColor = System.Drawing.Color.Transparent;
            this.sendButton.BackgroundImage = global::App.Forms.Resources2.formgonder_normal;
            this.sendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.sendButton.Location = new System.Drawing.Point(75, 484);
            this.sendButton.Name = StringPool.GetString247();
            this.sendButton.Size = new System.Drawing.Size(300, 40);
            this.sendButton.TabIndex = 4;
            this.sendButton.Click += new System.EventHandler(this.sendButton_click);
            this.sendButton.MouseEnter += new System.EventHandler(this.sendButton_MouseEnter);
            this.sendButton.MouseLeave += new System.EventHandler(this.sendButton_MouseLeave);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.labelMessage.Font = new System.Drawing.Font(StringPool.GetString175(), 15F);
            this.labelMessage.ForeColor = System.Drawing.Color.White;
            this.labelMessage.Location = new System.Drawing.Point(75, 230);
            this.labelMessage.Name = StringPool.GetString250();
            this.labelMessage.Size = new System.Drawing.Size(146, 23);
            this.labelMessage.TabIndex = 5;
            this.labelMessage.Text = StringPool.GetString248();
            // 
            // richTextBoxMessage
            // 
            this.richTextBoxMessage.AccessibleDescription = StringPool.GetString248();
            this.richTextBoxMessage.AccessibleName = StringPool.GetString248();
            this.richTextBoxMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxMessage.Font = new System.Drawing.Font(StringPool.GetString175(), 18F);
            this.richTextBoxMessage.Location = new System.Drawing.Point(75, 260);
            this.richTextBoxMessage.Name = StringPool.GetString249();
            this.richTextBoxMessage.Size = new System.Drawing.Size(300, 200);
            this.richTextBoxMessage.TabIndex = 3;
            this.richTextBoxMessage.Text = StringPool.GetString68();
            // 
            // dropShadowNavbar
            // 
            this.dropShadowNavbar.BackColor = System.Drawing.Color.Transparent;
            this.dropShadowNavbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dropShadowNavbar.Image = global::App.Forms.Resources2.dropshadow_navbar;
            this.dropShadowNavbar.Location = new System.Drawing.Point(0, 0);
            this.dropShadowNavbar.Margin = new System.Windows.Forms.Padding(0);
            this.dropShadowNavbar.Name = StringPool.GetString184();
            this.dropShadowNavbar.Size = new System.Drawing.Size(1240, 10);
            this.dropShadowNavbar.TabIndex = 6;
            this.dropShadowNavbar.TabStop = false;
            // 
            // ContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.BackgroundImage = global::App.Forms.Resources2.Background;
            this.ClientSize = new System.Drawing.Size(1240, 668);
            this.Controls.Add(this.dropShadowNavbar);
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = StringPool.GetString252();
            this.Load += new System.EventHandler(this.AnoncontactForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dropShadowNavbar)).EndInit();
            this.customPanel1.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.customPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
