/*
 * Edits an 11-byte device configuration. The byte array is the single shared state. setDataToAry
 * validates the text boxes, rebuilds the array and packs each field into its fixed index.
 * parseCfgFromAry does the reverse and writes an array that was loaded from a file back into the
 * controls. The save, load and apply actions wrap these steps in file or folder dialogs and report
 * the outcome with localized messages.
 */
using System;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    public partial class panSettingK18 : UserControl 
    {
        private Label labSecToRecordGPS;
        private TextBox txtSecToRecordGPS;
        private Label labSkipStaticGPSLoc;
        private Label labMinToWakeup;
        private TextBox txtMinToWakeup;
        private Label labMinToPowerSave;
        private TextBox txtMinToPowerSave;
        private Label labForcedPowerSave;
        private Label labSensibility;
        private TextBox txtSensibility;
        private Label labAntiFakeChecksum;
        private RadioButton rdSkipY;
        private RadioButton rdSkipN;
        private Panel panel1;
        private Label labON;
        private Label labOFF;
        private Panel panel2;
        private Label labOFF2;
        private Label labON2;
        private RadioButton rdForceN;
        private RadioButton rdForceY;
        private Panel panel3;
        private Label labOFF3;
        private Label labON3;
        private RadioButton rdAntiN;
        private RadioButton rdAntiY;
        private Button button1;
        private Label labSec;
        private Label labMin;
        private Label labMin2;

        /// <summary>
        /// Default name offered by Save As, and the exact name written into the folder chosen in
        /// applyToDeviceDO.
        /// </summary>
        private string strFNK18 = "k18.cfg";

        private FrmMain frmMain = null;

        /// <summary>
        /// Null until a build or a load. Layout: bytes 0-2 are a fixed header, 3-4 hold the GPS
        /// seconds low byte then high byte, 5/8/10 are on-off flags, and 6/7/9 hold the minute and
        /// sensibility values.
        /// </summary>
        private byte[] aryData = null;
        private int iDataLen = 11;
        

        public panSettingK18(FrmMain v_frmMain)
        {
            frmMain = v_frmMain;
            InitializeComponent();
            UtilFunc.basicInit(this);
            UtilFunc.initValue(this);
        }


        private void panSettingK18_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Allocates a fresh zeroed array and sets only the three header bytes. Every earlier value
        /// is discarded, so this must run before any field is packed.
        /// </summary>
        public void resetAryData()
        {
            aryData = new byte[iDataLen];

            aryData[0] = 0xFF;
            aryData[1] = 0xFF;
            aryData[2] = 0x08;


        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first failure, whose message has
        /// already been shown. The ranges are inclusive: seconds 1-3600, wakeup 0-240, power save
        /// 0-20 and sensibility 1-20. The last three maxima keep those values within one byte.
        /// </summary>
        public bool checkAllFieldVal()
        {



            if (!checkNumValueMaxMin(txtSecToRecordGPS, LangLib.getCaption("err_msg_txtSecToRecordGPS"),3600,1))
            {
                return false;
            }

            if (!checkNumValueMaxMin(txtMinToWakeup, LangLib.getCaption("err_msg_txtMinToWakeup"), 240, 0))
            {
                return false;
            }

            if (!checkNumValueMaxMin(txtMinToPowerSave, LangLib.getCaption("err_msg_txtMinToPowerSave"), 20, 0))
            {
                return false;
            }

            if (!checkNumValueMaxMin(txtSensibility, LangLib.getCaption("err_msg_txtSensibility"), 20, 1))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// First runs the digit check and then the range check. For example, "3601" passes the
        /// digit check but fails against a max of 3600.
        /// </summary>
        public bool checkNumValueMaxMin(Control vc,string v_strErrMsg,int v_max,int v_min)
        {
            if (!isAllNumValue(vc, v_strErrMsg))
            {
                return false;
            }

            string strVal = vc.Text.Trim();
            int iVal = 0;
            try
            {
                iVal = Convert.ToInt32(strVal);
                if (iVal < v_min || iVal > v_max)
                {
                    MessageBox.Show(v_strErrMsg);
                    return false;
                }

            }
            catch
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }


            return true;
        }

        public bool isValueEmptyNULL(Control vc)
        {
            if (vc == null)
            {
                return true;
            }

            if (vc.Text.Trim() == "")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false only when the first space sits strictly inside the text. "1 2" is
        /// rejected, while " 12" (space at index 0) and "12 " (space at the last index) pass.
        /// Trimming later removes those outer spaces.
        /// </summary>
        public bool isValidValue(Control vc)
        {
            string strVal = vc.Text;
            try
            {

                int iPos = strVal.IndexOf(" ");

                if (iPos == -1)
                {
                    return true;
                }

                if (iPos > 0 && iPos < strVal.Length - 1)
                {
                    return false;
                }
            }
            catch
            {


            }



            return true;


        }




        /// <summary>
        /// Shows the error message itself on every failure path, so callers only need to return.
        /// Empty or whitespace-only text fails first.
        /// </summary>
        public bool isAllNumValue(Control vc,string v_strErrMsg)
        {

            if (isValueEmptyNULL(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }

            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }

            string strVal = vc.Text.Trim();

            try
            {
                int iVal = 0;
                for (int i = 0; i < strVal.Length; i ++)
                {
                    // Each character is converted on its own. A non-digit such as '-' or '.'
                    // throws and is rejected by the catch, so negative and decimal values never
                    // pass.
                    iVal = Convert.ToInt32("" + strVal[i]);
                    if (iVal < 0 || iVal > 9)
                    {
                        MessageBox.Show(v_strErrMsg);
                        return false;
                    }
                }


                
            }
            catch
            {
                MessageBox.Show(v_strErrMsg);
                return false;


                
            }


            return true;
        }

        /// <summary>
        /// On a validation failure the array is left untouched. On success every index 3-10 is
        /// overwritten.
        /// </summary>
        public bool setDataToAry()
        {

            if (!checkAllFieldVal())
            {
                return false;
            }

            resetAryData();



            // The field has already been checked as digits in range, so this conversion and the
            // byte conversions below cannot overflow.
            int iSecToRecordGPS = Convert.ToInt32(txtSecToRecordGPS.Text);



            // Splits the value little-endian. For example, 3600 = 0x0E10 gives byte 3 = 0x10 and
            // byte 4 = 0x0E.
            byte bHI = (byte)((iSecToRecordGPS >> 8) & 0xFF);
            byte bLO = (byte)((iSecToRecordGPS) & 0xFF);

            
            aryData[3] = bLO;
            aryData[4] = bHI;


            checkRadioValue(rdSkipY, 5);


            aryData[6] = Convert.ToByte(txtMinToWakeup.Text);

            aryData[7] = Convert.ToByte(txtMinToPowerSave.Text);


            checkRadioValue(rdForceY, 8);

            aryData[9] = Convert.ToByte(txtSensibility.Text);


            checkRadioValue(rdAntiY, 10);



            return true;
        }

        /// <summary>
        /// Stores 1 when the "Y" button is checked and 0 otherwise. It requires that resetAryData
        /// has already allocated the array.
        /// </summary>
        public void checkRadioValue(RadioButton v_rd, int v_idx)
        {
            if (v_rd.Checked)
            {
                aryData[v_idx] = 1;
            }
            else
            {
                aryData[v_idx] = 0;
            }
        }

        /// <summary>
        /// Replaces the array with the raw file contents and does not check their length;
        /// parseCfgFromAry does that. On a read error the array stays null and false is returned.
        /// </summary>
        public bool loadK18CfgFromFile(string v_strFullFileName)
        {
            bool bRet = false;
            aryData = null;
            try
            {

                aryData = System.IO.File.ReadAllBytes(v_strFullFileName);

                bRet = true;
            }
            catch
            {
                LibIO.saveLog("[loadK18CfgFromFile]");
            }


            return bRet;
        }

        /// <summary>
        /// File.Create truncates an existing file. Any exception, including one from a null array,
        /// is logged and turned into false, and the finally block still closes the stream.
        /// </summary>
        public bool saveK18CfgToFile(string v_strFullFileName)
        {
            System.IO.FileStream fs = null;
            bool bRet = false;
            try
            {
                fs = System.IO.File.Create(v_strFullFileName);

                for (int i = 0; i < aryData.Length; i++)
                {
                    fs.WriteByte(aryData[i]);
                }

                bRet = true;
            }
            catch
            {
                LibIO.saveLog("[saveK18CfgToFile]");
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return bRet;
        
        }


        public void loadK18CfgDO()
        {

            
            OpenFileDialog oFD = new OpenFileDialog();
            // The text shown reads "All files", but the pattern lists only .cfg files.
            oFD.Filter = "All files (*.*)|*.cfg";

            if (oFD.ShowDialog() == DialogResult.OK)
            {

                string strFN = oFD.FileName;

                if (loadK18CfgFromFile(strFN))
                {
                    if(parseCfgFromAry())
                    {
                        MessageBox.Show(LangLib.getCaption("msg_Successfully"));
                    }
                    else
                    {
                        MessageBox.Show(LangLib.getCaption("msg_Fail_Load"));
                    }

                }
                else
                {
                    MessageBox.Show(LangLib.getCaption("msg_Fail_Load"));
                }


            }
            
        }

        /// <summary>
        /// Rejects a null array or any length other than 11. The header bytes are not compared.
        /// </summary>
        public bool parseCfgFromAry()
        {
            if (aryData == null || aryData.Length != iDataLen)
            {
                return false;
            }

            try
            {

                byte bHI = aryData[4];
                byte bLO = aryData[3];


                int iSum = bHI;

                // Rebuilds the value from the two bytes. For example, high 0x0E and low 0x10 give
                // 0x0E00 + 0x10 = 3600.
                iSum = ((iSum << 8) & 0xFF00);

                iSum = iSum + (bLO & 0xFF);


                txtSecToRecordGPS.Text = "" + iSum;

                parseRadioValue(rdSkipY, rdSkipN, aryData[5]);


                txtMinToWakeup.Text = ""+aryData[6];

                txtMinToPowerSave.Text = ""+aryData[7];

                parseRadioValue(rdForceY, rdForceN, aryData[8]);

                txtSensibility.Text = ""+aryData[9];

                parseRadioValue(rdAntiY, rdAntiN, aryData[10]);


            }
            catch
            {


                LibIO.saveLog("[parseCfgFromAry]");
                return false;
            }




            return true;
        }

        /// <summary>
        /// A value of 1 checks the "Y" button and 0 checks the "N" button. Any other byte leaves
        /// both as they were. The result is false on every path, and the callers here ignore it.
        /// </summary>
        public bool parseRadioValue(RadioButton v_rdY, RadioButton v_rdN, byte v_val)
        {

            if (v_val == 0 || v_val == 1)
            {
                if (v_val == 1)
                {
                    v_rdY.Checked = true;
                }
                else
                {
                    v_rdN.Checked = true;
                }
            }



            return false;
        }

        public void saveAsDO()
        {

            // If validation fails, the field's own message appears first and then the general
            // failure message.
            if (setDataToAry())
            {
                SaveFileDialog sFD = new SaveFileDialog();
                sFD.Filter = "All files (*.*)|*.cfg";
                sFD.FilterIndex = 2;
                sFD.FileName = strFNK18;

                if (sFD.ShowDialog() == DialogResult.OK)
                {
                    string strFN = sFD.FileName;

                    // A failed write shows no message here; it is only logged.
                    if (saveK18CfgToFile(strFN))
                    {
                        MessageBox.Show(LangLib.getCaption("msg_Successfully"));
                    }
                }
            }
            else
            {
                MessageBox.Show(LangLib.getCaption("msg_Fail"));
            }

        }

        /// <summary>
        /// Writes the built array as k18.cfg directly into the chosen folder. The user must confirm
        /// before an existing file is overwritten, and No is the default button.
        /// </summary>
        public void applyToDeviceDO()
        {

            if (setDataToAry())
            {
                MessageBox.Show(LangLib.getCaption("msg_Select_path_device"));

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog(this) == DialogResult.OK)
                {

                    string strFolderPath = fbd.SelectedPath;


                    string strFullFileName = strFolderPath + System.IO.Path.DirectorySeparatorChar + strFNK18;





                    bool isSave = true;
                    if (System.IO.File.Exists(strFullFileName))
                    {
                        isSave = false;
                        DialogResult dResult = MessageBox.Show(LangLib.getCaption("msg_file_exist"), LangLib.getCaption("msg_Alarm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (dResult == DialogResult.Yes)
                        {
                            isSave = true;
                        }
                    }

                    if (isSave)
                    {
                        if (saveK18CfgToFile(strFullFileName))
                        {
                            MessageBox.Show(LangLib.getCaption("msg_Successfully_apply"));
                        }
                    }


                }
            }
            else
            {
                MessageBox.Show(LangLib.getCaption("msg_Fail"));
            }


        }

        /// <summary>
        /// This button is hidden in the designer, so it is reachable only if it is made visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            loadK18CfgDO();

            MessageBox.Show("OK2");
        }


    }
}
