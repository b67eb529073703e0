/*
 * Validates the typed email with frmFgtPwd.IsValidEmail, then fills an Ent_User with the trimmed,
 * lower-cased email, the raw password and a network adapter's physical address, and calls
 * LoginUser. Any returned row counts as a successful login and its FirstName is greeted. The
 * forgot-password link opens frmFgtPwd as a modal dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Talranex
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (!frmFgtPwd.IsValidEmail(txtEmail.Text.Trim().ToLower()))
            {
                MessageBox.Show("Please enter valid Email Address");
                return;
            }

            Ent_User u = new Ent_User();
            u.EmailID = txtEmail.Text.Trim().ToLower();
            u.Password = txtPassword.Text;
            // Takes the first non-loopback adapter in enumeration order, as hex digits without
            // separators (e.g. "0A0B0C0D0E0F"); it is null when no such adapter exists.
            u.MACAddress = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault();

            DataTable dt = u.LoginUser();

            // A null table and an empty table are both reported as wrong credentials.
            if (dt != null && dt.Rows.Count > 0)
                MessageBox.Show("Welcome " + dt.Rows[0]["FirstName"].ToString());
            else
                MessageBox.Show("Invalid Email ID or Password. Please try again");
        }

        private void lnkFgtPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it once the dialog returns.
            using (frmFgtPwd f = new frmFgtPwd())
            {
                f.ShowDialog(this);
            }
        }
    }
}
