/*
 * Keeps the current and a previous product version as strings.
 */
namespace App.Forms
{
    internal class VersionInfo
    {
        internal const string ProductVersion = "6.5.5.0";
        internal const string PreviousVersion = "5.7.0";
    }
}
