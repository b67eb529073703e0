/*
 * Drives frmFgtPwd through its controls, and Ent_User.ForgotPwd directly, checking the messages
 * shown and the mail saved for the address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Talranex.Tests
{
    public class FgtPwdTests
    {
        public FgtPwdTests()
        {
            Db.Reset();
        }

        /// <summary>
        /// Shows a fresh form, types the address, clicks send and returns the message-box texts
        /// that Ui.Answer closed.
        /// </summary>
        static List<string> Send(string email)
        {
            frmFgtPwd form = new frmFgtPwd();
            form.Show();
            Ui.Find<TextBox>(form, "txtEmail").Text = email;
            List<string> seen = Ui.Answer(() => Ui.Find<Button>(form, "btnSendPassword").PerformClick());
            form.Close();
            return seen;
        }

        [Fact]
        public void KnownEmailGetsItsCredentialsMailed()
        {
            Db.AddUser("ravi@example.com", "pw-ravi-1", "Ravi");
            DateTime start = DateTime.Now.AddSeconds(-1);
            // The address is typed with a capital letter but the mail arrives at the lower-cased
            // address.
            Assert.Equal(new[] { "Your credentials have been sent on your email address." }, Send("Ravi@example.com"));
            string mail = Mail.To("ravi@example.com", start);
            Assert.NotNull(mail);
            Assert.Contains("pw-ravi-1", mail);
        }

        [Fact]
        public void MailThatCannotBeSentIsNotReportedAsSent()
        {
            Db.AddUser("ravi@example.com", "pw-ravi-1", "Ravi");
            // The same settings but for SmtpPort, where no server listens, in a domain of their own.
            string config = Path.GetTempFileName();
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("\"2525\"", "\"2526\""));
            // A new AppDomain reads its own configuration file, so the changed port applies only
            // inside it.
            AppDomain domain = AppDomain.CreateDomain("smtp-down", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // The delegate runs in the other domain, so its result comes back through SetData and
            // GetData.
            domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("sent", new Ent_User { EmailID = "ravi@example.com" }.ForgotPwd()));
            Assert.False((bool)domain.GetData("sent"));
            AppDomain.Unload(domain);
            File.Delete(config);
        }

        [Fact]
        public void UnknownOrMalformedEmailIsRefused()
        {
            Assert.Equal(new[] { "Record does not match. Please contact Administrator" }, Send("nobody@example.com"));
            // An unusual top-level domain passes the format check and is refused only because no
            // user has it.
            Assert.Equal(new[] { "Record does not match. Please contact Administrator" }, Send("nobody@example.online"));
            // Without an '@' the address is refused before the database is asked.
            Assert.Equal(new[] { "Please enter valid Email Address" }, Send("nobody"));
        }
    }
}
