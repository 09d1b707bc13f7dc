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
            Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        public static void WriteMessage(string file="error.txt")
        {
            try
            {
                Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                File.WriteAllText(System.IO.Path.Combine(Path, file), Message);
            }
            catch
            {

           
            }

          
        }
    }
}
