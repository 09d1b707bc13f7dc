/*
 * Plain data holder for a game's name and a photo URL, both strings. Neither is validated or
 * loaded here, and both stay null until they are set.
 */
namespace App.Forms
{
    public class GameSummary
    {
        private string name;
        private string gamePhotoUrl;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string GamePhotoUrl
        {
            get
            {
                return gamePhotoUrl;
            }
            set
            {
                gamePhotoUrl = value;
            }
        }


    }
}
