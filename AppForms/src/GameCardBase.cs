/*
 * Groups the Windows Forms controls that make up one game card, each exposed as a settable
 * property over a private field, plus a flag that marks the card as a gamepass. The class creates,
 * lays out and wires up nothing itself; BuyGameCard derives from it to add hover controls.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public class GameCardBase
    {
        public Panel DropShadowPanel { get => dropShadowPanel; set => dropShadowPanel = value; }
        public Panel ContainerPanel { get => containerPanel; set => containerPanel = value; }
        public Panel GamepassPanel { get => gamepassPanel; set => gamepassPanel = value; }
        public PictureBox GamePhoto { get => gamePhoto; set => gamePhoto = value; }
        public Label GameNameLabel { get => gameNameLabel; set => gameNameLabel = value; }
        public GameButton DetailsButton { get => detailsButton; set => detailsButton = value; }
        /// <summary>
        /// Only stored here; nothing in this class reads the flag to show or hide the gamepass
        /// panel.
        /// </summary>
        public bool IsGamepass { get => isGamepass; set => isGamepass = value; }

        private Panel dropShadowPanel;
        private Panel containerPanel;
        private Panel gamepassPanel;
        private PictureBox gamePhoto;
        private Label gameNameLabel;
        private GameButton detailsButton;
        private bool isGamepass;
    }
}
