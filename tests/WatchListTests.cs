/*
 * Tests exercise WatchList through real files. Each constructor run points
 * MainWorker.userPathSettings at a fresh temp root, writes WatchList.txt into an ACLog folder
 * beside it, then loads it. The tests check loading, lookup and reload behaviour.
 */
using System.IO;
using QSOVT;
using Xunit;
using ZalleDor;

namespace WatchListTests
{
    // One class: the tests share WatchList's static list, so they run one at a time.
    public class WatchListTests
    {
        readonly string aclog;

        public WatchListTests()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // This is set before Load, so OpenWatchListFile reads from this temp root.
            MainWorker.userPathSettings = Path.Combine(root, "VT-QSO-Party");
            aclog = Directory.CreateDirectory(Path.Combine(root, "ACLog")).FullName;
            // Of the four lines, one is blank, which leaves the three records asserted below. The
            // quotes keep K1ABC's comma in its description.
            Load("W1AW,ARRL station\n\nK1ABC,\"Club, Vermont\"\nN2XYZ,Contester\n");
        }

        void Load(string text)
        {
            File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), text);
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void OpenWatchListFileLoadsEachLine()
        {
            Assert.Equal(3, WatchListRecords.WatchlistRecords.Count);
            // Index 1 is K1ABC, so records keep file order once the blank line is dropped.
            Assert.Equal("Club, Vermont", WatchListRecords.WatchlistRecords[1].Description);
        }

        [Fact]
        public void SearchWatchListGivesDescriptionOrEmpty()
        {
            Assert.Equal("Contester", WatchList.SearchWatchList("N2XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
        }

        [Fact]
        public void SearchWatchListBoolTellsIfWatched()
        {
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void ReloadReplacesMissingFolderKeepsMissingFileEmpties()
        {
            Load("G4ABC,Reloaded\n");
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
            // With the folder gone, the reload keeps G4ABC. Recreating the folder without the file
            // then empties the list.
            Directory.Delete(aclog, true);
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("G4ABC"));
            Directory.CreateDirectory(aclog);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
