/*
 * Builds the controls for one game tile in a fixed grid: a framed outer panel placed by column and
 * row, an inner dark panel, a photo box docked at the top, the game's name docked at the bottom,
 * five hidden action buttons and a transparent panel over the photo. The constructor only creates
 * and configures these controls. It does not parent them or set the photo image, and every button
 * starts invisible, so the caller decides which ones to show. Each button's accessible name is
 * built from the name label's text, so the label must be created before any button.
 */
using Bunifu.Framework.UI;
using System.Drawing;
using System.Windows.Forms;
using App;
using App.Forms;

namespace Launcher.GameCards
{
    /// <summary>
    /// Holds one game entry and the tile's controls; the frame, inner panel, label, photo and
    /// details button are stored in properties inherited from the base class.
    /// </summary>
    public class GameCard : GameCardBase
    {
        /// <summary>
        /// Card layout is fixed-size; the constructor builds controls but does not parent them, so
        /// the caller must add them to a container.
        /// </summary>
        public GameEntry Game { get => game; set => game = value; }
        public GameButtonPanel HoverPanel { get => hoverPanel; set => hoverPanel = value; }
        /// <summary>
        /// The setters let a button be swapped after construction, but a replacement does not get
        /// the rounded corners that the constructor applies to the original.
        /// </summary>
        public GameButton DownloadAndSetupButton { get => downloadAndSetupButton; set => downloadAndSetupButton = value; }
        public GameButton ReDownloadButton { get => reDownloadButton; set => reDownloadButton = value; }
        public GameButton StartButton { get => startButton; set => startButton = value; }
        public GameButton UpdateButton { get => updateButton; set => updateButton = value; }

        /// <summary>
        /// One ellipse component per card, used only in the constructor to round the five buttons.
        /// </summary>
        private BunifuElipse buttonElipse = new BunifuElipse();
        /// <summary>
        /// Places the frame by grid cell with a step of 185 px across and 295 px down, so column 2,
        /// row 1 gives (370, 295). Frames are 190 px wide, so horizontal neighbours overlap by 5
        /// px, while the 275 px height leaves a 20 px gap between rows.
        /// </summary>
        public GameCard(GameEntry game, int column, int row)
        {
            // properties
            this.Game = game;

            // panel
            this.DropShadowPanel = new Panel
            {
                BackColor = Color.Transparent,
                BackgroundImage = Resources2.kutuphaneframe,
                BackgroundImageLayout = ImageLayout.Stretch,
                Location = new Point(column * 185, row * 295),
                Size = new Size(190, 275),
            };

            // Inset 10 px inside the 190x275 frame, leaving a 10 px border on every side for the
            // background image.
            this.ContainerPanel = new Panel
            {
                Location = new Point(10, 10),
                BackColor = Color.FromArgb(36, 36, 36),
                Margin = new Padding(0),
                Size = new Size(170, 255),
            };

            // Docked to the bottom, so its 30 px height plus the photo's 225 px docked at the top
            // fill the 255 px container exactly, and docking overrides the Location given here.
            // The label text is then reused as the prefix of every button's accessible name.
            this.GameNameLabel = new Label
            {
                Dock = DockStyle.Bottom,
                Font = new Font(StringPool.GetString68(), 8.75f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(0, 245),
                Size = new Size(170, 30),
                Text = game.GameListClientDto.Name,
                TextAlign = ContentAlignment.MiddleCenter,
                AccessibleName = game.GameListClientDto.Name,
                AccessibleDescription = game.GameListClientDto.Name
            };

            // No image is assigned here; zoom mode keeps the aspect ratio of any image set later
            // within 170 x 225.
            this.GamePhoto = new PictureBox
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Top,
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Size = new Size(170, 225)
            };

            // Download and Update share the same spot and size, and Start shares the spot, so
            // callers must show at most one of them.
            this.DownloadAndSetupButton = new GameButton()
            {
                GameName = game.GameListClientDto.Name,
                BackColor = Color.FromArgb(9, 217, 170),
                FlatAppearance = { BorderSize = 0 },
                FlatStyle = FlatStyle.Flat,
                Font = new Font(StringPool.GetString91(), 9f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(40, 75),
                Size = new Size(90, 40),
                Text = StringPool.GetString84(),
                UseVisualStyleBackColor = false,
                Visible = false,
                Cursor = Cursors.Hand,
                AccessibleName = this.GameNameLabel.Text + StringPool.cah(),
                AccessibleDescription = this.GameNameLabel.Text + StringPool.cah()
            };

            // Sits above the main action slot so it can appear together with Start.
            this.ReDownloadButton = new GameButton()
            {
                GameName = game.GameListClientDto.Name,
                BackColor = Color.FromArgb(255, 193, 7),
                FlatAppearance = { BorderSize = 0 },
                FlatStyle = FlatStyle.Flat,
                Font = new Font(StringPool.GetString91(), 8f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(40, 20),
                Size = new Size(90, 35),
                Text = StringPool.GetString85(),
                UseVisualStyleBackColor = false,
                Visible = false,
                Cursor = Cursors.Hand,
                AccessibleName = this.GameNameLabel.Text + StringPool.cai(),
                AccessibleDescription = this.GameNameLabel.Text + StringPool.cai()
            };

            // Start is 35 px tall, against 40 px for Download and Update, so it ends at 110 while
            // they end at 115. ReDownload spans 20 to 55, which leaves room for it and Start to
            // show at once.
            this.StartButton = new GameButton()
            {
                GameName = game.GameListClientDto.Name,
                BackColor = ThemeColors.Danger,
                FlatAppearance = { BorderSize = 0 },
                FlatStyle = FlatStyle.Flat,
                Font = new Font(StringPool.GetString91(), 8f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(40, 75),
                Size = new Size(90, 35),
                Text = StringPool.GetString86(),
                UseVisualStyleBackColor = false,
                Visible = false,
                Cursor = Cursors.Hand,
                AccessibleName = this.GameNameLabel.Text + StringPool.caj(),
                AccessibleDescription = this.GameNameLabel.Text + StringPool.caj()
            };

            // Same colour, size, place and accessible suffix as the download button; only the text
            // string differs, so the two are told apart by which one is visible.
            this.UpdateButton = new GameButton()
            {
                GameName = game.GameListClientDto.Name,
                BackColor = Color.FromArgb(9, 217, 170),
                FlatAppearance = { BorderSize = 0 },
                FlatStyle = FlatStyle.Flat,
                Font = new Font(StringPool.GetString91(), 9f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(40, 75),
                Size = new Size(90, 40),
                Text = StringPool.GetString87(),
                UseVisualStyleBackColor = false,
                Visible = false,
                Cursor = Cursors.Hand,
                AccessibleName = this.GameNameLabel.Text + StringPool.cah(),
                AccessibleDescription = this.GameNameLabel.Text + StringPool.cah()
            };

            // Details sits below the main slot, from y 125 to 155, clear of every button that
            // starts at 75. Each button is 90 px wide at x 40, which centres it in the 170 px
            // container: (170 - 90) / 2 = 40.
            this.DetailsButton = new GameButton()
            {
                GameName = game.GameListClientDto.Name,
                BackColor = Color.FromArgb(36, 36, 36),
                FlatAppearance = { BorderSize = 0 },
                FlatStyle = FlatStyle.Flat,
                Font = new Font(StringPool.GetString91(), 9f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(40, 125),
                Size = new Size(90, 30),
                Text = StringPool.bxw(),
                UseVisualStyleBackColor = false,
                Visible = false,
                Cursor = Cursors.Hand,
                AccessibleName = this.GameNameLabel.Text + StringPool.cak(),
                AccessibleDescription = this.GameNameLabel.Text + StringPool.cal()
            };

            // Covers exactly the photo area, so its buttons overlay the picture rather than the
            // title.
            this.HoverPanel = new GameButtonPanel()
            {
                BackColor = Color.Transparent,
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Size = new Size(170, 225),
                AccessibleName = game.GameListClientDto.Name,
                AccessibleDescription = game.GameListClientDto.Name
            };

            // Each button gets a 5 px rounded corner from one shared ellipse component.
            this.buttonElipse.ApplyElipse(this.DownloadAndSetupButton, 5);
            this.buttonElipse.ApplyElipse(this.DetailsButton, 5);
            this.buttonElipse.ApplyElipse(this.UpdateButton, 5);
            this.buttonElipse.ApplyElipse(this.StartButton, 5);
            this.buttonElipse.ApplyElipse(this.ReDownloadButton, 5);
        }

        /// <summary>
        /// Backing fields for the public properties; the constructor writes them only through those
        /// properties.
        /// </summary>
        private GameEntry game;
        private GameButtonPanel hoverPanel; private GameButton downloadAndSetupButton;
        private GameButton reDownloadButton;
        private GameButton startButton; private GameButton updateButton;
    }
}
