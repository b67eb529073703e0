/*
 * getUpdateInfo downloads a '|'-separated version file and returns the fields of one of its lines,
 * or null when any step fails. installUpdateRestart starts an outside updater with quoted
 * arguments and returns without waiting for it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace Talranex
{
    public class update
    {
        public static List<string> getUpdateInfo(string downloadsURL, string versionFile, string resourceDownloadFolder, int startLine)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.DownloadFile(downloadsURL + versionFile, resourceDownloadFolder + versionFile);
                }
                string[] lines = File.ReadAllLines(resourceDownloadFolder + versionFile);
                // For a line "app|1.1|date|url|file" this gives five fields; a startLine past the
                // end of the file throws and so yields null.
                return new List<string>(lines[startLine].Split('|'));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void installUpdateRestart(string downloadsURL, string filename, string destinationFolder, string processToEnd, string postProcess, string startupCommand, string updater)
        {
            string cmdLn = "\"" + downloadsURL + "\" \"" + filename + "\" " + destinationFolder + "\\\" \"" + processToEnd + "\" \"" + postProcess + "\" \"" + startupCommand + "\"";
            // Backslashes in the updater path become the platform's separator, so a Windows-style
            // path also works elsewhere.
            ProcessStartInfo startInfo = new ProcessStartInfo(updater.Replace('\\', Path.DirectorySeparatorChar), cmdLn);
            startInfo.UseShellExecute = false;
            // Process.Start does not wait; the caller goes on while the updater runs.
            Process.Start(startInfo);
        }
    }
}
