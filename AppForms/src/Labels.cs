/*
 * Holds uppercase Turkish button captions as constants, which compilers copy into the code that
 * uses them.
 */
namespace App.Forms
{
    public static class Labels
    {
        #region Button

        public const string DownloadAndInstallLabel = "İNDİR VE KUR";
        public const string DownloadLabel = "İNDİR";
        public const string RedownloadLabel = "YENİDEN İNDİR";
        public const string DeactivateOrRemoveLabel = "PASİFLEŞTİR/ KALDIR";
        public const string DetailsLabel = "DETAYLAR";
        /// <summary>
        /// Matches the install label except for one trailing space.
        /// </summary>
        public const string DownloadAndInstallPaddedLabel = "İNDİR VE KUR ";

        #endregion
    }
}
