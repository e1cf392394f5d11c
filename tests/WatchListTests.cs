/*
 * One xUnit test writes a watch-list file into a fresh temporary folder and points the settings
 * path beside it. It then checks lookups after a first load, after the folder is removed, and
 * after the file is removed.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    { [Fact]
        public void OpensAndSearchesTheListAndKeepsItWhenTheFolderIsGone()
        { string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string folder = Path.Combine(dir, "ACLog");
            Directory.CreateDirectory(folder);
            string file = folder + "\\WatchList.txt";
            // The quoted description holds a comma and the second line is whitespace only, so the
            // assertions below also cover quote handling and blank lines.
            File.WriteAllLines(file, new[] { "W1AW, \"ARRL HQ, Newington\"", "  " });
            // The settings folder itself is never created; only its sibling ACLog holds the file.
            MainWorker.userPathSettings = Path.Combine(dir, "ARRL-Int-DX-DX");
            WatchList.OpenWatchListFile();
            Assert.Equal("ARRL HQ, Newington", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));

            File.WriteAllLines(file, new[] { "N0CALL,Other" });
            Directory.Delete(folder);
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));

            Directory.CreateDirectory(folder);
            File.Delete(file);
            WatchList.OpenWatchListFile();
            // With the folder present but the file gone, reopening is expected to leave no
            // records.
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
