/*
 * Drives FrmMain's Language, Password and Comport screens through real button clicks, then checks
 * captions, stored settings and the message boxes each action raises. Every test starts from the
 * state TestState.reset sets up and opens the main form with TestState.startMain. It then reveals
 * and clicks a menu button through clickMenu and runs the action inside Boxes.answer, which
 * answers each box with the given result and returns the box texts in order. Dispose releases the
 * form the test started. Some Comport tests set private fields and call a private handler by
 * reflection, so the panel behaves as if it were partway through a run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SetupToolK18_v_1_0.Tests
{
    /// <summary>
    /// The Language, Password and Comport screens, opened by FrmMain's menu buttons. The buttons
    /// are hidden in the designer, so each test shows the one it clicks.
    /// </summary>
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// Set by each test through TestState.startMain; it stays null if a test never starts the
        /// form, so Dispose checks for that first.
        /// </summary>
        private FrmMain frmMain = null;

        public ScreensTests()
        {
            // xUnit builds a new instance for every test method, so this reset runs before each
            // test.
            TestState.reset();
        }

        public void Dispose()
        {
            if (frmMain != null) frmMain.Dispose();
        }

        /// <summary>
        /// Finds the button anywhere under frmMain and makes it visible, because PerformClick does
        /// nothing on a hidden button. It then pumps the message loop, so the screen switch is done
        /// before the test reads any controls.
        /// </summary>
        private void clickMenu(String v_strButton)
        {
            Button btn = (Button)TestState.find(frmMain, v_strButton);
            btn.Visible = true;
            btn.PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void languageScreenSwitchesTheCaptionsToChineseAndSavesIt()
        {
            frmMain = TestState.startMain();
            clickMenu("btnComport");
            clickMenu("btnLang");
            ComboBox cmb = (ComboBox)TestState.find(frmMain.pLang, "cmbLangList");
            // The combo holds KeyValueItem objects, so the "tw" entry is picked by comparing keys.
            foreach (KeyValueItem item in cmb.Items)
            {
                if (item.getKey() == "tw") cmb.SelectedItem = item;
            }
            // Read before the switch, so the question is expected in the old language and the
            // confirmation after it in the new one.
            String strAsk = LangLib.getCaption("msg_ChangeLangAsk");

            List<String> lstBox = Boxes.answer(DialogResult.Yes, ((Button)TestState.find(frmMain.pLang, "btnSure")).PerformClick);

            Assert.Equal(new String[] { strAsk, "語言已變更。" }, lstBox);
            // Captions on the main form, pSettingK18 and pComPort all change, including screens
            // that are not showing.
            Assert.Equal("從追蹤器讀取設定", TestState.find(frmMain, "btnUpload").Text);
            Assert.Equal("GPS 定位記錄間隔", TestState.find(frmMain.pSettingK18, "labSecToRecordGPS").Text);
            Assert.Equal("刪除已儲存的警報", TestState.find(frmMain.pComPort, "btnDelSaveAlt").Text);
            // The empty-string prefix turns the stored object into a string, so a missing entry
            // fails as a mismatch.
            Assert.Equal("tw", "" + TestState.readAppFile(FrmMain.strCfgFN)[FrmMain.STR_CFG_KEY_LANG]);
        }

        [Fact]
        public void languageWithoutAFileLeavesTheCaptions()
        {
            frmMain = TestState.startMain();
            String strUpload = TestState.find(frmMain, "btnUpload").Text;
            bool bRet = true;

            // No language file exists for "xx". bRet starts true, so the assertion below proves
            // the call returned false.
            Assert.Equal(new String[] { "Error:#01" }, Boxes.answer(DialogResult.OK, delegate { bRet = UtilFunc.changeLang(frmMain, "xx"); }));

            Assert.False(bRet);
            // Both the caption table and the on-screen text keep their earlier values.
            Assert.Equal(strUpload, LangLib.getCaption("btnUpload"));
            Assert.Equal(strUpload, TestState.find(frmMain, "btnUpload").Text);
        }

        [Fact]
        public void passwordScreenShowsTheStoredPasswordAndTakesANewOneOfFourCharacters()
        {
            // Stored before startup so the Password screen shows it.
            FrmMain.setPassword("4321");
            frmMain = TestState.startMain();
            clickMenu("btnPwd");
            Assert.Equal("4321", TestState.find(frmMain.pPassword, "txtExistPwd").Text);
            Control txtNewPwd = TestState.find(frmMain.pPassword, "txtNewPwd");
            Button btnSure = (Button)TestState.find(frmMain.pPassword, "btnSure");

            // Two characters fail the length check: the ck_txtNewPwd box appears, and neither the
            // firmware config value nor the stored password changes.
            txtNewPwd.Text = "12";
            Assert.Equal(new String[] { LangLib.getCaption("ck_txtNewPwd") }, Boxes.answer(DialogResult.OK, btnSure.PerformClick));
            Assert.Equal("", UtilFWCfg.getOneValue("txtNewPwd"));
            Assert.Equal("4321", FrmMain.getPassword());

            // Four characters, '=' included, are accepted and reach the firmware config, the
            // stored password and the config file.
            txtNewPwd.Text = "5=78";
            Assert.Equal(new String[] { LangLib.getCaption("msg_ApplyOK") }, Boxes.answer(DialogResult.OK, btnSure.PerformClick));
            Assert.Equal("5=78", UtilFWCfg.getOneValue("txtNewPwd"));
            Assert.Equal("5=78", FrmMain.getPassword());
            Assert.Equal("5=78", "" + TestState.readAppFile(FrmMain.strCfgFN)[FrmMain.STR_CFG_KEY_PWD]);
            // Leaving for Language and coming back reloads txtExistPwd with the new password.
            clickMenu("btnLang");
            clickMenu("btnPwd");
            Assert.Equal("5=78", TestState.find(frmMain.pPassword, "txtExistPwd").Text);

            // The next start, built as Program builds it.
            FrmMain frmNext = new FrmMain();
            FrmLogin frmLogin = new FrmLogin(frmNext);
            try
            {
                frmLogin.Show();
                Button btnLogin = (Button)TestState.find(frmLogin, "btnSure");
                TestState.find(frmLogin, "txtPwd").Text = "4321";
                // The old password is refused; the new one raises no box and shows frmNext.
                Assert.Equal(new String[] { LangLib.getCaption("msg_FRM_LOGIN_WRONG_KEY") }, Boxes.answer(DialogResult.OK, btnLogin.PerformClick));
                TestState.find(frmLogin, "txtPwd").Text = "5=78";
                Assert.Empty(Boxes.answer(DialogResult.OK, btnLogin.PerformClick));
                Assert.True(frmNext.Visible);
            }
            finally
            {
                // Neither form is held in frmMain, so both are disposed here even when an
                // assertion fails.
                frmLogin.Dispose();
                frmNext.Dispose();
            }
        }

        [Fact]
        public void comportScreenRefusesABadImeiBeforeOpeningAPort()
        {
            frmMain = TestState.startMain();
            clickMenu("btnComport");
            TestState.find(frmMain.pComPort, "txtTrackPwd").Text = "1234";
            // A fourteen-digit IMEI must raise err_msg_imei while the port is still closed.
            TestState.find(frmMain.pComPort, "txtIMEI").Text = "12345678901234";

            Assert.Equal(new String[] { LangLib.getCaption("err_msg_imei") }, Boxes.answer(DialogResult.OK, frmMain.pComPort.startDownloadCfg));
            Assert.False(frmMain.pComPort.spComPort.IsOpen);
        }

        [Fact]
        public void comportScreenReportsAReadReplyWithoutACarriageReturnAsFailed()
        {
            frmMain = TestState.startMain();
            clickMenu("btnComport");
            panComport pan = frmMain.pComPort;
            // A read run at its first reply, whose value line ends in LF alone.
            TestState.setField(pan, "isExit", false);
            TestState.setField(pan, "iMode", 1);
            TestState.setField(pan, "step", 1101);
            ((StringBuilder)TestState.getField(pan, "strBuf")).Append("getsndmsg\r\n# 1\n");

            // accessProcess parses inside Boxes.answer so its error box is captured.
            List<String> lstBox = Boxes.answer(DialogResult.OK, delegate { pan.accessProcess(); Application.DoEvents(); });
            // timerStep_Tick is private, so it is called by reflection with a null sender to let
            // it post the outcome to labPSStatusInfo.
            typeof(panComport).GetMethod("timerStep_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pan, new object[] { null, EventArgs.Empty });

            Assert.StartsWith("Error_getCfgFieldsValue=", Assert.Single(lstBox));
            Assert.Equal(LangLib.getCaption("msg_Fail"), TestState.find(pan, "labPSStatusInfo").Text);
        }

        [Fact]
        public void comportScreenNamesTheSavedPortItCannotOpen()
        {
            // Saved before startup so the Comport screen uses COM7; the test expects this port
            // cannot be opened.
            FrmMain.setCfgValue(FrmMain.STR_CFG_KEY_COMPORT, "COM7");
            frmMain = TestState.startMain();
            clickMenu("btnComport");

            Assert.Equal(new String[] { LangLib.getCaption("msg_CANNT_OPEN_THIS_COM_PORT") + "[COM7]" },
                Boxes.answer(DialogResult.OK, frmMain.pComPort.startDeleteSavedAlert));
            // After the failed open, the delete button, the settings group and the upload button
            // are enabled again.
            Assert.True(TestState.find(frmMain.pComPort, "btnDelSaveAlt").Enabled);
            Assert.True(TestState.find(frmMain.pComPort, "gpSetting").Enabled);
            Assert.True(TestState.find(frmMain, "btnUpload").Enabled);
        }
    }
}
