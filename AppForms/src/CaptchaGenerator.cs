using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace App.Forms
{
    /// <summary>
    /// Draws picture codes for the sign-in and register forms; only the code of the last picture
    /// is accepted.
    /// </summary>
    public static class CaptchaGenerator
    {
        /// <summary>
        /// I, O, Q, W, X, 0 and 1 are not in this set, so they never appear in a code.
        /// </summary>
        private const string Letters = "ABCDEFGHJKLMNPRSTUVYZ23456789";
        private static readonly Random Random = new Random();

        internal static string Code { get; private set; }

        public static Image CreateImage(int width, int height)
        {
            var code = new char[5];
            for (var i = 0; i < code.Length; i++)
                code[i] = Letters[Random.Next(Letters.Length)];
            // The code is replaced before drawing, so drawing a new image makes the previous
            // image's code stop matching.
            Code = new string(code);

            // Sizes below 1 are raised to 1 because a Bitmap needs positive dimensions.
            var image = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            using (var graphics = Graphics.FromImage(image))
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(height / 2f, 6f), FontStyle.Bold, GraphicsUnit.Pixel))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.Clear(Color.FromArgb(36, 36, 36));
                using (var pen = new Pen(Color.FromArgb(11, 212, 166)))
                    for (var i = 0; i < 6; i++)
                        graphics.DrawLine(pen, Random.Next(width), Random.Next(height), Random.Next(width), Random.Next(height));
                // Characters are spaced width/5.5 apart with a 4-pixel margin. At width 110 they
                // start at x = 4, 24, 44, 64 and 84. Each character's top edge is a random offset
                // in [0, height - font height), and the range is at least 1.
                for (var i = 0; i < Code.Length; i++)
                    graphics.DrawString(Code[i].ToString(), font, Brushes.White, i * width / (Code.Length + 0.5f) + 4, Random.Next(Math.Max(1, height - font.Height)));
            }
            return image;
        }

        public static bool IsMatch(string text)
        {
            // Surrounding spaces and letter case are ignored. Until an image has been drawn, no
            // text matches, and null input never matches.
            return Code != null && string.Equals(text?.Trim(), Code, StringComparison.OrdinalIgnoreCase);
        }
    }
}
