// Stand-in for the programs a translation archive carries: the translation's installer, which
// the library runs after extracting the archive into the game's folder, and its remover, which
// the library runs (under the pooled file name GetString88) to take the translation out again.
// Both are this one program; the remover deletes every file the archive listed, itself included.
using System;
using System.IO;
using System.Reflection;

namespace Translation
{
    public static class Program
    {
        public const string FileList = "translation-files.txt";
        public const string RemoverName = "GetString88";

        private static int Main()
        {
            var self = Assembly.GetExecutingAssembly().Location;
            var folder = Path.GetDirectoryName(self);
            if (Path.GetFileName(self) != RemoverName)
            {
                Console.WriteLine("Translation installed in " + folder);
                return 0;
            }
            var listPath = Path.Combine(folder, FileList);
            foreach (var file in File.ReadAllLines(listPath))
                File.Delete(Path.Combine(folder, file));
            File.Delete(listPath);
            Console.WriteLine("Translation removed from " + folder);
            return 0;
        }
    }
}
