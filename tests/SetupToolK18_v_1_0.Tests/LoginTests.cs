using System;
using System.Windows.Forms;
using Xunit;

namespace SetupToolK18_v_1_0.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            TestState.reset();
        }

        /// <summary>
        /// Built as Program builds them; the password is typed and Sure clicked as a user does.
        /// Windows are disposed, not closed: closing FrmMain ends the application.
        /// </summary>
        [Fact]
        public void loginRefusesAWrongPasswordAndOpensTheMainWindowWithTheStoredOne()
        {
            FrmMain frmMain = new FrmMain();
            FrmLogin frmLogin = new FrmLogin(frmMain);
            try
            {
                frmLogin.Show();
                FrmMain.setPassword("4321");
                Button btnSure = (Button)TestState.find(frmLogin, "btnSure");

                TestState.find(frmLogin, "txtPwd").Text = "1234";
                Assert.Equal(new String[] { LangLib.getCaption("msg_FRM_LOGIN_WRONG_KEY") },
                    Boxes.answer(DialogResult.OK, btnSure.PerformClick));
                Assert.True(frmLogin.Visible);
                Assert.False(frmMain.Visible);

                TestState.find(frmLogin, "txtPwd").Text = "4321";
                Assert.Empty(Boxes.answer(DialogResult.OK, btnSure.PerformClick));
                Assert.False(frmLogin.Visible);
                Assert.True(frmMain.Visible);
            }
            finally
            {
                frmLogin.Dispose();
                frmMain.Dispose();
            }
        }
    }
}
