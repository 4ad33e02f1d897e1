/*
 * Lists the available languages and applies the one the user picks. Each time the control is
 * entered it reloads LangLib's language table, rebuilds the combo box from it and preselects the
 * entry whose key matches the stored language setting. The Sure button asks for confirmation, with
 * No as the default, then hands the selected key to UtilFunc.changeLang.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    public partial class panLang : UserControl
    {
        private ArrayList keyList = new ArrayList();
        private ArrayList valueList = new ArrayList();
        private FrmMain frmMain = null;

        public panLang(FrmMain v_frmMain)
        {
            frmMain = v_frmMain;
            InitializeComponent();
            UtilFunc.basicInit(this);
        }

        private void panLang_Enter(object sender, EventArgs e)
        {
            LangLib.getLangList();
            // Cleared on every entry so that re-entering the control does not add duplicate
            // entries.
            keyList.Clear();
            valueList.Clear();
            cmbLangList.Items.Clear();

            KeyValueItem item = null;
            foreach(System.Collections.DictionaryEntry de in LangLib.htLANGLIST)
            {
                keyList.Add("" + de.Key);
                valueList.Add("" + de.Value);
                item = new KeyValueItem( ""+de.Key, ""+de.Value);
                cmbLangList.Items.Add(item);
                // If no key matches the stored setting, nothing is selected.
                if (FrmMain.getCfgValue(FrmMain.STR_CFG_KEY_LANG) == "" + de.Key)
                {
                    cmbLangList.SelectedItem = item;
                }

            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show(LangLib.getCaption("msg_ChangeLangAsk"),
                LangLib.getCaption("msg_Alarm"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question ,
                MessageBoxDefaultButton.Button2
                );
            if (r == DialogResult.Yes)
            {
                KeyValueItem tmpItem = (KeyValueItem)cmbLangList.SelectedItem;
                // With nothing selected, a confirmed change does nothing.
                if (tmpItem == null)
                {
                    return;
                }
                bool isAllOK = UtilFunc.changeLang(frmMain, tmpItem.getKey());
                if (isAllOK)
                {
                    // Saved only after changeLang succeeds, so a failed change leaves the stored
                    // language as it was.
                    FrmMain.setCfgValue(FrmMain.STR_CFG_KEY_LANG, tmpItem.getKey());
                    FrmMain.showMsg(1, LangLib.getCaption("msg_ChangeLangOK"));
                }
                else
                {
                    FrmMain.showMsg(0, LangLib.getCaption("msg_ChangeLangNO"));
                }
            }
        }
        
    }
}
