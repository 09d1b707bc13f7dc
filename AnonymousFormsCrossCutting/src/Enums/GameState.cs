namespace Anonymous.FormsCrossCutting.Enums
{
    /// <summary>
    /// A user's game as the server reports it; the values match UserGameStatus.
    /// </summary>
    public enum GameState
    {
        NotDownloaded,
        IsBeingPreparedOnServer,
        Downloaded,
        ContainsUpdate
    }
}
