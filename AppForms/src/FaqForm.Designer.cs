namespace App.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FaqForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaqForm));
            this.customPanel1 = new App.Forms.RoundedPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.scrollPanel = new App.Forms.CompositedGradientPanel();
            this.dropShadowNavbar = new System.Windows.Forms.PictureBox();
            this.customPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropShadowNavbar)).BeginInit();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.customPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.customPanel1.Controls.Add(this.panel1);
            this.customPanel1.Location = new System.Drawing.Point(20, 20);
            this.customPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.customPanel1.Name = StringPool.GetString98();
            this.customPanel1.Radius = 20;
            this.customPanel1.Size = new System.Drawing.Size(1200, 628);
            this.customPanel1.TabIndex = 1;
            this.customPanel1.Thickness = 1f;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::App.Forms.Resources2.formframe;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.scrollPanel);
            this.panel1.Location = new System.Drawing.Point(365, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = StringPool.GetString179();
            this.panel1.Size = new System.Drawing.Size(470, 628);
            this.panel1.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Location = new System.Drawing.Point(418, 44);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = StringPool.GetString180();
            this.panel3.Size = new System.Drawing.Size(17, 540);
            this.panel3.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = StringPool.GetString181();
            this.panel2.Size = new System.Drawing.Size(17, 40);
            this.panel2.TabIndex = 5;
            // 
            // scrollPanel
            // 
            this.scrollPanel.AccessibleName = StringPool.GetString142();
            this.scrollPanel.AutoScroll = true;
            this.scrollPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.scrollPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString239())));
            this.scrollPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scrollPanel.GradientBottomLeft = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.scrollPanel.GradientBottomRight = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.scrollPanel.GradientTopLeft = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.scrollPanel.GradientTopRight = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.scrollPanel.Location = new System.Drawing.Point(45, 44);
            this.scrollPanel.Margin = new System.Windows.Forms.Padding(0);
            this.scrollPanel.Name = StringPool.GetString240();
            this.scrollPanel.Quality = 10;
            this.scrollPanel.Size = new System.Drawing.Size(390, 540);
            this.scrollPanel.TabIndex = 4;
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
            // FaqForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::App.Forms.Resources2.Background;
            this.ClientSize = new System.Drawing.Size(1240, 668);
            this.Controls.Add(this.dropShadowNavbar);
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = StringPool.GetString241();
            this.Text = StringPool.GetString241();
            this.Load += new System.EventHandler(this.FaqForm_Load);
            this.customPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dropShadowNavbar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
