/*
 * Checks the format of an entered email, then calls Ent_User.ForgotPwd on the UI thread while a
 * Loader dialog runs modally on its own thread. Afterwards the loader is closed through its
 * thread, a message reports the outcome, and the form closes either way.
 */
using static Talranex.GetterSetter;
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;

namespace Talranex
{
    public partial class frmFgtPwd : Form
    {
        public Loader objloader { get; set; }
        Ent_User u = new Ent_User();

        public frmFgtPwd()
        {
            InitializeComponent();
           
        }
      

        private void btnSendPassword_Click(object sender, EventArgs e)
        {
            if (!IsValidEmail(txtEmail.Text.Trim().ToLower()))
            {
                MessageBox.Show("Please enter valid Email Address");
                return;
            }

            StartProgress();

            
            u.EmailID = txtEmail.Text.Trim().ToLower();


            Boolean _bln = u.ForgotPwd();

            if (_bln)
            {
                CloseProgress();
                MessageBox.Show("Your credentials have been sent on your email address.");
                this.Close();
            }
            else
            {
                CloseProgress();
                MessageBox.Show("Record does not match. Please contact Administrator");                
                this.Close();
            }
        }


        public static bool IsValidEmail(string inputEmail)
        {
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                @".)+))([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$";
            Regex re = new Regex(strRegex);

            if (re.IsMatch(inputEmail))
                return true;
            else
                return false;
        }


        void StartProgress()
        {
            objloader = new Loader();
            ShowProgress();
        }

        /// <summary>
        /// On the UI thread InvokeRequired is false, so a foreground thread re-enters here; there
        /// it is true, and that thread blocks in ShowDialog until the loader closes.
        /// </summary>
        void ShowProgress()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    try
                    {
                        objloader.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    Thread t = new Thread(new ThreadStart(ShowProgress));
                    t.IsBackground = false;
                    t.Start();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Polls until the loader's handle exists, because Invoke needs one; Close then runs on the
        /// loader's thread and ends its ShowDialog.
        /// </summary>
        void CloseProgress()
        {
            Thread.Sleep(200);
            while (!objloader.IsHandleCreated) Thread.Sleep(50);
            objloader.Invoke(new Action(objloader.Close));
        }
    }
}
