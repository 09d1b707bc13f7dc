/*
 * A standard PictureBox with one extra string property, GameName, which is a plain get and set
 * with no validation.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public class GamePictureBox : PictureBox
    {
        private string gameName;
        public string GameName
        {
            get
            {
                return gameName;
            }
            set
            {
                gameName = value;
            }
        }
    }
}
