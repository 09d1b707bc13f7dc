namespace Core.Enums
{
    public static class Enums
    {
        /// <summary>
        /// A user's game as the library sees it; the values match UserGame.State.
        /// </summary>
        public enum GameState
        {
            NotDownloaded,
            OnDownloading,
            OnInstalled,
            NeedAnUpdate
        }
    }
}
