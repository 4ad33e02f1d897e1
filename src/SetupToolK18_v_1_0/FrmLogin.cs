/*
 * Gates entry to the main form. The constructor keeps the FrmMain it is given and fills the
 * captions from the language table. Sure compares the trimmed account with "admin" and the trimmed
 * password with FrmMain.getPassword(); on a match it hides itself and shows FrmMain, otherwise a
 * message appears and the login stays open. Cancel ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    public partial class FrmLogin : Form
    {
        private FrmMain frmMain = null;


        public FrmLogin(FrmMain v_frmMain)
        {

            frmMain = v_frmMain;


            InitializeComponent();
            // Must follow InitializeComponent, because it writes to controls that are created
            // there.
            initUILang();
        }

        public void initUILang()
        {
            labAccount.Text = "" + LangLib.htLANG["labAccount"];
            labPwd.Text = "" + LangLib.htLANG["labPwd"];
            btnSure.Text = "" + LangLib.htLANG["btnSure"];
            btnCancel.Text = "" + LangLib.htLANG["btnCancel"];
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (checkAccount())
            {
                this.Visible = false;
                frmMain.Show();
            }
            else
            {
                this.Visible = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public string getAccount()
        {
            return txtAccount.Text.Trim();
        }

        public string getPWD()
        {
            return txtPwd.Text.Trim();
        }


        public bool checkAccount()
        {
            // Both checks must pass, and either mismatch shows the same message.
            if (getAccount() != "admin" || getPWD() != FrmMain.getPassword())
            {
                MessageBox.Show(""+LangLib.getCaption("msg_FRM_LOGIN_WRONG_KEY"));
                return false;
            }

            return true;


        }

    }
}
