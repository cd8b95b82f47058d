using System;
using ZalleDor;

// Loads the watch list from MainWorker's default folder and looks up each call given.
public static class Program
{
    public static void Main(string[] args)
    {
        WatchList.OpenWatchListFile();
        foreach (string call in args)
            Console.WriteLine(call + ": " + (WatchList.SearchWatchListBool(call) ? WatchList.SearchWatchList(call) : "not watched"));
    }
}
