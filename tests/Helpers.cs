using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talranex.Tests
{
    // The test database (talranex_test, loaded from db/talranex.sql by scripts/setup.sh).
    static class Db
    {
        static readonly string[] tables = { "users", "useronline", "symbols", "states", "liverates", "marketupdates", "callresults" };

        public static void Reset()
        {
            foreach (string table in tables)
                Run("DELETE FROM " + table);
        }

        // Runs SQL whose values are given as @p0, @p1, ...; returns the last insert id.
        public static long Run(string sql, params object[] values)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["Talranex"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        public static long AddUser(string email, string password, string firstName)
        {
            return Run("INSERT INTO users (FirstName, Password, EmailID) VALUES (@p0, @p1, @p2)", firstName, password, email);
        }
    }

    // The mails that the SMTP stand-in (stubs/smtp/smtp.py) saved.
    static class Mail
    {
        static readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "smtp", "mail");

        // The first mail to address saved since the given time, waiting a little for it.
        public static string To(string address, DateTime since)
        {
            for (int i = 0; i < 50; i++)
            {
                if (Directory.Exists(folder))
                {
                    string mail = Directory.GetFiles(folder, "*.eml").Where(f => File.GetLastWriteTime(f) >= since).Select(File.ReadAllText).FirstOrDefault(m => m.Contains("To: " + address));
                    if (mail != null)
                        return mail;
                }
                Thread.Sleep(100);
            }
            return null;
        }
    }

    static class Ui
    {
        // Runs action on this thread; each modal window it opens (but the Loader), and each open form of a type in
        // close, is closed. Returns what was seen: a message box's text, else the form's type name. After 30 s
        // every form is closed, so that a broken job fails instead of hanging.
        public static List<string> Answer(Action action, params Type[] close)
        {
            List<string> seen = new List<string>();
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                bool expired = ++ticks > 300;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if ((!f.Modal || f is Loader) && !close.Contains(f.GetType()) && !expired)
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Raises an event as a user's click does, through the control's own On... method.
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
