/*
 * Loads a watch list of calls and descriptions from a comma-delimited text file into a shared
 * static list, then answers lookups against it. OpenWatchListFile must run first to fill
 * WatchListRecords.WatchlistRecords, which both search methods read by exact, case-sensitive call
 * match. LoTWUsers.CheckIfInList returns false for every call.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    { public static bool CheckIfInList(string call)
        { return false;
        }
    }

    public static class WatchList
    { public static void OpenWatchListFile()
        { string userFileFolder = MainWorker.userPathSettings;
            userFileFolder = userFileFolder.Replace("ARRL-Int-DX-DX", "ACLog");
            if(!ApplicationPath.DirectoryExists(userFileFolder))
            {
                // If the folder is missing, the method returns before the list is cleared, so any
                // records from an earlier load stay in place.
                return;
            }
            userFileFolder += "\\WatchList.txt";
            try
            {
                // Clearing first makes a reload replace the records instead of appending to them;
                // if the file is absent, the list ends up empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(userFileFolder))
                { List<string> data = FileFunctions.ReadAsciiFile(userFileFolder, true);
                    foreach (string line in data)
                    { VariablesWatchListRecords vwr = new VariablesWatchListRecords();
                        var splits = StringFunctions.ParseCommaDelimitedData(line);
                        // Each line needs at least two fields. Any exception ends the loop at the
                        // message box, and records added before it are kept.
                        vwr.Call=splits[0];
                        vwr.Description = splits[1];
                        WatchListRecords.WatchlistRecords.Add(vwr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
           // Find returns the first match, so with duplicate calls the earliest description wins;
           // no match gives an empty string.
           VariablesWatchListRecords vwr = WatchListRecords.WatchlistRecords.Find(c=>c.Call==Callsign);
            if(vwr!=null)
            { return vwr.Description; }
            else
            { return"";  }
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            { if(WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign)!=null)
                { return true; }
                else
                { return false; }
            }
            catch
            { return false; }
        }
    }

     public class WatchListRecords
    { public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    { public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    { public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
