namespace App.Forms
{
    partial class GameLibraryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RoundedPanel newFlowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;
        private CompositedGradientPanel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Bunifu.Framework.UI.BunifuCards bunifuCards1;
        private Bunifu.Framework.UI.BunifuMetroTextbox tbMail;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Button btnGirisYap;
        private System.Windows.Forms.PictureBox pictureBox4;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameLibraryForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.newFlowLayoutPanel1 = new RoundedPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new CompositedGradientPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.bunifuCards1 = new Bunifu.Framework.UI.BunifuCards();
            this.btnGirisYap = new System.Windows.Forms.Button();
            this.lblLogin = new System.Windows.Forms.Label();
            this.tbMail = new Bunifu.Framework.UI.BunifuMetroTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.newFlowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.bunifuCards1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = Resources2.dropshadow_navbar;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1240, 10);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // newFlowLayoutPanel1
            // 
            this.newFlowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.newFlowLayoutPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.newFlowLayoutPanel1.Controls.Add(this.panel2);
            this.newFlowLayoutPanel1.Controls.Add(this.panel4);
            this.newFlowLayoutPanel1.Location = new System.Drawing.Point(20, 20);
            this.newFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.newFlowLayoutPanel1.Name = "newFlowLayoutPanel1";
            this.newFlowLayoutPanel1.Radius = 20;
            this.newFlowLayoutPanel1.Size = new System.Drawing.Size(1200, 628);
            this.newFlowLayoutPanel1.TabIndex = 1;
            this.newFlowLayoutPanel1.Thickness = 1F;
            this.newFlowLayoutPanel1.MouseEnter += new System.EventHandler(this.newFlowLayoutPanel1_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(1153, 10);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(17, 608);
            this.panel2.TabIndex = 6;
            this.panel2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(17, 40);
            this.panel1.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString279())));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.bunifuCards1);
            this.panel4.GradientBottomLeft = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.panel4.GradientBottomRight = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.panel4.GradientTopLeft = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.panel4.GradientTopRight = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.panel4.Location = new System.Drawing.Point(30, 10);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Quality = 10;
            this.panel4.Size = new System.Drawing.Size(1140, 608);
            this.panel4.TabIndex = 4;
            this.panel4.MouseEnter += new System.EventHandler(this.panel4_MouseEnter);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(520, 254);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 100);
            this.pictureBox4.TabIndex = 13;
            this.pictureBox4.TabStop = false;
            // 
            // bunifuCards1
            // 
            this.bunifuCards1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bunifuCards1.BorderRadius = 20;
            this.bunifuCards1.BottomSahddow = false;
            this.bunifuCards1.color = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bunifuCards1.Controls.Add(this.btnGirisYap);
            this.bunifuCards1.Controls.Add(this.lblLogin);
            this.bunifuCards1.Controls.Add(this.tbMail);
            this.bunifuCards1.Enabled = false;
            this.bunifuCards1.LeftSahddow = false;
            this.bunifuCards1.Location = new System.Drawing.Point(370, 204);
            this.bunifuCards1.Name = "bunifuCards1";
            this.bunifuCards1.RightSahddow = false;
            this.bunifuCards1.ShadowDepth = 0;
            this.bunifuCards1.Size = new System.Drawing.Size(400, 200);
            this.bunifuCards1.TabIndex = 12;
            this.bunifuCards1.Visible = false;
            // 
            // btnGirisYap
            // 
            this.btnGirisYap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.btnGirisYap.BackgroundImage = Resources2.girisSAYFA_normal;
            this.btnGirisYap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGirisYap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGirisYap.FlatAppearance.BorderSize = 0;
            this.btnGirisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGirisYap.Location = new System.Drawing.Point(65, 128);
            this.btnGirisYap.Margin = new System.Windows.Forms.Padding(0);
            this.btnGirisYap.Name = "btnGirisYap";
            this.btnGirisYap.Size = new System.Drawing.Size(270, 36);
            this.btnGirisYap.TabIndex = 3;
            this.btnGirisYap.UseVisualStyleBackColor = false;
            this.btnGirisYap.Click += new System.EventHandler(this.btnGirisYap_Click);
            // 
            // lblLogin
            // 
            this.lblLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblLogin.Enabled = false;
            this.lblLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblLogin.ForeColor = System.Drawing.Color.White;
            this.lblLogin.Location = new System.Drawing.Point(65, 37);
            this.lblLogin.Margin = new System.Windows.Forms.Padding(0);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(270, 20);
            this.lblLogin.TabIndex = 1;
            this.lblLogin.Text = "Oyunları İndirmek için Giriş Yapmalısınız!";
            this.lblLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbMail
            // 
            this.tbMail.BackColor = System.Drawing.Color.White;
            this.tbMail.BorderColorFocused = System.Drawing.Color.White;
            this.tbMail.BorderColorIdle = System.Drawing.Color.White;
            this.tbMail.BorderColorMouseHover = System.Drawing.Color.White;
            this.tbMail.BorderThickness = 3;
            this.tbMail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.tbMail.ForeColor = System.Drawing.Color.Black;
            this.tbMail.isPassword = false;
            this.tbMail.Location = new System.Drawing.Point(65, 77);
            this.tbMail.Margin = new System.Windows.Forms.Padding(0);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(270, 30);
            this.tbMail.TabIndex = 2;
            this.tbMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // GameLibraryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources2.Background;
            this.ClientSize = new System.Drawing.Size(1240, 668);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.newFlowLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FmOyunlar";
            this.Text = "FmOyunlar";
            this.Load += new System.EventHandler(this.GameLibraryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.newFlowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.bunifuCards1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
