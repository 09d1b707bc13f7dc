namespace Anonymous.FormsCrossCutting
{
    /// <summary>
    /// The server's controllers the launcher names in its routes.
    /// </summary>
    public static class Controllers
    {
        /// <summary>
        /// Its name is the first segment of the user routes.
        /// </summary>
        public static class UserController
        {
        }
    }
}
