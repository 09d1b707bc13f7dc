namespace App.Forms
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Anonymous.FormsCrossCutting.Helpers;

    public partial class ContactForm : Form
    {
        private RoundedPanel customPanel1;
        private RoundedPanel customPanel2;
        private Label labelMessage;
        private Label labelSubject;
        private Label labelMail;
        private Panel sendButton;
        private RichTextBox richTextBoxMessage;
        private Bunifu.Framework.UI.BunifuMetroTextbox textBoxSubject;
        private Bunifu.Framework.UI.BunifuMetroTextbox textBoxMail;
        private PictureBox dropShadowNavbar;

        public ContactForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The format string is filled with a fixed value, the mail box text with a suffix
        /// appended, and the message, each of the last two escaped as a URI data string, and handed
        /// to the shell, which opens whatever handles that URI. The subject box is not used.
        /// </summary>
        private void sendButton_click(object sender, EventArgs e)
        {
            Process.Start(string.Format(StringPool.GetString242(), StringPool.GetString204(), Uri.EscapeDataString(textBoxMail.Text + StringPool.GetString243()), Uri.EscapeDataString(richTextBoxMessage.Text)));
        }

        #region Window event methods

        /// <summary>
        /// A user counts as signed in when GetUser returns non-null; then both boxes get the stored
        /// mail and are locked. Otherwise they stay empty and editable.
        /// </summary>
        private void AnoncontactForm_Load(object sender, EventArgs e)
        {
            if (ClientInfoGatherer.GetUser() != null)
            {
                textBoxMail.Text = ClientInfoGatherer.GetMail();
                textBoxSubject.Text = ClientInfoGatherer.GetMail();

                textBoxMail.Enabled = false;
                textBoxSubject.Enabled = false;
            }
        }
        #endregion

        #region Button event methods

        private void sendButton_MouseEnter(object sender, EventArgs e)
        {
            sendButton.BackgroundImage = Resources2.formgonder_hover;
        }

        private void sendButton_MouseLeave(object sender, EventArgs e)
        {
            sendButton.BackgroundImage = Resources2.formgonder_normal;
        }
        #endregion
    }
}
