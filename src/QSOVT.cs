using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace QSOVT
{
    public static class MainWorker
    {
        // The program's settings folder; WatchList finds the logger's folder beside it.
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "VT-QSO-Party");
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path) { return Directory.Exists(path); }
        public static bool FileExists(string path) { return File.Exists(path); }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            return File.ReadAllLines(path, Encoding.ASCII).Where(l => !skipBlankLines || l.Trim() != "").ToList();
        }
    }

    public static class StringFunctions
    {
        // Splits on commas; inside double quotes a comma does not split, and the quotes are dropped.
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> flds = new List<string> { "" };
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) flds.Add("");
                else flds[flds.Count - 1] += c;
            }
            return flds;
        }
    }
}
