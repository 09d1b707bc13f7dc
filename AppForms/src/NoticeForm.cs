/*
 * Shows one block of notice text inside a scrollable panel, with a separate scrollbar built from a
 * thumb panel inside a track panel. The Load handler first adds the text label to contentPanel and
 * then attaches the ScrollSynchronizer, which links the content, thumb and track panels.
 */
using App;
using Bunifu.Framework.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    public class NoticeForm : Form
    {
        private IContainer components;

        private RoundedPanel borderPanel;

        private PictureBox shadowPictureBox;

        private Panel framePanel;

        private Panel scrollTrackPanel;

        private Panel scrollThumbPanel;

        private CompositedGradientPanel contentPanel;

        /// <summary>
        /// Readonly and created with the form; it is connected to the panels only when Attach runs
        /// in the Load handler.
        /// </summary>
        private readonly ScrollSynchronizer scrollSynchronizer = new ScrollSynchronizer(ButtonAction.None);

        public NoticeForm()
        {
            InitializeComponent();
        }

        private void NoticeForm_Load(object sender, EventArgs e)
        {
            // The label goes in before Attach, so contentPanel already holds the text when the
            // synchronizer is connected.
            AddNoticeLabel();
            AttachScrollbar();
        }

        private void AddNoticeLabel()
        {
            // Setting MinimumSize and MaximumSize to the same 360 width fixes the width, while
            // AutoSize lets the height grow as the text wraps inside the 390-wide contentPanel.
            System.Windows.Forms.Label label = new System.Windows.Forms.Label
            {
                AutoSize = true,
                Font = new System.Drawing.Font(StringPool.GetString175(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))),
                ForeColor = System.Drawing.Color.White,
                Location = new System.Drawing.Point(0, 0),
                Margin = new System.Windows.Forms.Padding(0),
                MaximumSize = new System.Drawing.Size(360, 0),
                MinimumSize = new System.Drawing.Size(360, 0),
                TabIndex = 0,
                Text = StringPool.GetString176().Replace(StringPool.GetString177(), StringPool.GetString178()),
                TextAlign = ContentAlignment.MiddleCenter
            };
            // The accessible name and description repeat the displayed text.
            label.AccessibleDescription = label.Text;
            label.AccessibleName = label.Text;

            contentPanel.Controls.Add(label);
        }

        private void AttachScrollbar()
        {
            scrollSynchronizer.Attach(contentPanel, scrollThumbPanel, scrollTrackPanel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The track overlays the right edge of contentPanel: the track spans x 418 to 435 and
        /// contentPanel spans 45 to 435. The 20-wide thumb at x -2 overhangs the 17-wide track by 2
        /// pixels on the left and 1 pixel on the right.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NoticeForm));
            borderPanel = new RoundedPanel();
            framePanel = new System.Windows.Forms.Panel();
            scrollTrackPanel = new System.Windows.Forms.Panel();
            scrollThumbPanel = new System.Windows.Forms.Panel();
            contentPanel = new CompositedGradientPanel();
            shadowPictureBox = new System.Windows.Forms.PictureBox();
            borderPanel.SuspendLayout();
            framePanel.SuspendLayout();
            scrollTrackPanel.SuspendLayout();
            ((ISupportInitialize)shadowPictureBox).BeginInit();
            SuspendLayout();
            borderPanel.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            borderPanel.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            borderPanel.Controls.Add(framePanel);
            borderPanel.Location = new System.Drawing.Point(20, 20);
            borderPanel.Margin = new System.Windows.Forms.Padding(0);
            borderPanel.Name = StringPool.GetString98();
            borderPanel.Radius = 20;
            borderPanel.Size = new System.Drawing.Size(1200, 628);
            borderPanel.TabIndex = 2;
            borderPanel.Thickness = 1f;
            framePanel.BackColor = System.Drawing.Color.Transparent;
            framePanel.BackgroundImage = (System.Drawing.Image)Resources2.formframe;
            framePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            framePanel.Controls.Add(scrollTrackPanel);
            framePanel.Controls.Add(contentPanel);
            framePanel.Location = new System.Drawing.Point(375, 0);
            framePanel.Margin = new System.Windows.Forms.Padding(0);
            framePanel.Name = StringPool.GetString179();
            framePanel.Size = new System.Drawing.Size(470, 628);
            framePanel.TabIndex = 3;
            scrollTrackPanel.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            scrollTrackPanel.Controls.Add(scrollThumbPanel);
            scrollTrackPanel.Location = new System.Drawing.Point(418, 42);
            scrollTrackPanel.Margin = new System.Windows.Forms.Padding(0);
            scrollTrackPanel.Name = StringPool.GetString180();
            scrollTrackPanel.Size = new System.Drawing.Size(17, 545);
            scrollTrackPanel.TabIndex = 6;
            scrollThumbPanel.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            scrollThumbPanel.Location = new System.Drawing.Point(-2, 0);
            scrollThumbPanel.Margin = new System.Windows.Forms.Padding(0);
            scrollThumbPanel.Name = StringPool.GetString181();
            scrollThumbPanel.Size = new System.Drawing.Size(20, 40);
            scrollThumbPanel.TabIndex = 5;

            contentPanel.AutoScroll = true;
            contentPanel.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            contentPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString182())));
            contentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            contentPanel.GradientBottomLeft = System.Drawing.Color.FromArgb(36, 36, 36);
            contentPanel.GradientBottomRight = System.Drawing.Color.FromArgb(36, 36, 36);
            contentPanel.GradientTopLeft = System.Drawing.Color.FromArgb(36, 36, 36);
            contentPanel.GradientTopRight = System.Drawing.Color.FromArgb(36, 36, 36);
            contentPanel.Location = new System.Drawing.Point(45, 42);
            contentPanel.Margin = new System.Windows.Forms.Padding(0);
            contentPanel.Name = StringPool.GetString183();
            contentPanel.Quality = 10;
            contentPanel.Size = new System.Drawing.Size(390, 545);
            contentPanel.TabIndex = 4;

            shadowPictureBox.BackColor = System.Drawing.Color.Transparent;
            shadowPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            shadowPictureBox.Image = ((System.Drawing.Image)(Resources2.dropshadow_navbar));
            shadowPictureBox.Location = new System.Drawing.Point(0, 0);
            shadowPictureBox.Margin = new System.Windows.Forms.Padding(0);
            shadowPictureBox.Name = StringPool.GetString184();
            shadowPictureBox.Size = new System.Drawing.Size(1240, 10);
            shadowPictureBox.TabIndex = 5;
            shadowPictureBox.TabStop = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            BackgroundImage = ((System.Drawing.Image)(Resources2.Background));
            ClientSize = new System.Drawing.Size(1240, 668);
            Controls.Add(shadowPictureBox);
            Controls.Add(borderPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = StringPool.GetString185();
            Text = StringPool.GetString185();
            Load += NoticeForm_Load;
            borderPanel.ResumeLayout(false);
            framePanel.ResumeLayout(false);
            scrollTrackPanel.ResumeLayout(false);
            ((ISupportInitialize)shadowPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
