/*
 * Checks the login dialog against the seed data: the seed user teacher with 123456 closes it with
 * OK, while a wrong password or an empty name shows a message box and leaves the dialog open with
 * no result.
 */
using System.Windows.Forms;
using Sylabex.Teaching.View;
using Xunit;

namespace Sylabex.Teaching.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SeedUserLogsIn()
        {
            Ui.Run(() =>
            {
                using (LoginView view = new LoginView())
                {
                    // ShowDialog blocks, so the fields are filled and OK clicked from this
                    // callback once the dialog is visible; the callback returns false until then.
                    Ui.InModalLoop(() =>
                    {
                        if (!view.Visible) return false;
                        Ui.Find<TextBox>(view, "txtUserName").Text = "teacher";
                        Ui.Find<TextBox>(view, "txtPassword").Text = "123456";
                        Ui.Find<Button>(view, "btnOK").PerformClick();
                        return true;
                    });
                    Assert.Equal(DialogResult.OK, view.ShowDialog());
                }
            });
        }

        [Theory]
        [InlineData("teacher", "wrong")]
        [InlineData("", "123456")]
        public void WrongPasswordOrEmptyNameKeepsTheDialogOpen(string user, string password)
        {
            Ui.Run(() =>
            {
                using (LoginView view = new LoginView())
                {
                    view.Show();
                    Ui.Find<TextBox>(view, "txtUserName").Text = user;
                    Ui.Find<TextBox>(view, "txtPassword").Text = password;
                    Form message = null;
                    // The message box raised by the click is a form beside the view; the callback
                    // closes it so PerformClick can return, and it reports whether one was found.
                    Ui.InModalLoop(() =>
                    {
                        message = Ui.OpenBesides(view);
                        message?.Close();
                        return message != null;
                    });
                    Ui.Find<Button>(view, "btnOK").PerformClick();
                    Assert.NotNull(message);
                    // None is the value the view keeps when BtnOK_Click returns without setting
                    // OK.
                    Assert.Equal(DialogResult.None, view.DialogResult);
                    Assert.True(view.Visible);
                }
            });
        }
    }
}
