// Stand-in for update.exe, the outside updater that CheckVersion hands an update to (update.installUpdateRestart).
// Its command line: "url" "file" "app folder\" "process to end" "program to restart" "startup command".
// It downloads url + file (a zip), waits until the process to end has ended, unzips the zip over the app folder
// and starts the program again with the startup command.
using Ionic.Zip;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace Talranex.Updater
{
    static class Program
    {
        static void Main(string[] args)
        {
            string zip = Path.Combine(Path.GetTempPath(), args[1]);
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(args[0] + args[1], zip);
            }
            while (IsRunning(args[3]))
                Thread.Sleep(500);
            using (ZipFile zipFile = ZipFile.Read(zip))
            {
                zipFile.ExtractAll(args[2].Replace('\\', Path.DirectorySeparatorChar), ExtractExistingFileAction.OverwriteSilently);
            }
            File.Delete(zip);
            Process.Start(args[4].Replace('\\', Path.DirectorySeparatorChar), args[5]);
        }

        // Under Mono a program runs as mono-sgen, so its .exe is looked for in /proc/<pid>/cmdline too.
        static bool IsRunning(string processName)
        {
            if (Process.GetProcessesByName(processName).Length > 0)
                return true;
            if (!Directory.Exists("/proc"))
                return false;
            int self = Process.GetCurrentProcess().Id;
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid) || pid == self)
                    continue;
                try
                {
                    if (File.ReadAllText(dir + "/cmdline").Contains(processName + ".exe\0"))
                        return true;
                }
                catch (IOException)
                {
                }
            }
            return false;
        }
    }
}
