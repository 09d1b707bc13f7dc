namespace App
{
    /// <summary>
    /// Fixed names and texts. The button captions and the game's file are the pooled values the
    /// game cards and the library use, so they compare equal to them.
    /// </summary>
    internal static class Resources
    {
        internal const string Setup = nameof(StringPool.GetString84);
        internal const string ReDownload = nameof(StringPool.GetString85);
        internal const string Play = nameof(StringPool.GetString86);
        internal const string Update = nameof(StringPool.GetString87);
        internal const string ExeFile = nameof(StringPool.GetString88);

        internal const string AnonymousClientFolderName = "AnonymousClient";
        internal const string FileExtensionForAll = "*.*";
        internal const string MegaByteLetter = " MB";
        internal const string EmptyMB = "0 MB";
        internal const string CannotClearCache = "Önbellek açıkken temizlenemez, önce önbelleği kapatın.";
    }
}
