using System.Drawing;

namespace App
{
    /// <summary>
    /// Alert colours; AlertManager compares with them to tell results from loading notices.
    /// </summary>
    internal static class ThemeColors
    {
        internal static readonly Color Danger = Color.FromArgb(236, 50, 96);
        internal static readonly Color Warning = Color.FromArgb(255, 193, 7);
        internal static readonly Color Info = Color.FromArgb(33, 159, 210);
        internal static readonly Color Success = Color.FromArgb(11, 212, 166);
    }
}
