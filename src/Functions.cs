/*
 * Static helpers for file access and text parsing: a writable settings path under the user's
 * Documents folder, existence checks, line reading and a quote-aware comma splitter. Only the
 * settings path is state.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    { public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ARRL-Int-DX-DX");
    }

    public static class ApplicationPath
    { public static bool DirectoryExists(string path)
        { return Directory.Exists(path);
        }
        public static bool FileExists(string path)
        { return File.Exists(path);
        }
    }

    public static class FileFunctions
    { public static List<string> ReadAsciiFile(string fileName, bool removeBlankLines)
        { List<string> lines = new List<string>(File.ReadAllLines(fileName));
            if (removeBlankLines)
            { lines.RemoveAll(string.IsNullOrWhiteSpace); }
            return lines;
        }
    }

    public static class StringFunctions
    { public static List<string> ParseCommaDelimitedData(string line)
        { List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            // A quote toggles quoted mode and is itself dropped, so commas inside quotes stay in
            // the field: W1AW, "ARRL HQ, Newington" yields W1AW and ARRL HQ, Newington.
            foreach (char c in line)
            { if (c == '"')
                { quoted = !quoted; }
                else if (c == ',' && !quoted)
                { fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                { field.Append(c); }
            }
            // Adds the last field even when it is empty, so an empty line gives one empty field
            // and a trailing comma gives a trailing empty one.
            fields.Add(field.ToString().Trim());
            return fields;
        }
    }
}
