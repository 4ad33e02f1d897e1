/*
 * Lets the user replace the four-character password. On Enter the fields are filled through
 * UtilFunc.initValue. On confirm, a trimmed value of any other nonzero length only shows a
 * message. A blank value still goes through saveToFWCfg but does not change the password.
 */
using System;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    public partial class panPassword : UserControl
    {
        private FrmMain frmMain = null;
        public panPassword(FrmMain v_frmMain)
        {
            frmMain = v_frmMain;
            InitializeComponent();
            UtilFunc.basicInit(this);
        }
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (txtNewPwd.Text.Trim().Length > 0
                && txtNewPwd.Text.Trim().Length != 4)
            {
                MessageBox.Show(LangLib.getCaption("ck_txtNewPwd"));
            }
            else if (UtilFunc.saveToFWCfg(this) && txtNewPwd.Text.Trim().Length == 4)
            {
                // The accepted password becomes the login password and the existing one shown here.
                FrmMain.setPassword(txtNewPwd.Text.Trim());
                UtilFWCfg.setOneValue("txtExistPwd", txtNewPwd.Text.Trim());
            }

        }

        private void panPassword_Enter(object sender, EventArgs e)
        {
            UtilFunc.initValue(this);
        }
    }
}
