/*
 * Prints each command-line callsign with its watch-list description, or a fallback text, and the
 * LoTWUsers.CheckIfInList result.
 */
using System;

namespace ZalleDor
{
    public static class Example
    { public static void Main(string[] args)
        { WatchList.OpenWatchListFile();
            foreach (string call in args)
            { string description = WatchList.SearchWatchListBool(call) ? WatchList.SearchWatchList(call) : "not on the watch list";
                Console.WriteLine(call + ": " + description + ", LoTW user: " + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
