/*
 * Runs CheckVersion against a local HttpListener that serves a version file. The same version, or
 * no version file at all, opens Login; a newer version closes everything and starts the updater,
 * here a shell script that writes its arguments to a file.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Talranex.Tests
{
    public class UpdateTests : IDisposable
    {
        static readonly string updateURL = ConfigurationManager.AppSettings["UpdateURL"];
        HttpListener server;

        // The update server: answers every request with a version file offering the given version.
        void Serve(string version)
        {
            string body = "app|version|release date|url|file\nTalranex|" + version + "|13/12/2026|http://localhost:8792/|Talranex.zip\n";
            server = new HttpListener();
            server.Prefixes.Add(updateURL);
            server.Start();
            // A background thread does not keep the process alive; once Dispose closes the
            // listener, GetContext throws and the catch ends the loop.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = server.GetContext();
                        // Every request gets the same body, whatever path it asks for.
                        byte[] bytes = Encoding.ASCII.GetBytes(body);
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (server != null)
                server.Close();
        }

        /// <summary>
        /// CheckVersion opens Login, and closing Login has to dispose CheckVersion as well.
        /// </summary>
        static void ShowsLoginAndEndsWhenItCloses()
        {
            CheckVersion cv = new CheckVersion();
            cv.Show();
            Login login = Application.OpenForms.OfType<Login>().Single();
            login.Close();
            Assert.True(cv.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<Login>());
        }

        [Fact]
        public void StartedAsUpdatedShowsSuccessThenLogin()
        {
            MethodInfo main = typeof(CheckVersion).Assembly.GetType("Talranex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Calls the private Main with "updated"; Ui.Answer closes the success message, then
            // Login because its type is listed, so Application.Run returns.
            Assert.Equal(new[] { CheckVersion.updateSuccess, "Login" }, Ui.Answer(() => main.Invoke(null, new object[] { new[] { "updated" } }), typeof(Login)));
        }

        [Fact]
        public void NewerVersionHandsOverToTheUpdater()
        {
            Serve("1.1");
            string args = Path.Combine(Path.GetTempPath(), "talranex-updater-" + Guid.NewGuid().ToString("N"));
            // Each argument goes on its own line into a temporary file that is then renamed, so
            // the test never reads a half-written file.
            File.WriteAllText(args + ".sh", "#!/bin/sh\nprintf '%s\\n' \"$@\" > " + args + ".tmp && mv " + args + ".tmp " + args + "\n");
            Process.Start("chmod", "+x " + args + ".sh").WaitForExit();
            string updater = CheckVersion.updater;
            CheckVersion.updater = args + ".sh";
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Checks that comparing "1.1" with the running version is not affected by the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR"); // a comma as decimal separator
            try
            {
                CheckVersion cv = new CheckVersion();
                // Nothing is shown: CheckVersion disposes itself without opening Login.
                Assert.Empty(Ui.Answer(() => cv.Show()));
                Assert.True(cv.IsDisposed);
                Assert.Empty(Application.OpenForms.OfType<Login>());
                // Waits up to five seconds (50 × 100 ms) for the script's output.
                for (int i = 0; i < 50 && !File.Exists(args); i++)
                    Thread.Sleep(100);
                // Expected order: URL, zip name, app folder with a trailing backslash, process to
                // end, program to restart, startup command.
                Assert.Equal(new[] { "http://localhost:8792/", "Talranex.zip", Application.StartupPath + "\\", "Talranex", Application.StartupPath + "\\Talranex.exe", "updated" }, File.ReadAllLines(args));
            }
            finally
            {
                // Restores the static updater path and the culture so later tests are not
                // affected.
                CheckVersion.updater = updater;
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SameVersionOpensLogin()
        {
            Serve("1.0");
            ShowsLoginAndEndsWhenItCloses();
        }

        [Fact]
        public void NoVersionFileOpensLogin()
        {
            // No listener is started, so the download fails and getUpdateInfo returns null.
            Assert.Null(update.getUpdateInfo(updateURL, "Talranex.txt", Path.GetTempPath(), 1));
            ShowsLoginAndEndsWhenItCloses();
        }
    }
}
