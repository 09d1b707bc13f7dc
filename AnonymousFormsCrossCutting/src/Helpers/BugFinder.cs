/*
 * Keeps a static Message and Path and writes that message to a file.
 */
using System;
using System.IO;

namespace Anonymous.FormsCrossCutting.Helpers
{
   public static class BugFinder
    {
        public static string Message { get; set; }
        public static string Path { get; set; }
        public static void SetPath(string path)
        {
            Path = path;
        }

        public static void WriteMessage(string file="error.txt")
        {
            try
            {
                // A null Path falls back to the Desktop folder and keeps that value afterwards;
                // any write error is swallowed, so a failed save goes unreported.
                Path = Path ?? Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                File.WriteAllText(System.IO.Path.Combine(Path, file), Message);
            }
            catch
            {

           
            }

          
        }
    }
}
