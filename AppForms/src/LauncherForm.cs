/*
 * Borderless form that shows four social-media icons and a website label on a dark rounded panel
 * over a background image. Each icon swaps to a hover image when the mouse enters and back to its
 * normal image when it leaves. A click on an icon or on the label passes a string from StringPool
 * to Process.Start. The constructor calls InitializeComponent once, and it sets every control to a
 * fixed pixel position and size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    public class LauncherForm : Form
    {
        private System.ComponentModel.IContainer components;
        private RoundedPanel containerPanel;
        private PictureBox facebookPictureBox;
        private PictureBox discordPictureBox;
        private PictureBox youtubePictureBox;
        private PictureBox instagramPictureBox;
        private Label websiteLabel;
        private PictureBox shadowPictureBox;

        public LauncherForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each enter/leave pair swaps between two images. The leave image matches the one set in
        /// InitializeComponent, so leaving restores the look the icon started with.
        /// </summary>
        private void FacebookPictureBox_MouseEnter(object sender, EventArgs e)
        {
            facebookPictureBox.Image = Resources2.fb_hover;
        }

        private void FacebookPictureBox_MouseLeave(object sender, EventArgs e)
        {
            facebookPictureBox.Image = Resources2.fb_normal;
        }

        private void InstagramPictureBox_MouseEnter(object sender, EventArgs e)
        {
            instagramPictureBox.Image = Resources2.insta_hover;
        }

        private void InstagramPictureBox_MouseLeave(object sender, EventArgs e)
        {
            instagramPictureBox.Image = Resources2.insta_normal;
        }

        private void YoutubePictureBox_MouseEnter(object sender, EventArgs e)
        {
            youtubePictureBox.Image = Resources2.yt_hover;
        }

        private void YoutubePictureBox_MouseLeave(object sender, EventArgs e)
        {
            youtubePictureBox.Image = Resources2.yt_normal;
        }

        private void DiscordPictureBox_MouseEnter(object sender, EventArgs e)
        {
            discordPictureBox.Image = Resources2.dc_hover;
        }

        private void DiscordPictureBox_MouseLeave(object sender, EventArgs e)
        {
            discordPictureBox.Image = Resources2.dc_normal;
        }

        private void WebsiteLabel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringPool.GetString400());
        }

        private void FacebookPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringPool.GetString401());
        }

        private void InstagramPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringPool.GetString402());
        }

        private void YoutubePictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringPool.GetString403());
        }

        private void DiscordPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringPool.GetString404());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel sits at (20,20) and is 1200×628 inside a 1240×668 client area, leaving 20 px
        /// on every side. The 150 px icons start at x = 50, 366, 682 and 998, which puts 166 px
        /// between each pair. SuspendLayout and BeginInit hold off layout until everything is set.
        /// The shadow is added before the panel, so it sits above the panel in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            containerPanel = new RoundedPanel();
            facebookPictureBox = new PictureBox();
            instagramPictureBox = new PictureBox();
            youtubePictureBox = new PictureBox();
            discordPictureBox = new PictureBox();
            websiteLabel = new Label();
            shadowPictureBox = new PictureBox();
            containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)facebookPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)instagramPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)youtubePictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)discordPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadowPictureBox).BeginInit();
            SuspendLayout();
            containerPanel.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            containerPanel.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            containerPanel.Controls.Add(facebookPictureBox);
            containerPanel.Controls.Add(instagramPictureBox);
            containerPanel.Controls.Add(youtubePictureBox);
            containerPanel.Controls.Add(discordPictureBox);
            containerPanel.Controls.Add(websiteLabel);
            containerPanel.Location = new System.Drawing.Point(20, 20);
            containerPanel.Margin = new System.Windows.Forms.Padding(0);
            containerPanel.Name = StringPool.GetString98();
            containerPanel.Radius = 20;
            containerPanel.Size = new System.Drawing.Size(1200, 628);
            containerPanel.TabIndex = 2;
            containerPanel.Thickness = 1F;
            facebookPictureBox.AccessibleDescription = StringPool.GetString405();
            facebookPictureBox.AccessibleName = StringPool.GetString406();
            facebookPictureBox.BackgroundImageLayout = ImageLayout.Center;
            facebookPictureBox.Cursor = Cursors.Hand;
            facebookPictureBox.Image = Resources2.fb_normal;
            facebookPictureBox.Location = new System.Drawing.Point(50, 239);
            facebookPictureBox.Name = StringPool.GetString407();
            facebookPictureBox.Size = new System.Drawing.Size(150, 150);
            facebookPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            facebookPictureBox.TabIndex = 0;
            facebookPictureBox.TabStop = false;
            facebookPictureBox.Click += FacebookPictureBox_Click;
            facebookPictureBox.MouseEnter += FacebookPictureBox_MouseEnter;
            facebookPictureBox.MouseLeave += FacebookPictureBox_MouseLeave;
            instagramPictureBox.AccessibleDescription = StringPool.GetString408();
            instagramPictureBox.AccessibleName = StringPool.GetString409();
            instagramPictureBox.BackgroundImageLayout = ImageLayout.Center;
            instagramPictureBox.Cursor = Cursors.Hand;
            instagramPictureBox.Image = Resources2.insta_normal;
            instagramPictureBox.Location = new System.Drawing.Point(366, 239);
            instagramPictureBox.Name = StringPool.GetString410();
            instagramPictureBox.Size = new System.Drawing.Size(150, 150);
            instagramPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            instagramPictureBox.TabIndex = 1;
            instagramPictureBox.TabStop = false;
            instagramPictureBox.Click += InstagramPictureBox_Click;
            instagramPictureBox.MouseEnter += InstagramPictureBox_MouseEnter;
            instagramPictureBox.MouseLeave += InstagramPictureBox_MouseLeave;
            youtubePictureBox.AccessibleDescription = StringPool.GetString411();
            youtubePictureBox.AccessibleName = StringPool.GetString412();
            youtubePictureBox.BackgroundImageLayout = ImageLayout.Center;
            youtubePictureBox.Cursor = Cursors.Hand;
            youtubePictureBox.Image = Resources2.yt_normal;
            youtubePictureBox.Location = new System.Drawing.Point(682, 239);
            youtubePictureBox.Name = StringPool.GetString413();
            youtubePictureBox.Size = new System.Drawing.Size(150, 150);
            youtubePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            youtubePictureBox.TabIndex = 2;
            youtubePictureBox.TabStop = false;
            youtubePictureBox.Click += YoutubePictureBox_Click;
            youtubePictureBox.MouseEnter += YoutubePictureBox_MouseEnter;
            youtubePictureBox.MouseLeave += YoutubePictureBox_MouseLeave;
            discordPictureBox.AccessibleDescription = StringPool.GetString414();
            discordPictureBox.AccessibleName = StringPool.GetString214();
            discordPictureBox.BackgroundImageLayout = ImageLayout.Center;
            discordPictureBox.Cursor = Cursors.Hand;
            discordPictureBox.Image = Resources2.dc_normal;
            discordPictureBox.Location = new System.Drawing.Point(998, 239);
            discordPictureBox.Name = StringPool.GetString415();
            discordPictureBox.Size = new System.Drawing.Size(150, 150);
            discordPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            discordPictureBox.TabIndex = 3;
            discordPictureBox.TabStop = false;
            discordPictureBox.Click += DiscordPictureBox_Click;
            discordPictureBox.MouseEnter += DiscordPictureBox_MouseEnter;
            discordPictureBox.MouseLeave += DiscordPictureBox_MouseLeave;
            websiteLabel.AccessibleDescription = StringPool.GetString416();
            websiteLabel.AccessibleName = StringPool.GetString417();
            websiteLabel.AutoSize = true;
            websiteLabel.Cursor = Cursors.Hand;
            websiteLabel.Font = new System.Drawing.Font(StringPool.GetString175(), 25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            websiteLabel.ForeColor = System.Drawing.Color.White;
            websiteLabel.Location = new System.Drawing.Point(364, 489);
            websiteLabel.Name = StringPool.GetString418();
            websiteLabel.Size = new System.Drawing.Size(472, 40);
            websiteLabel.TabIndex = 4;
            websiteLabel.Text = StringPool.GetString199();
            websiteLabel.Click += WebsiteLabel_Click;
            shadowPictureBox.BackColor = System.Drawing.Color.Transparent;
            shadowPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            shadowPictureBox.Image = Resources2.dropshadow_navbar;
            shadowPictureBox.Location = new System.Drawing.Point(0, 0);
            shadowPictureBox.Margin = new System.Windows.Forms.Padding(0);
            shadowPictureBox.Name = StringPool.GetString184();
            shadowPictureBox.Size = new System.Drawing.Size(1240, 10);
            shadowPictureBox.TabIndex = 6;
            shadowPictureBox.TabStop = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            BackgroundImage = Resources2.Background;
            ClientSize = new System.Drawing.Size(1240, 668);
            Controls.Add(shadowPictureBox);
            Controls.Add(containerPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringPool.GetString419();
            containerPanel.ResumeLayout(false);
            containerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)facebookPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)instagramPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)youtubePictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)discordPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadowPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
