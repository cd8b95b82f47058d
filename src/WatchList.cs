/*
 * Reads a comma-delimited file of calls and descriptions from a settings folder into one shared
 * static list, then answers lookups against that list by exact call match. OpenWatchListFile must
 * run first, since both searches only read WatchListRecords.WatchlistRecords.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QSOVT;


namespace ZalleDor
{

    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }

    }


    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string path = MainWorker.userPathSettings;
           
            // Swaps the folder name in the settings path; if the path lacks that text, it is used
            // unchanged.
            path = path.Replace("VT-QSO-Party", "ACLog");

            // A missing folder returns early without clearing, so any earlier list stays in place.
            if (!ApplicationPath.DirectoryExists(path))
                return;

            path = path + @"\WatchList.txt";

            try
            {
                // Clearing first makes a reload replace entries rather than append them; if the
                // file is then absent, the list stays empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(path))
                {
                    foreach (string Line in FileFunctions.ReadAsciiFile(path, true))
                    {
                        VariablesWatchListRecords r = new VariablesWatchListRecords();
                        List<string> flds = StringFunctions.ParseCommaDelimitedData(Line);

                        // A line with fewer than two fields throws here and lands in the catch,
                        // keeping the records added so far.
                        r.Call = flds[0];
                        r.Description = flds[1];

                        WatchListRecords.WatchlistRecords.Add(r);

                    }
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Matching is exact and case-sensitive; with duplicate calls, the first loaded entry's
            // description is returned, and an unknown call gives an empty string.
            VariablesWatchListRecords f = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (f != null) return f.Description;
            return "";
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords f = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
              
                if (f != null) 
                    return true;
                else return false;
            }
            catch{ 
                return false;
            }

        }
    }


    public class WatchListRecords
	{
		public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords> { };
	}
	public class VariablesWatchListRecords
	{
		public string Call;
		public string Description;
	}
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords> { };
    }
}
