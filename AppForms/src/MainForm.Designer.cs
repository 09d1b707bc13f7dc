using System.ComponentModel;
using System.Windows.Forms;
using Bunifu.Framework.UI;

namespace App.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Header = new System.Windows.Forms.Panel();
            this.NavigateBar = new System.Windows.Forms.Panel();
            this.txt_MyGames = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.settings_buton = new System.Windows.Forms.Panel();
            this.btnUyelik = new System.Windows.Forms.Button();
            this.pUyelik = new System.Windows.Forms.Panel();
            this.lbl_User = new System.Windows.Forms.Label();
            this.btnDach = new System.Windows.Forms.Panel();
            this.pnlAccount = new System.Windows.Forms.Panel();
            this.btnGiris = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnCeviri = new System.Windows.Forms.Button();
            this.btnAnasayfa = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.DropDown = new Bunifu.Framework.UI.BunifuGradientPanel();
            this.UserMenu = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TitleBar = new System.Windows.Forms.Panel();
            this.btnSss = new System.Windows.Forms.Button();
            this.btnGeribildirim = new System.Windows.Forms.Button();
            this.btnIletisim = new System.Windows.Forms.Button();
            this.btnHakkimizda = new System.Windows.Forms.Button();
            this.btnSosyal = new System.Windows.Forms.Button();
            this.btnküçültt = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.bunifuElipse1 = new Bunifu.Framework.UI.BunifuElipse(this.components);
            this.NavigateBar.SuspendLayout();
            this.pUyelik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox7)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.UserMenu.SuspendLayout();
            this.TitleBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AccessibleDescription = StringPool.GetString104();
            this.Header.AccessibleName = StringPool.GetString105();
            this.Header.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.Header.BackgroundImage = Resources2.Logo;
            this.Header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Header.Location = new System.Drawing.Point(0, 0);
            this.Header.Margin = new System.Windows.Forms.Padding(0);
            this.Header.Name = StringPool.GetString106();
            this.Header.Size = new System.Drawing.Size(300, 100);
            this.Header.TabIndex = 0;
            // 
            // NavigateBar
            // 
            this.NavigateBar.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.NavigateBar.Controls.Add(this.txt_MyGames);
            this.NavigateBar.Controls.Add(this.settings_buton);
            this.NavigateBar.Controls.Add(this.btnUyelik);
            this.NavigateBar.Controls.Add(this.pUyelik);
            this.NavigateBar.Controls.Add(this.btnGiris);
            this.NavigateBar.Controls.Add(this.pictureBox7);
            this.NavigateBar.Controls.Add(this.btnCeviri);
            this.NavigateBar.Controls.Add(this.btnAnasayfa);
            this.NavigateBar.Location = new System.Drawing.Point(300, 45);
            this.NavigateBar.Margin = new System.Windows.Forms.Padding(0);
            this.NavigateBar.Name = StringPool.GetString107();
            this.NavigateBar.Size = new System.Drawing.Size(940, 55);
            this.NavigateBar.TabIndex = 2;
            // 
            // txt_MyGames
            // 
            this.txt_MyGames.BorderColorFocused = System.Drawing.Color.FromArgb(40, 40, 40);
            this.txt_MyGames.BorderColorIdle = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_MyGames.BorderColorMouseHover = System.Drawing.Color.FromArgb(40, 40, 40);
            this.txt_MyGames.BorderThickness = 2;
            this.txt_MyGames.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_MyGames.Font = new System.Drawing.Font(StringPool.GetString91(), 11F, System.Drawing.FontStyle.Bold);
            this.txt_MyGames.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.txt_MyGames.isPassword = false;
            this.txt_MyGames.Location = new System.Drawing.Point(494, 6);
            this.txt_MyGames.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_MyGames.Name = StringPool.GetString108();
            this.txt_MyGames.Size = new System.Drawing.Size(225, 43);
            this.txt_MyGames.TabIndex = 13;
            this.txt_MyGames.Text = StringPool.GetString103();
            this.txt_MyGames.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MyGames.OnValueChanged += new System.EventHandler(this.txt_MyGames_OnValueChanged);
            this.txt_MyGames.Enter += new System.EventHandler(this.txt_MyGames_Enter);
            this.txt_MyGames.Leave += new System.EventHandler(this.txt_MyGames_Leave);
            // 
            // settings_buton
            // 
            this.settings_buton.BackgroundImage = Resources2.settings;
            this.settings_buton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settings_buton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.settings_buton.Location = new System.Drawing.Point(734, 17);
            this.settings_buton.Margin = new System.Windows.Forms.Padding(0);
            this.settings_buton.Name = StringPool.GetString109();
            this.settings_buton.Size = new System.Drawing.Size(22, 22);
            this.settings_buton.TabIndex = 12;
            this.settings_buton.Click += new System.EventHandler(this.settings_buton_Click);
            this.settings_buton.MouseEnter += new System.EventHandler(this.settings_buton_MouseEnter);
            this.settings_buton.MouseLeave += new System.EventHandler(this.settings_buton_MouseLeave);
            // 
            // btnUyelik
            // 
            this.btnUyelik.AccessibleDescription = StringPool.GetString110();
            this.btnUyelik.AccessibleName = StringPool.GetString110();
            this.btnUyelik.BackColor = System.Drawing.Color.Transparent;
            this.btnUyelik.BackgroundImage = Resources2.uyelik;
            this.btnUyelik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUyelik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUyelik.FlatAppearance.BorderSize = 0;
            this.btnUyelik.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.btnUyelik.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnUyelik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUyelik.Font = new System.Drawing.Font(StringPool.GetString91(), 15.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnUyelik.ForeColor = System.Drawing.Color.FromArgb(11, 212, 166);
            this.btnUyelik.Location = new System.Drawing.Point(300, 0);
            this.btnUyelik.Margin = new System.Windows.Forms.Padding(0);
            this.btnUyelik.Name = StringPool.GetString111();
            this.btnUyelik.Size = new System.Drawing.Size(115, 55);
            this.btnUyelik.TabIndex = 10;
            this.btnUyelik.UseVisualStyleBackColor = true;
            this.btnUyelik.Click += new System.EventHandler(this.btnUyelik_Click);
            this.btnUyelik.MouseEnter += new System.EventHandler(this.pUyelik_MouseEnter);
            this.btnUyelik.MouseLeave += new System.EventHandler(this.pUyelik_MouseLeave);
            // 
            // pUyelik
            // 
            this.pUyelik.Controls.Add(this.lbl_User);
            this.pUyelik.Controls.Add(this.btnDach);
            this.pUyelik.Controls.Add(this.pnlAccount);
            this.pUyelik.Location = new System.Drawing.Point(770, 0);
            this.pUyelik.Margin = new System.Windows.Forms.Padding(0);
            this.pUyelik.Name = StringPool.GetString112();
            this.pUyelik.Size = new System.Drawing.Size(160, 55);
            this.pUyelik.TabIndex = 1;
            // 
            // lbl_User
            // 
            this.lbl_User.AccessibleDescription = StringPool.GetString113();
            this.lbl_User.AccessibleName = StringPool.GetString114();
            this.lbl_User.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_User.Font = new System.Drawing.Font(StringPool.GetString91(), 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.lbl_User.ForeColor = System.Drawing.Color.White;
            this.lbl_User.Location = new System.Drawing.Point(40, 0);
            this.lbl_User.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_User.Name = StringPool.GetString115();
            this.lbl_User.Size = new System.Drawing.Size(95, 55);
            this.lbl_User.TabIndex = 12;
            this.lbl_User.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_User.Click += new System.EventHandler(this.lbl_User_Click);
            this.lbl_User.MouseEnter += new System.EventHandler(this.lbl_User_MouseEnter);
            this.lbl_User.MouseLeave += new System.EventHandler(this.lbl_User_MouseLeave);
            // 
            // btnDach
            // 
            this.btnDach.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.btnDach.BackgroundImage = Resources2.dropdown;
            this.btnDach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDach.Location = new System.Drawing.Point(135, 15);
            this.btnDach.Margin = new System.Windows.Forms.Padding(0);
            this.btnDach.Name = StringPool.GetString116();
            this.btnDach.Size = new System.Drawing.Size(25, 25);
            this.btnDach.TabIndex = 2;
            this.btnDach.Click += new System.EventHandler(this.btnDach_Click);
            this.btnDach.MouseEnter += new System.EventHandler(this.btnDach_MouseEnter);
            this.btnDach.MouseLeave += new System.EventHandler(this.btnDach_MouseLeave);
            // 
            // pnlAccount
            // 
            this.pnlAccount.BackgroundImage = Resources2.uye_buton_normal;
            this.pnlAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAccount.Location = new System.Drawing.Point(0, 10);
            this.pnlAccount.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAccount.Name = StringPool.GetString117();
            this.pnlAccount.Size = new System.Drawing.Size(40, 35);
            this.pnlAccount.TabIndex = 0;
            this.pnlAccount.Click += new System.EventHandler(this.pnlAccount_Click);
            this.pnlAccount.MouseEnter += new System.EventHandler(this.pnlAccount_MouseEnter);
            this.pnlAccount.MouseLeave += new System.EventHandler(this.pnlAccount_MouseLeave);
            // 
            // btnGiris
            // 
            this.btnGiris.AccessibleDescription = StringPool.GetString118();
            this.btnGiris.AccessibleName = StringPool.GetString118();
            this.btnGiris.BackgroundImage = Resources2.giris_normal;
            this.btnGiris.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGiris.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiris.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnGiris.FlatAppearance.BorderSize = 0;
            this.btnGiris.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnGiris.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnGiris.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiris.Font = new System.Drawing.Font(StringPool.GetString91(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (162)));
            this.btnGiris.ForeColor = System.Drawing.Color.FromArgb(11, 212, 166);
            this.btnGiris.Location = new System.Drawing.Point(780, 0);
            this.btnGiris.Margin = new System.Windows.Forms.Padding(0);
            this.btnGiris.Name = StringPool.GetString119();
            this.btnGiris.Size = new System.Drawing.Size(150, 55);
            this.btnGiris.TabIndex = 11;
            this.btnGiris.UseVisualStyleBackColor = false;
            this.btnGiris.Visible = false;
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            this.btnGiris.MouseEnter += new System.EventHandler(this.btnGiris_MouseEnter);
            this.btnGiris.MouseLeave += new System.EventHandler(this.btnGiris_MouseLeave);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = Resources2.sep_dikey;
            this.pictureBox7.Location = new System.Drawing.Point(761, 6);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = StringPool.GetString120();
            this.pictureBox7.Size = new System.Drawing.Size(4, 43);
            this.pictureBox7.TabIndex = 9;
            this.pictureBox7.TabStop = false;
            // 
            // btnCeviri
            // 
            this.btnCeviri.AccessibleDescription = StringPool.GetString121();
            this.btnCeviri.AccessibleName = StringPool.GetString121();
            this.btnCeviri.BackColor = System.Drawing.Color.Transparent;
            this.btnCeviri.BackgroundImage = Resources2.çevirilerimiz_normal;
            this.btnCeviri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCeviri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCeviri.FlatAppearance.BorderSize = 0;
            this.btnCeviri.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.btnCeviri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnCeviri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCeviri.Font = new System.Drawing.Font(StringPool.GetString91(), 15.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnCeviri.ForeColor = System.Drawing.Color.FromArgb(11, 212, 166);
            this.btnCeviri.Location = new System.Drawing.Point(150, 0);
            this.btnCeviri.Margin = new System.Windows.Forms.Padding(0);
            this.btnCeviri.Name = StringPool.GetString122();
            this.btnCeviri.Size = new System.Drawing.Size(150, 55);
            this.btnCeviri.TabIndex = 9;
            this.btnCeviri.UseVisualStyleBackColor = true;
            this.btnCeviri.Click += new System.EventHandler(this.btnCeviri_Click);
            this.btnCeviri.MouseEnter += new System.EventHandler(this.btnCeviri_MouseEnter);
            this.btnCeviri.MouseLeave += new System.EventHandler(this.btnCeviri_MouseLeave);
            // 
            // btnAnasayfa
            // 
            this.btnAnasayfa.AccessibleDescription = StringPool.GetString123();
            this.btnAnasayfa.AccessibleName = StringPool.GetString123();
            this.btnAnasayfa.BackColor = System.Drawing.Color.Transparent;
            this.btnAnasayfa.BackgroundImage = Resources2.anasayfa;
            this.btnAnasayfa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnasayfa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnasayfa.FlatAppearance.BorderSize = 0;
            this.btnAnasayfa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.btnAnasayfa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnAnasayfa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnasayfa.Font = new System.Drawing.Font(StringPool.GetString91(), 15.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnAnasayfa.ForeColor = System.Drawing.Color.FromArgb(11, 212, 166);
            this.btnAnasayfa.Location = new System.Drawing.Point(0, 0);
            this.btnAnasayfa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAnasayfa.Name = StringPool.GetString124();
            this.btnAnasayfa.Size = new System.Drawing.Size(150, 55);
            this.btnAnasayfa.TabIndex = 8;
            this.btnAnasayfa.UseVisualStyleBackColor = true;
            this.btnAnasayfa.Click += new System.EventHandler(this.btnAnasayfa_Click);
            this.btnAnasayfa.MouseEnter += new System.EventHandler(this.btnAnasayfa_MouseEnter);
            this.btnAnasayfa.MouseLeave += new System.EventHandler(this.btnAnasayfa_MouseLeave);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel.Controls.Add(this.DropDown);
            this.MainPanel.Controls.Add(this.UserMenu);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainPanel.Location = new System.Drawing.Point(0, 100);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainPanel.Name = StringPool.GetString125();
            this.MainPanel.Size = new System.Drawing.Size(1240, 668);
            this.MainPanel.TabIndex = 18;
            // 
            // DropDown
            // 
            this.DropDown.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.DropDown.BackgroundImage = ((System.Drawing.Image) (resources.GetObject(StringPool.GetString126())));
            this.DropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DropDown.GradientBottomLeft = System.Drawing.Color.FromArgb(40, 40, 40);
            this.DropDown.GradientBottomRight = System.Drawing.Color.FromArgb(40, 40, 40);
            this.DropDown.GradientTopLeft = System.Drawing.Color.FromArgb(40, 40, 40);
            this.DropDown.GradientTopRight = System.Drawing.Color.FromArgb(40, 40, 40);
            this.DropDown.Location = new System.Drawing.Point(794, 3);
            this.DropDown.Name = StringPool.GetString127();
            this.DropDown.Quality = 10;
            this.DropDown.Size = new System.Drawing.Size(225, 165);
            this.DropDown.TabIndex = 1;
            this.DropDown.Visible = false;
            this.DropDown.MouseLeave += new System.EventHandler(this.ItemChoicedPanel_MouseLeave);
            // 
            // UserMenu
            // 
            this.UserMenu.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.UserMenu.Controls.Add(this.label8);
            this.UserMenu.Controls.Add(this.label7);
            this.UserMenu.Controls.Add(this.label9);
            this.UserMenu.Controls.Add(this.label10);
            this.UserMenu.Controls.Add(this.label11);
            this.UserMenu.Controls.Add(this.label1);
            this.UserMenu.Location = new System.Drawing.Point(1085, 0);
            this.UserMenu.Margin = new System.Windows.Forms.Padding(0);
            this.UserMenu.Name = StringPool.GetString128();
            this.UserMenu.Size = new System.Drawing.Size(145, 200);
            this.UserMenu.TabIndex = 0;
            this.UserMenu.Visible = false;
            // 
            // label8
            // 
            this.label8.AccessibleDescription = StringPool.GetString68();
            this.label8.AccessibleName = StringPool.GetString68();
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(135, 190);
            this.label8.Name = StringPool.GetString129();
            this.label8.Size = new System.Drawing.Size(10, 10);
            this.label8.TabIndex = 15;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AccessibleDescription = StringPool.GetString130();
            this.label7.AccessibleName = StringPool.GetString130();
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 120);
            this.label7.Name = StringPool.GetString131();
            this.label7.Size = new System.Drawing.Size(145, 40);
            this.label7.TabIndex = 16;
            this.label7.Text = StringPool.GetString130();
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Click += new System.EventHandler(this.lbl_FreeMode_Click);
            this.label7.MouseEnter += new System.EventHandler(this.menuLabel_MouseEnter);
            this.label7.MouseLeave += new System.EventHandler(this.menuLabel_MouseLeave);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = StringPool.GetString132();
            this.label9.AccessibleName = StringPool.GetString132();
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 80);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = StringPool.GetString133();
            this.label9.Size = new System.Drawing.Size(145, 40);
            this.label9.TabIndex = 15;
            this.label9.Text = StringPool.GetString134();
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Click += new System.EventHandler(this.lbl_Tutorial_Click);
            this.label9.MouseEnter += new System.EventHandler(this.menuLabel_MouseEnter);
            this.label9.MouseLeave += new System.EventHandler(this.menuLabel_MouseLeave);
            // 
            // label10
            // 
            this.label10.AccessibleDescription = StringPool.GetString135();
            this.label10.AccessibleName = StringPool.GetString135();
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 160);
            this.label10.Name = StringPool.GetString136();
            this.label10.Size = new System.Drawing.Size(145, 40);
            this.label10.TabIndex = 17;
            this.label10.Text = StringPool.GetString135();
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Click += new System.EventHandler(this.lbl_Logout_Click);
            this.label10.MouseEnter += new System.EventHandler(this.menuLabel_MouseEnter);
            this.label10.MouseLeave += new System.EventHandler(this.menuLabel_MouseLeave);
            // 
            // label11
            // 
            this.label11.AccessibleDescription = StringPool.GetString137();
            this.label11.AccessibleName = StringPool.GetString137();
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(0, 40);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = StringPool.GetString138();
            this.label11.Size = new System.Drawing.Size(145, 40);
            this.label11.TabIndex = 14;
            this.label11.Text = StringPool.GetString137();
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Click += new System.EventHandler(this.lbl_Library_Click);
            this.label11.MouseEnter += new System.EventHandler(this.menuLabel_MouseEnter);
            this.label11.MouseLeave += new System.EventHandler(this.menuLabel_MouseLeave);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = StringPool.GetString139();
            this.label1.AccessibleName = StringPool.GetString139();
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = StringPool.GetString140();
            this.label1.Size = new System.Drawing.Size(145, 40);
            this.label1.TabIndex = 13;
            this.label1.Text = StringPool.GetString139();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.lbl_ChangePassword_Click);
            this.label1.MouseEnter += new System.EventHandler(this.menuLabel_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.menuLabel_MouseLeave);
            // 
            // TitleBar
            // 
            this.TitleBar.BackColor = System.Drawing.Color.Transparent;
            this.TitleBar.Controls.Add(this.btnSss);
            this.TitleBar.Controls.Add(this.btnGeribildirim);
            this.TitleBar.Controls.Add(this.btnIletisim);
            this.TitleBar.Controls.Add(this.btnHakkimizda);
            this.TitleBar.Controls.Add(this.btnSosyal);
            this.TitleBar.Controls.Add(this.btnküçültt);
            this.TitleBar.Controls.Add(this.btnKapat);
            this.TitleBar.Location = new System.Drawing.Point(0, 0);
            this.TitleBar.Margin = new System.Windows.Forms.Padding(0);
            this.TitleBar.Name = StringPool.GetString141();
            this.TitleBar.Size = new System.Drawing.Size(1240, 45);
            this.TitleBar.TabIndex = 3;
            this.TitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseDown);
            this.TitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            this.TitleBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseUp);
            // 
            // btnSss
            // 
            this.btnSss.AccessibleDescription = StringPool.GetString142();
            this.btnSss.AccessibleName = StringPool.GetString142();
            this.btnSss.BackgroundImage = Resources2.sss;
            this.btnSss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSss.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSss.FlatAppearance.BorderSize = 0;
            this.btnSss.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnSss.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnSss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSss.Font = new System.Drawing.Font(StringPool.GetString91(), 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnSss.ForeColor = System.Drawing.Color.White;
            this.btnSss.Location = new System.Drawing.Point(380, 0);
            this.btnSss.Margin = new System.Windows.Forms.Padding(0);
            this.btnSss.Name = StringPool.GetString143();
            this.btnSss.Size = new System.Drawing.Size(80, 45);
            this.btnSss.TabIndex = 4;
            this.btnSss.UseVisualStyleBackColor = true;
            this.btnSss.Click += new System.EventHandler(this.btnSss_Click);
            this.btnSss.MouseEnter += new System.EventHandler(this.btnSss_MouseEnter);
            this.btnSss.MouseLeave += new System.EventHandler(this.btnSss_MouseLeave);
            // 
            // btnGeribildirim
            // 
            this.btnGeribildirim.AccessibleDescription = StringPool.GetString144();
            this.btnGeribildirim.AccessibleName = StringPool.GetString144();
            this.btnGeribildirim.BackgroundImage = Resources2.geribilidirim;
            this.btnGeribildirim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGeribildirim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGeribildirim.FlatAppearance.BorderSize = 0;
            this.btnGeribildirim.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnGeribildirim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnGeribildirim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeribildirim.Font = new System.Drawing.Font(StringPool.GetString91(), 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnGeribildirim.ForeColor = System.Drawing.Color.White;
            this.btnGeribildirim.Location = new System.Drawing.Point(670, 0);
            this.btnGeribildirim.Margin = new System.Windows.Forms.Padding(0);
            this.btnGeribildirim.Name = StringPool.GetString145();
            this.btnGeribildirim.Size = new System.Drawing.Size(120, 45);
            this.btnGeribildirim.TabIndex = 7;
            this.btnGeribildirim.UseVisualStyleBackColor = true;
            this.btnGeribildirim.Click += new System.EventHandler(this.btnGeribildirim_Click);
            this.btnGeribildirim.MouseEnter += new System.EventHandler(this.btnGeribildirim_MouseEnter);
            this.btnGeribildirim.MouseLeave += new System.EventHandler(this.btnGeribildirim_MouseLeave);
            // 
            // btnIletisim
            // 
            this.btnIletisim.AccessibleDescription = StringPool.GetString146();
            this.btnIletisim.AccessibleName = StringPool.GetString146();
            this.btnIletisim.BackgroundImage = Resources2.iletişim;
            this.btnIletisim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIletisim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIletisim.FlatAppearance.BorderSize = 0;
            this.btnIletisim.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnIletisim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnIletisim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIletisim.Font = new System.Drawing.Font(StringPool.GetString91(), 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnIletisim.ForeColor = System.Drawing.Color.White;
            this.btnIletisim.Location = new System.Drawing.Point(590, 0);
            this.btnIletisim.Margin = new System.Windows.Forms.Padding(0);
            this.btnIletisim.Name = StringPool.GetString147();
            this.btnIletisim.Size = new System.Drawing.Size(80, 45);
            this.btnIletisim.TabIndex = 6;
            this.btnIletisim.UseVisualStyleBackColor = true;
            this.btnIletisim.Click += new System.EventHandler(this.btnIletisim_Click);
            this.btnIletisim.MouseEnter += new System.EventHandler(this.btnIletisim_MouseEnter);
            this.btnIletisim.MouseLeave += new System.EventHandler(this.btnIletisim_MouseLeave);
            // 
            // btnHakkimizda
            // 
            this.btnHakkimizda.AccessibleDescription = StringPool.GetString148();
            this.btnHakkimizda.AccessibleName = StringPool.GetString148();
            this.btnHakkimizda.BackgroundImage = Resources2.hakkımızda;
            this.btnHakkimizda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHakkimizda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHakkimizda.FlatAppearance.BorderSize = 0;
            this.btnHakkimizda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnHakkimizda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnHakkimizda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHakkimizda.Font = new System.Drawing.Font(StringPool.GetString91(), 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnHakkimizda.ForeColor = System.Drawing.Color.White;
            this.btnHakkimizda.Location = new System.Drawing.Point(460, 0);
            this.btnHakkimizda.Margin = new System.Windows.Forms.Padding(0);
            this.btnHakkimizda.Name = StringPool.GetString149();
            this.btnHakkimizda.Size = new System.Drawing.Size(130, 45);
            this.btnHakkimizda.TabIndex = 5;
            this.btnHakkimizda.UseVisualStyleBackColor = true;
            this.btnHakkimizda.Click += new System.EventHandler(this.btnHakkimizda_Click);
            this.btnHakkimizda.MouseEnter += new System.EventHandler(this.btnHakkimizda_MouseEnter);
            this.btnHakkimizda.MouseLeave += new System.EventHandler(this.btnHakkimizda_MouseLeave);
            // 
            // btnSosyal
            // 
            this.btnSosyal.AccessibleDescription = StringPool.GetString150();
            this.btnSosyal.AccessibleName = StringPool.GetString150();
            this.btnSosyal.BackgroundImage = Resources2.sosyal;
            this.btnSosyal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSosyal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSosyal.FlatAppearance.BorderSize = 0;
            this.btnSosyal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnSosyal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btnSosyal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSosyal.Font = new System.Drawing.Font(StringPool.GetString91(), 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.btnSosyal.ForeColor = System.Drawing.Color.White;
            this.btnSosyal.Location = new System.Drawing.Point(300, 0);
            this.btnSosyal.Margin = new System.Windows.Forms.Padding(0);
            this.btnSosyal.Name = StringPool.GetString151();
            this.btnSosyal.Size = new System.Drawing.Size(80, 45);
            this.btnSosyal.TabIndex = 3;
            this.btnSosyal.UseVisualStyleBackColor = true;
            this.btnSosyal.Click += new System.EventHandler(this.btnSosyal_Click);
            this.btnSosyal.MouseEnter += new System.EventHandler(this.btnSosyal_MouseEnter);
            this.btnSosyal.MouseLeave += new System.EventHandler(this.btnSosyal_MouseLeave);
            // 
            // btnküçültt
            // 
            this.btnküçültt.AccessibleDescription = StringPool.GetString152();
            this.btnküçültt.AccessibleName = StringPool.GetString152();
            this.btnküçültt.BackgroundImage = Resources2.simged_buton_normal;
            this.btnküçültt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnküçültt.FlatAppearance.BorderSize = 0;
            this.btnküçültt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnküçültt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnküçültt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnküçültt.Location = new System.Drawing.Point(1160, 10);
            this.btnküçültt.Margin = new System.Windows.Forms.Padding(0);
            this.btnküçültt.Name = StringPool.GetString153();
            this.btnküçültt.Size = new System.Drawing.Size(35, 25);
            this.btnküçültt.TabIndex = 1;
            this.btnküçültt.UseVisualStyleBackColor = true;
            this.btnküçültt.Click += new System.EventHandler(this.btnküçültt_Click);
            this.btnküçültt.MouseEnter += new System.EventHandler(this.btnküçültt_MouseEnter);
            this.btnküçültt.MouseLeave += new System.EventHandler(this.btnküçültt_MouseLeave);
            // 
            // btnKapat
            // 
            this.btnKapat.AccessibleDescription = StringPool.GetString154();
            this.btnKapat.AccessibleName = StringPool.GetString154();
            this.btnKapat.BackgroundImage = Resources2.kapat_buton_normal;
            this.btnKapat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnKapat.FlatAppearance.BorderSize = 0;
            this.btnKapat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnKapat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Location = new System.Drawing.Point(1195, 9);
            this.btnKapat.Margin = new System.Windows.Forms.Padding(0);
            this.btnKapat.Name = StringPool.GetString155();
            this.btnKapat.Size = new System.Drawing.Size(35, 25);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.btnKapat.MouseEnter += new System.EventHandler(this.btnKapat_MouseEnter);
            this.btnKapat.MouseLeave += new System.EventHandler(this.btnKapat_MouseLeave);
            // 
            // bunifuElipse1
            // 
            this.bunifuElipse1.ElipseRadius = 5;
            this.bunifuElipse1.TargetControl = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources2.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1240, 768);
            this.Controls.Add(this.NavigateBar);
            this.Controls.Add(this.Header);
            this.Controls.Add(this.TitleBar);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringPool.GetString99())));
            this.MaximumSize = new System.Drawing.Size(1240, 768);
            this.MinimumSize = new System.Drawing.Size(1240, 768);
            this.Name = StringPool.GetString156();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringPool.GetString157();
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.NavigateBar.ResumeLayout(false);
            this.pUyelik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox7)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.UserMenu.ResumeLayout(false);
            this.TitleBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel Header;
        private Panel NavigateBar;
        private Panel MainPanel;
        private Panel TitleBar;
        private Button btnküçültt;
        private Button btnKapat;
        private Button btnSss;
        private Button btnGeribildirim;
        private Button btnIletisim;
        private Button btnHakkimizda;
        private Button btnSosyal;
        private Button btnAnasayfa;
        private Button btnCeviri;
        private PictureBox pictureBox7;
        private Button btnGiris;
        private Panel UserMenu;
        private Label label1;
        private Label label10;
        private Label label11;
        private Panel pUyelik;
        private Label lbl_User;
        private Panel pnlAccount;
        private BunifuElipse bunifuElipse1;
        private Button btnUyelik;
        private Label label9;
        private Panel btnDach;
        private Label label7;
        private Label label8;
        private Panel settings_buton;
        private BunifuMetroTextbox txt_MyGames;
        private BunifuGradientPanel DropDown;
    }
}
