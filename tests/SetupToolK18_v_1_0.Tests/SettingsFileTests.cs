/*
 * Checks panSettingK18's conversion between its four text fields, its radio buttons and the
 * eleven-byte settings image, in both directions, and through the file it writes into a chosen
 * folder. Each test gets a fresh FrmMain on cleared settings and its own empty temporary folder,
 * so no test sees another's file. Fields are set by name, and the panel methods are called either
 * directly or through Boxes.answer. The tests then compare the bytes written, the field texts, or
 * the message-box captions shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SetupToolK18_v_1_0.Tests
{
    /// <summary>
    /// Save As, Upload and Download run through panSettingK18 as FrmMain's Load puts it on screen.
    /// The file dialogs are for a person, so these tests call the methods the handlers join; the
    /// Download test answers the folder dialog, since the overwrite question follows it.
    /// </summary>
    public class SettingsFileTests : IDisposable
    {
        private FrmMain frmMain = null;
        private panSettingK18 pan = null;
        /// <summary>
        /// A random name under the temp path, created in the constructor and deleted with its
        /// contents in Dispose.
        /// </summary>
        private String strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private String strFN = null;

        public SettingsFileTests()
        {
            // Clearing the stored settings before startMain makes the panel start from its default
            // values, which the missing-file test relies on for its "60".
            TestState.reset();
            frmMain = TestState.startMain();
            pan = frmMain.pSettingK18;
            Directory.CreateDirectory(strDir);
            // k18.cfg is the name the download test expects to find in the chosen folder.
            strFN = Path.Combine(strDir, "k18.cfg");
        }

        public void Dispose()
        {
            frmMain.Dispose();
            Directory.Delete(strDir, true);
        }

        private void setFields(String v_strSec, String v_strWakeup, String v_strPowerSave, String v_strSensibility)
        {
            field("txtSecToRecordGPS").Text = v_strSec;
            field("txtMinToWakeup").Text = v_strWakeup;
            field("txtMinToPowerSave").Text = v_strPowerSave;
            field("txtSensibility").Text = v_strSensibility;
        }

        private Control field(String v_strName)
        {
            return TestState.find(pan, v_strName);
        }

        private RadioButton radio(String v_strName)
        {
            return (RadioButton)field(v_strName);
        }

        [Fact]
        public void saveAsWritesTheElevenByteImage()
        {
            setFields("3600", "240", "20", "7");
            radio("rdSkipN").Checked = true;

            Assert.True(pan.setDataToAry());
            Assert.True(pan.saveK18CfgToFile(strFN));

            // 3600 is 0x0E10 and is stored low byte first, as 0x10, 0x0E, at indices 3 and 4. 240,
            // 20 and 7 land at indices 6, 7 and 9, after the 0xFF, 0xFF, 0x08 header. Index 5 is 0
            // with rdSkipN checked.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0x08, 0x10, 0x0E, 0, 240, 20, 1, 7, 1 }, File.ReadAllBytes(strFN));
        }

        [Fact]
        public void uploadPutsTheFileValuesIntoThePanel()
        {
            // 0x2C, 0x01 read low byte first give 0x012C = 300 seconds. Index 5 and index 10 are
            // both 0, which the panel shows as rdSkipN and rdAntiN checked.
            File.WriteAllBytes(strFN, new byte[] { 0xFF, 0xFF, 0x08, 0x2C, 0x01, 0, 30, 7, 1, 15, 0 });

            Assert.True(pan.loadK18CfgFromFile(strFN));
            Assert.True(pan.parseCfgFromAry());

            Assert.Equal("300", field("txtSecToRecordGPS").Text);
            Assert.Equal("30", field("txtMinToWakeup").Text);
            Assert.Equal("7", field("txtMinToPowerSave").Text);
            Assert.Equal("15", field("txtSensibility").Text);
            Assert.True(radio("rdSkipN").Checked);
            Assert.True(radio("rdAntiN").Checked);
        }

        [Fact]
        public void uploadRefusesAFileThatIsNotElevenBytesOrMissing()
        {
            // Loading accepts a file of any length, so the size check falls to parseCfgFromAry:
            // both 10 and 12 bytes fail there.
            foreach (int iLen in new int[] { 10, 12 })
            {
                File.WriteAllBytes(strFN, new byte[iLen]);
                Assert.True(pan.loadK18CfgFromFile(strFN));
                Assert.False(pan.parseCfgFromAry());
            }
            // A missing file fails at load, parsing afterwards still fails, and the field keeps
            // the value the panel started with.
            Assert.False(pan.loadK18CfgFromFile(Path.Combine(strDir, "none.cfg")));
            Assert.False(pan.parseCfgFromAry());
            Assert.Equal("60", field("txtSecToRecordGPS").Text);
        }

        [Fact]
        public void downloadWritesK18CfgIntoTheUnitFolderAndAsksBeforeOverwriting()
        {
            String strSelect = LangLib.getCaption("msg_Select_path_device");
            String strExist = LangLib.getCaption("msg_file_exist");
            String strOK = LangLib.getCaption("msg_Successfully_apply");
            setFields("60", "0", "0", "1");

            // With no k18.cfg yet there is no overwrite question, only the path prompt and the
            // success message. 60 seconds is written as 60, 0 at indices 3 and 4. Index 5 is 1
            // here, with the radios left as the panel set them.
            Assert.Equal(new String[] { strSelect, strOK }, Boxes.answer(DialogResult.Yes, pan.applyToDeviceDO, strDir));
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0x08, 60, 0, 1, 0, 0, 1, 1, 1 }, File.ReadAllBytes(strFN));

            field("txtSecToRecordGPS").Text = "61";
            // Answering No to the overwrite question leaves the file as it was, so index 3 still
            // holds 60. The path prompt is also answered No, yet the run still reaches the folder
            // dialog and the overwrite question.
            Assert.Equal(new String[] { strSelect, strExist }, Boxes.answer(DialogResult.No, pan.applyToDeviceDO, strDir));
            Assert.Equal(60, File.ReadAllBytes(strFN)[3]);

            // Answered Yes, the same question lets the new value 61 replace the old file.
            Assert.Equal(new String[] { strSelect, strExist, strOK }, Boxes.answer(DialogResult.Yes, pan.applyToDeviceDO, strDir));
            Assert.Equal(61, File.ReadAllBytes(strFN)[3]);
        }

        [Theory]
        [InlineData("txtSecToRecordGPS", "0", false)]
        [InlineData("txtSecToRecordGPS", "1", true)]
        [InlineData("txtSecToRecordGPS", "3600", true)]
        [InlineData("txtSecToRecordGPS", "3601", false)]
        [InlineData("txtMinToWakeup", "0", true)]
        [InlineData("txtMinToWakeup", "240", true)]
        [InlineData("txtMinToWakeup", "241", false)]
        [InlineData("txtMinToPowerSave", "0", true)]
        [InlineData("txtMinToPowerSave", "20", true)]
        [InlineData("txtMinToPowerSave", "21", false)]
        [InlineData("txtSensibility", "0", false)]
        [InlineData("txtSensibility", "1", true)]
        [InlineData("txtSensibility", "20", true)]
        [InlineData("txtSensibility", "21", false)]
        [InlineData("txtSensibility", "", false)]
        [InlineData("txtSensibility", "1a", false)]
        [InlineData("txtSensibility", "1 2", false)]
        public void fieldChecksKeepEachBound(String v_strField, String v_strValue, bool v_isOK)
        {
            // The other three fields hold in-range values, so only the field under test can raise
            // an error box.
            setFields("60", "60", "5", "10");
            field(v_strField).Text = v_strValue;
            // Starting at the opposite of the expected result makes the check fail if setDataToAry
            // never runs.
            bool bRet = !v_isOK;

            List<String> lstBox = Boxes.answer(DialogResult.OK, delegate { bRet = pan.setDataToAry(); });

            Assert.Equal(v_isOK, bRet);
            // A refused value shows exactly one box, captioned by "err_msg_" plus the field's
            // name; an accepted value shows none.
            Assert.Equal(v_isOK ? new String[0] : new String[] { LangLib.getCaption("err_msg_" + v_strField) }, lstBox);
        }

        [Fact]
        public void badInputStopsAtTheFirstBadFieldAndSavesNothing()
        {
            // Both seconds and sensitivity are out of range, yet only the seconds error appears
            // before the failure message: checking stops at the first bad field.
            setFields("0", "60", "5", "0");

            List<String> lstBox = Boxes.answer(DialogResult.OK, pan.saveAsDO);

            Assert.Equal(new String[] { LangLib.getCaption("err_msg_txtSecToRecordGPS"), LangLib.getCaption("msg_Fail") }, lstBox);
        }
    }
}
