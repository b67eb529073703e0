/*
 * Each test gets a new Login form, shown over a database that holds one user. LogIn fills both
 * boxes, clicks the button and returns the message texts that were closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Talranex.Tests
{
    public class LoginTests : IDisposable
    {
        readonly Login login = new Login();

        public LoginTests()
        {
            Db.Reset();
            Db.AddUser("asha@example.com", "secret1", "Asha");
            login.Show();
        }

        public void Dispose()
        {
            login.Close();
        }

        List<string> LogIn(string email, string password)
        {
            Ui.Find<TextBox>(login, "txtEmail").Text = email;
            Ui.Find<TextBox>(login, "txtPassword").Text = password;
            return Ui.Answer(() => Ui.Find<Button>(login, "btnLogin").PerformClick());
        }

        [Fact]
        public void GoodLoginGreetsByNameAndRecordsTheLogin()
        {
            // Spaces and capitals are removed before the lookup, so this address still matches.
            Assert.Equal(new[] { "Welcome Asha" }, LogIn(" Asha@Example.com ", "secret1"));
            Assert.True(new Ent_User { EmailID = "asha@example.com" }.IsUserOnline());
        }

        [Fact]
        public void WrongPasswordAndMalformedEmailAreToldApart()
        {
            Assert.Equal(new[] { "Invalid Email ID or Password. Please try again" }, LogIn("asha@example.com", "wrong"));
            Assert.Equal(new[] { "Please enter valid Email Address" }, LogIn("asha.example.com", "secret1"));
            // Failed attempts must not record the user as online.
            Assert.False(new Ent_User { EmailID = "asha@example.com" }.IsUserOnline());
        }

        [Fact]
        public void ForgotPasswordLinkOpensTheDialog()
        {
            LinkLabel link = Ui.Find<LinkLabel>(login, "lnkFgtPwd");
            // Raises OnLinkClicked for the label's first link, as a click does; Ui.Answer closes
            // the modal dialog and reports its type name.
            Assert.Equal(new[] { "frmFgtPwd" }, Ui.Answer(() => Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]))));
        }
    }
}
