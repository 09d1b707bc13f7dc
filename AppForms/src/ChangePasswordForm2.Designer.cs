namespace App.Forms
{
    partial class ChangePasswordForm2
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
            this.DropShadow = new System.Windows.Forms.PictureBox();
            this.formPanel = new RoundedPanel();
            this.framePanel = new RoundedPanel();
            this.btnforgotpass = new System.Windows.Forms.Button();
            this.txtmail = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.lblmail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DropShadow)).BeginInit();
            this.formPanel.SuspendLayout();
            this.framePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DropShadow
            // 
            this.DropShadow.BackColor = System.Drawing.Color.Transparent;
            this.DropShadow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DropShadow.Image = global::App.Forms.Resources2.dropshadow_navbar;
            this.DropShadow.Location = new System.Drawing.Point(0, 0);
            this.DropShadow.Margin = new System.Windows.Forms.Padding(0);
            this.DropShadow.Name = "DropShadow";
            this.DropShadow.Size = new System.Drawing.Size(1240, 10);
            this.DropShadow.TabIndex = 7;
            this.DropShadow.TabStop = false;
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.formPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.formPanel.Controls.Add(this.framePanel);
            this.formPanel.Location = new System.Drawing.Point(20, 20);
            this.formPanel.Margin = new System.Windows.Forms.Padding(0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Radius = 20;
            this.formPanel.Size = new System.Drawing.Size(1200, 628);
            this.formPanel.TabIndex = 8;
            this.formPanel.Thickness = 1F;
            // 
            // framePanel
            // 
            this.framePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.framePanel.BackgroundImage = global::App.Forms.Resources2.loginframe;
            this.framePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.framePanel.BorderColor = System.Drawing.Color.Transparent;
            this.framePanel.Controls.Add(this.btnforgotpass);
            this.framePanel.Controls.Add(this.txtmail);
            this.framePanel.Controls.Add(this.lblmail);
            this.framePanel.Location = new System.Drawing.Point(430, 200);
            this.framePanel.Margin = new System.Windows.Forms.Padding(0);
            this.framePanel.Name = "framePanel";
            this.framePanel.Radius = 20;
            this.framePanel.Size = new System.Drawing.Size(341, 229);
            this.framePanel.TabIndex = 4;
            this.framePanel.Thickness = 0F;
            // 
            // btnforgotpass
            // 
            this.btnforgotpass.AccessibleDescription = "remove";
            this.btnforgotpass.AccessibleName = "remove";
            this.btnforgotpass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.btnforgotpass.BackgroundImage = global::App.Forms.Resources2.formgonder_normal;
            this.btnforgotpass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnforgotpass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnforgotpass.FlatAppearance.BorderSize = 0;
            this.btnforgotpass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnforgotpass.Location = new System.Drawing.Point(45, 135);
            this.btnforgotpass.Margin = new System.Windows.Forms.Padding(0);
            this.btnforgotpass.Name = "btnforgotpass";
            this.btnforgotpass.Size = new System.Drawing.Size(250, 36);
            this.btnforgotpass.TabIndex = 28;
            this.btnforgotpass.UseVisualStyleBackColor = false;
            this.btnforgotpass.Click += new System.EventHandler(this.btnGonder_Click);
            this.btnforgotpass.MouseEnter += new System.EventHandler(this.btnGonder_Enter);
            this.btnforgotpass.MouseLeave += new System.EventHandler(this.btnGonder_Leave);
            // 
            // txtmail
            // 
            this.txtmail.AccessibleDescription = "x";
            this.txtmail.AccessibleName = "x";
            this.txtmail.BackColor = System.Drawing.Color.White;
            this.txtmail.BorderColorFocused = System.Drawing.Color.White;
            this.txtmail.BorderColorIdle = System.Drawing.Color.White;
            this.txtmail.BorderColorMouseHover = System.Drawing.Color.White;
            this.txtmail.BorderThickness = 3;
            this.txtmail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmail.ForeColor = System.Drawing.Color.Black;
            this.txtmail.isPassword = false;
            this.txtmail.Location = new System.Drawing.Point(45, 85);
            this.txtmail.Margin = new System.Windows.Forms.Padding(0);
            this.txtmail.Name = "txtmail";
            this.txtmail.Size = new System.Drawing.Size(250, 35);
            this.txtmail.TabIndex = 1;
            this.txtmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblmail
            // 
            this.lblmail.AutoSize = true;
            this.lblmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.lblmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmail.ForeColor = System.Drawing.Color.White;
            this.lblmail.Location = new System.Drawing.Point(46, 58);
            this.lblmail.Name = "lblmail";
            this.lblmail.Size = new System.Drawing.Size(82, 23);
            this.lblmail.TabIndex = 1;
            this.lblmail.Text = "x";
            // 
            // ChangePasswordForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::App.Forms.Resources2.Background;
            this.ClientSize = new System.Drawing.Size(1240, 668);
            this.Controls.Add(this.formPanel);
            this.Controls.Add(this.DropShadow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "x";
            this.Text = "x";
            this.Load += new System.EventHandler(this.ParolaSıfırlama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DropShadow)).EndInit();
            this.formPanel.ResumeLayout(false);
            this.framePanel.ResumeLayout(false);
            this.framePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox DropShadow;
        private RoundedPanel formPanel;
        private RoundedPanel framePanel;
        private Bunifu.Framework.UI.BunifuMetroTextbox txtmail;
        private System.Windows.Forms.Label lblmail;
        private System.Windows.Forms.Button btnforgotpass;
    }
}
