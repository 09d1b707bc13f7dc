/*
 * A standard Button with one extra string property, GameName, which is stored without any
 * validation.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public class GameButton : Button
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
