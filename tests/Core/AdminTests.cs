/*
 * Checks the admin-rights gate and the password prompt. The rights test first clears the shared
 * cSystemXml.bActiveAdminRights flag and then builds AdminRights. It confirms that only User is
 * enabled, and that asking for a higher mode returns null without setting the flag. The dialog
 * test drives the prompt from a polling timer, because InputDialog.Show does not return until the
 * dialog closes.
 */
using System.Windows.Forms;
using GALTENIX;
using GALTENIX.Auth;
using GALTENIX.SystemXml;
using Xunit;

namespace Tests.Core
{
    [Collection("Core")]
    public class AdminTests
    {
        // With no dongle attached only User mode is enabled, and asking for Admin selects nothing.
        [Fact]
        public void NoDongleOnlyUserMode()
        {
            cSystemXml.bActiveAdminRights = false;
            var rights = new AdminRights();
            rights.SetEnableList();

            Assert.Equal(new[] { AdminRights.Auth.User }, rights.EnableAuth.ToArray());
            Assert.Null(rights.ChangeAuth(null, AdminRights.Auth.Admin));
            Assert.Null(rights.ChangeAuth(null, AdminRights.Auth.PowerUser));
            Assert.False(cSystemXml.bActiveAdminRights);
        }

        // The password prompt returns what was typed on OK, and "" when closed with Esc.
        [Fact]
        public void InputDialogReturnsTypedTextOrEmpty()
        {
            string Answer(System.Action<Form> act)
            {
                // Polls every 200 ms because the dialog only exists once Show is running; stopping
                // the timer before act means the action runs once.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var dialog = InputDialog.Instance;
                    if (dialog == null || !dialog.Visible) return;
                    timer.Stop();
                    act(dialog);
                };
                timer.Start();
                string text = InputDialog.Show("建材管理モード", "パスワードを入力して下さい。", true);
                timer.Dispose();
                return text;
            }

            Assert.Equal("secret", Answer(d => { d.Controls["baseTextBox1"].Text = "secret"; ((Button)d.Controls["baseButton1"]).PerformClick(); }));
            Assert.Equal("", Answer(d => { d.Controls["baseTextBox1"].Text = "typed"; d.Close(); }));
        }
    }
}
