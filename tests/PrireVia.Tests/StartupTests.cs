/*
 * Runs the program's Main through Ui.Run with handlers for the login, issuer list and main
 * windows. The login is tried first with a wrong password and then with the right one, and the
 * test checks the single error message, the logged-in user id and that both windows opened.
 * Parallel test runs are disabled for the whole assembly, as the tests share open forms and static
 * program state.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrireVia.Tests
{
    public class StartupTests
    {
        [Fact]
        public void Login_refuses_a_wrong_password_then_opens_the_main_window_with_the_issuer_list()
        {
            Ui ui = new Ui();
            bool issuerList = false, mainWindow = false;
            ui.On("fAutorization", f =>
            {
                Ui.Text(f, "u_login", "admin");
                Ui.Text(f, "tbPassword", "wrong");
                Ui.Call(f, "bOk_Click");
                Ui.Text(f, "tbPassword", "admin");
                Ui.Call(f, "bOk_Click");
            })
            .On("fEmitentList", f => { issuerList = true; f.Close(); })
            .On("fMain", f => { mainWindow = true; f.Close(); });

            ui.Run(() => Ui.Call(typeof(fMain).Assembly.GetType("PrireVia.Program"), "Main"));

            Assert.Equal("Невірне ім'я користувача або пароль", ui.AllMessages.Trim());
            Assert.Equal(1, fAutorization.u_id);
            Assert.True(issuerList);
            Assert.True(mainWindow);
        }
    }
}
