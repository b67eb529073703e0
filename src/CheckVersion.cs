/*
 * Acts as a hidden startup gate: on load it fetches a list through update.getUpdateInfo and
 * compares the version string at index 1 with the running assembly's Major.Minor. If that version
 * is newer, it passes entries 3 and 4 to update.installUpdateRestart and closes. Otherwise it
 * opens a Login window and hides itself until that window closes.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
 
namespace Talranex
{
    public class CheckVersion: Form
    {
        private static string processToEnd = "Talranex";
        private static string postProcess = Application.StartupPath + @"\" + processToEnd + ".exe";
        public static string updater = Application.StartupPath + @"\" + "update.exe";
        public const string updaterPrefix = "M1234_";
        public const string updateSuccess = "Wonder Tips has been successfully updated";
        public const string updateCurrent = "No updates available for Wonder Tips";
        public const string updateInfoError = "Error in retrieving Wonder Tips information";

        private System.ComponentModel.IContainer components = null;

        public static List<string> info = new List<string>();
        public CheckVersion()
        {
            InitializeComponent();
        }


        private void CheckVersion_Load(object sender, EventArgs e)
        {
            try
            {
                Console.WriteLine("cv1");
                info = (update.getUpdateInfo(System.Configuration.ConfigurationManager.AppSettings["UpdateURL"], "Talranex.txt", Application.StartupPath + "\\", 1));
                Console.WriteLine("cv2");
                // A null list skips the version check and goes straight to login, the same path
                // taken when no newer version exists.
                if (info == null)
                {
                    Console.WriteLine("cv2.1");
                    this.Visible = false;
                    Login u = new Login();
                    u.FormClosed += new FormClosedEventHandler(Login_FormClosed);
                    u.Show();
                    this.Hide();
                    this.ShowInTaskbar = false;
                    this.Opacity = 0;
                   
                }
                else {
                    Console.WriteLine("cv3");
                    if (new Version(info[1]) > new Version(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString()))
                    {
                        Console.WriteLine("cv4");
                        // A list with fewer than five entries throws here and ends in the catch
                        // below.
                        update.installUpdateRestart(info[3], info[4], "\"" + Application.StartupPath + "\\", processToEnd, postProcess, "updated", updater);
                        Console.WriteLine("cv5");
                        this.Close();

                    }
                    else
                    {
                        this.Visible = false;
                        Login u = new Login();
                        u.FormClosed += new FormClosedEventHandler(Login_FormClosed);
                        u.Show();
                        this.Hide();
                        ShowInTaskbar = false;
                        Opacity = 0;
                    }
                }
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
            
        }
        /// <summary>
        /// Ties this hidden form's lifetime to the Login window it opened, so it closes once Login
        /// closes.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "CheckVersion";
            this.ShowInTaskbar = false;
            this.Text = "CheckVersion";
            this.Load += new System.EventHandler(this.CheckVersion_Load);
            this.ResumeLayout(false);
        }
    }
}
