/*
 * Shows a borderless launcher window with one tile button that leads to the dashboard. Loading the
 * form rounds that button's corners; clicking it clears the welcome flag, passes the dashboard
 * instance to the form host and then reveals the main navigation buttons. The other handlers close
 * or minimize the window and swap between hover and normal images on the buttons that raise them.
 */
using Bunifu.Framework.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static App.StringPool;

namespace App.Forms
{
    /// <summary>
    /// Represents a launcher form that will show up
    /// at initialize period of the application.
    /// </summary>
    public class WelcomeForm
        : Form
    {
        private IContainer components;
        private BunifuTileButton gotoClientButton;
        private RoundedPanel menuContainer;
        private BunifuElipse bunifuElipse;


        public WelcomeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rounds the corners of the "go client" button when the form is loaded.
        /// </summary>
        private void WelcomeForm_Load(object sender, EventArgs e)
        {
            // Radius 10 applies to the tile button only, separate from the radius 5 that
            // InitializeComponent sets on the form itself.
            bunifuElipse.ApplyElipse(gotoClientButton, 10);
        }

        /// <summary>
        /// Event that fires when the "go client" button is clicked.
        /// Client launcher is reset for next visits (by using <see cref="WelcomeState"/>) and redirected
        /// into the menu form - client's dashboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GotoClientButton_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the dashboard is shown, so by the time it appears
            // WelcomeState no longer reports the welcome phase.
            WelcomeState.IsWelcoming = false;
            FormHost.ShowForm(DashboardForm.GetInstance());
            MainForm.ShowNavigationButtons();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MinimizeButton_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The cast requires every control wired to this handler to be a Button; any other sender
        /// throws InvalidCastException.
        /// </summary>
        private void CloseButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources2.kapat_buton_hover;
        }

        /// <summary>
        /// Restores the normal image when the pointer leaves, undoing CloseButton_MouseEnter.
        /// </summary>
        private void CloseButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources2.kapat_buton_normal;
        }

        private void MinimizeButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources2.simged_buton_hover;
        }

        private void MinimizeButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources2.simged_buton_normal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the container also disposes the ellipse component registered with it
                // in InitializeComponent.
                if (components is object)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bunifuElipse = new BunifuElipse(components);
            menuContainer = new RoundedPanel();
            gotoClientButton = new BunifuTileButton();
            menuContainer.SuspendLayout();
            SuspendLayout();
            // 
            // bunifuElipse1
            // 
            bunifuElipse.ElipseRadius = 5;
            bunifuElipse.TargetControl = this;
            // 
            // menuContainer
            // 
            menuContainer.BackColor = Color.FromArgb(31, 31, 31);
            menuContainer.BorderColor = Color.FromArgb(31, 31, 31);
            menuContainer.Controls.Add(gotoClientButton);
            menuContainer.Location = new Point(20, 20);
            menuContainer.Margin = new Padding(0, 0, 0, 0);
            menuContainer.Name = GetString98();
            menuContainer.Radius = 20;
            menuContainer.Size = new Size(1200, 628);
            menuContainer.TabIndex = 2;
            menuContainer.Thickness = 1F;
            // 
            // gotoClientBTN
            // 
            gotoClientButton.BackColor = Color.SeaGreen;
            gotoClientButton.color = Color.SeaGreen;
            gotoClientButton.colorActive = Color.MediumSeaGreen;
            gotoClientButton.Cursor = Cursors.Hand;
            gotoClientButton.Font = new Font(GetString175(), 30F, FontStyle.Bold);
            gotoClientButton.ForeColor = Color.White;
            gotoClientButton.Image = null;
            gotoClientButton.ImagePosition = 0;
            gotoClientButton.ImageZoom = 0;
            gotoClientButton.LabelPosition = 72;
            gotoClientButton.LabelText = GetString370();
            gotoClientButton.Location = new Point(500, 264);
            gotoClientButton.Margin = new Padding(12, 12, 12, 12);
            gotoClientButton.Name = GetString371();
            gotoClientButton.Size = new Size(200, 100);
            gotoClientButton.TabIndex = 3;
            gotoClientButton.Click += new EventHandler(GotoClientButton_Click);
            // 
            // OpenLauncher
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(31, 31, 31);
            BackgroundImage = Resources2.Background;
            ClientSize = new Size(1240, 668);
            Controls.Add(menuContainer);
            FormBorderStyle = FormBorderStyle.None;
            Name = GetString372();
            Text = GetString185();
            Load += new EventHandler(WelcomeForm_Load);
            menuContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
