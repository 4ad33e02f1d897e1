/*
 * Starts FrmMain on cleared settings and checks what it shows. Startup must raise no message box,
 * and the title must carry the version text. The button captions and the four settings fields must
 * match en_lang.lng and default_fw_config.txt beside the assembly.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace SetupToolK18_v_1_0.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            TestState.reset();
        }

        [Fact]
        public void mainWindowShowsCaptionsAndDefaultSettings()
        {
            FrmMain frm = null;
            try
            {
                Assert.Empty(Boxes.answer(DialogResult.OK, delegate
                {
                    // startMain runs inside Boxes.answer, so a box shown while loading is answered
                    // and recorded instead of blocking the test.
                    frm = TestState.startMain();
                }));
                Assert.Equal("SetupTool   (Version 1.0 #build 99)", frm.Text);
                Hashtable htLang = TestState.readAppFile("en_lang.lng");
                foreach (String strKey in new String[] { "btnUpload", "btnSaveAs", "btnDownload", "btnExit" })
                {
                    // Concatenating with "" turns a key missing from the table into an empty
                    // string, so a missing key compares as empty text.
                    Assert.Equal("" + htLang[strKey], TestState.find(frm, strKey).Text);
                }
                Hashtable htDefault = TestState.readAppFile("default_fw_config.txt");
                foreach (String strKey in new String[] { "txtSecToRecordGPS", "txtMinToWakeup", "txtMinToPowerSave", "txtSensibility" })
                {
                    Assert.Equal("" + htDefault[strKey], TestState.find(frm.pSettingK18, strKey).Text);
                }
            }
            finally
            {
                // frm stays null if startMain throws, hence the check.
                if (frm != null) frm.Dispose();
            }
        }
    }
}
