/*
 * Shows a borderless splash screen whose background cycles through a fixed list of photo keys,
 * with a rounded panel holding an info text and a login button. On load the keys are fetched and
 * the first photo is awaited before the timer starts, so the panel stays hidden behind the loading
 * animation until an image is on screen. The timer handler and ShowNextPhotoAsync share
 * currentIndex: the method advances it after each display, and the handler wraps it back to zero.
 */
using Anonymous.FormsCrossCutting.Helpers;
using Bunifu.Framework.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using static App.StringPool;

namespace App.Forms
{
    /// <summary>
    /// Splash form that rotates background photos and offers the login entry.
    /// </summary>
    public class SplashForm2
        : Form
    {
        /// <summary>
        /// Index of the photo to show next; ShowNextPhotoAsync increments it and SlideTimer_Tick
        /// resets it to 0 once it equals photos.Count.
        /// </summary>
        private int currentIndex;
        private IContainer components;
        private Timer slideTimer;
        private RoundedPanel contentPanel;
        private Label infoLabel;
        private PictureBox navbarShadow;
        private PictureBox loadingPicture;
        private Button loginButton;
        private BunifuElipse bunifuElipse;
        private List<string> photos = new List<string>();


        public SplashForm2()
        {
            InitializeComponent();
            bunifuElipse.ApplyElipse(loginButton, 10);
            // Alpha 200 of 255 makes the panel and button partly see-through over the photo,
            // replacing the opaque colors set by InitializeComponent, which must run first.
            contentPanel.BackColor = Color.FromArgb(200, Color.FromArgb(31, 31, 31));
            loginButton.BackColor = Color.FromArgb(200, Color.FromArgb(7, 226, 177));
            infoLabel.Text = GetString357();
            // The label text is copied into both accessibility properties, so they match what is
            // displayed.
            infoLabel.AccessibleDescription = infoLabel.Text;
            infoLabel.AccessibleName = infoLabel.Text;
            loadingPicture.Visible = true;
            loadingPicture.Image = Resources2.loading;
        }

        private List<string> GetPhotoKeys()
        {
            var keys = new List<string>();
            keys.Add(GetString358());
            keys.Add(GetString359());
            keys.Add(GetString360());
            keys.Add(GetString361());
            keys.Add(GetString362());
            keys.Add(GetString363());
            keys.Add(GetString364());
            return keys;
        }

        private async void SlideTimer_Tick(object sender, EventArgs e)
        {
            // With seven keys, showing index 6 leaves currentIndex at 7; the next tick sees 7 ==
            // Count and restarts at 0.
            if (currentIndex == photos.Count)
                currentIndex = 0;

            await ShowNextPhotoAsync();
        }

        /// <summary>
        /// Loads the current photo as background and moves on to the next one.
        /// The first loaded photo hides the loading image and shows the content panel.
        /// </summary>
        private async Task ShowNextPhotoAsync()
        {
            Image image = await ImageCache.LoadPhotoAsync(photos[currentIndex]);
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.Stretch;

            // Index 0 is the first photo of every cycle; after the first cycle this only reassigns
            // the same visibility.
            if (currentIndex == 0)
            {
                loadingPicture.Visible = false;
                contentPanel.Visible = true;
            }

            currentIndex++;
        }

        private async void SplashForm2_Load(object sender, EventArgs e)
        {
            photos = GetPhotoKeys();
            // Awaiting the first photo before Start means the first tick, 5000 ms later, shows the
            // second photo.
            await ShowNextPhotoAsync();
            slideTimer.Start();
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            // With a known user the method returns early, so ClearHighlight is skipped on that
            // path.
            if (ClientInfoGatherer.GetUser() != null)
            {
                Process.Start(GetString365());
                return;
            }

            FormHost.ShowForm(new LoginForm(GetString366()));
            ButtonHighlighter.ClearHighlight();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container owns the timer and the ellipse, so disposing it releases both.
                if (components is object)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            slideTimer = new Timer(components);
            navbarShadow = new PictureBox();
            loadingPicture = new PictureBox();
            bunifuElipse = new BunifuElipse(components);
            contentPanel = new RoundedPanel();
            loginButton = new Button();
            infoLabel = new Label();
            ((ISupportInitialize)navbarShadow).BeginInit();
            ((ISupportInitialize)loadingPicture).BeginInit();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // slideTimer
            // 
            slideTimer.Interval = 5000;
            slideTimer.Tick += new EventHandler(SlideTimer_Tick);
            // 
            // navbarShadow
            // 
            navbarShadow.BackColor = Color.Transparent;
            navbarShadow.BackgroundImageLayout = ImageLayout.Zoom;
            navbarShadow.Image = Resources2.dropshadow_navbar;
            navbarShadow.Location = new Point(0, 0);
            navbarShadow.Margin = new Padding(0);
            navbarShadow.Name = GetString184();
            navbarShadow.Size = new Size(1240, 10);
            navbarShadow.TabIndex = 4;
            navbarShadow.TabStop = false;
            // 
            // loadingPicture
            // 
            loadingPicture.Location = new Point(570, 284);
            loadingPicture.Name = GetString37();
            loadingPicture.Size = new Size(100, 100);
            loadingPicture.TabIndex = 14;
            loadingPicture.TabStop = false;
            // 
            // bunifuElipse1
            // 
            bunifuElipse.ElipseRadius = 5;
            bunifuElipse.TargetControl = this;
            // 
            // contentPanel
            // 
            contentPanel.AutoScroll = true;
            contentPanel.BackColor = Color.FromArgb(31, 31, 31);
            contentPanel.BackgroundImageLayout = ImageLayout.Zoom;
            contentPanel.BorderColor = Color.Transparent;
            contentPanel.Controls.Add(loginButton);
            contentPanel.Controls.Add(infoLabel);
            contentPanel.Location = new Point(730, 35);
            contentPanel.Margin = new Padding(0);
            contentPanel.Name = GetString268();
            contentPanel.Radius = 20;
            contentPanel.Size = new Size(450, 600);
            contentPanel.TabIndex = 3;
            contentPanel.Thickness = 0F;
            contentPanel.Visible = false;
            // 
            // loginButton
            // 
            loginButton.AccessibleDescription = GetString132();
            loginButton.AccessibleName = GetString132();
            loginButton.BackColor = Color.FromArgb(7, 226, 177);
            loginButton.BackgroundImageLayout = ImageLayout.Stretch;
            loginButton.Cursor = Cursors.Hand;
            loginButton.FlatAppearance.BorderSize = 0;
            loginButton.FlatStyle = FlatStyle.Flat;
            loginButton.Font = new Font(GetString175(), 13F, FontStyle.Bold, GraphicsUnit.Point, 162);
            loginButton.ForeColor = Color.FromArgb(234, 251, 247);
            loginButton.Location = new Point(109, 548);
            loginButton.Margin = new Padding(0);
            loginButton.Name = GetString111();
            loginButton.Size = new Size(250, 36);
            loginButton.TabIndex = 34;
            loginButton.Text = GetString367();
            loginButton.UseVisualStyleBackColor = false;
            loginButton.Click += new EventHandler(LoginButton_Click);
            // 
            // infoLabel
            // 
            infoLabel.AccessibleName = GetString368();
            infoLabel.BackColor = Color.Transparent;
            infoLabel.Font = new Font(GetString91(), 11F, FontStyle.Regular, GraphicsUnit.Point, 162);
            infoLabel.ForeColor = Color.White;
            infoLabel.Location = new Point(15, 17);
            infoLabel.Name = GetString250();
            infoLabel.Size = new Size(420, 515);
            infoLabel.TabIndex = 3;
            infoLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SplashForm2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(31, 31, 31);
            BackgroundImageLayout = ImageLayout.Zoom;
            ClientSize = new Size(1240, 668);
            Controls.Add(loadingPicture);
            Controls.Add(navbarShadow);
            Controls.Add(contentPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = GetString369();
            Load += new EventHandler(SplashForm2_Load);
            ((ISupportInitialize)navbarShadow).EndInit();
            ((ISupportInitialize)loadingPicture).EndInit();
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
