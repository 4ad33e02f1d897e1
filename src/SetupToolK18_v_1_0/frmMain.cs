/*
 * Keeps the program's settings in a shared static hashtable loaded from a key=value file beside
 * the executable, and runs the main window, whose menu shows one panel at a time in panMain. The
 * constructor sets the log file, reads the settings, loads the language table, builds the
 * controls, applies captions and layout, fills the port list and pushes the stored password into
 * the device settings. Every setCfgValue call rewrites the whole file from the table. Menu
 * handlers empty panMain and then add a cached or newly created panel; the settings-panel buttons
 * also start a download, upload or save-as action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

namespace SetupToolK18_v_1_0
{
    public partial class FrmMain : Form
    {
        #region [CFG Params]

        public static string STR_COMPANY = ""; //公司名稱
        public static string STR_PDT_NAME = "SetupTool"; //產品名稱
        public static string STR_SW_VERSION = "Version 1.0 #build 99"; //SW版本號碼

        //設定檔存放路徑
        public static string strAppDir = System.IO.Path.GetDirectoryName(
            System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

        public static string strAppDirFW = strAppDir + "\\fw_config\\";

        public static string strCfgFN = "config.cfg"; //設定檔檔名

        public static string strLogFN = "sys_log.txt"; //系統LOG檔檔名

        


        #endregion

        #region [Param Config Key Value]
        //Key 值定義

        public static string STR_CFG_KEY_LANG = "strLangType";
        public static string STR_CFG_KEY_COMPORT = "strComPort";
        /// <summary>
        /// Key for the login password; getPassword writes the built-in default under it when the
        /// key is missing.
        /// </summary>
        public static string STR_CFG_KEY_PWD = "strPassword";

        #endregion

        //存放系統設定值變數
        public static Hashtable htCfg = new Hashtable();

        #region[K18 Variable]


        /// <summary>
        /// Kept in step by setPassword; getPassword reads htCfg, not this field.
        /// </summary>
        public static String STR_PWD = "1234"; //存放目前密碼

        public static int FRM_WIDTH = 810;
        public static int FRM_HEIGHT = 600;
        public static int PAN_WIDTH = 600;
        public static int PAN_HEIGHT = 700;
        public static int FRM_POS_Y = -1;
        public static bool IS_CPT_FM = false;

        #endregion

        #region [Param Config]

        /// <summary>
        /// Returns null when the key is absent or the lookup throws. Callers treat null as not set,
        /// as initCfgData does to keep its default language.
        /// </summary>
        public static String getCfgValue(String strKey)
        {
            try
            {
                if (FrmMain.htCfg.ContainsKey(strKey))
                {
                    // A key stored with a null value comes back as an empty string, not null,
                    // because of the concatenation.
                    return "" + FrmMain.htCfg[strKey];
                }
            }
            catch
            {
                LibIO.saveLog("[FrmMain_getCfgValue_err]=" + strKey);
            }
            return null;

        }

        /// <summary>
        /// Replaces the entry and at once persists the whole table, so each call rewrites the
        /// settings file.
        /// </summary>
        public static void setCfgValue(String strKey, String strValue)
        {
            try
            {
                if (FrmMain.htCfg.ContainsKey(strKey))
                {
                    // Hashtable.Add throws on an existing key, so the old entry is removed first.
                    FrmMain.htCfg.Remove(strKey);
                }
                FrmMain.htCfg.Add(strKey, strValue);
                // saveCfgToFile catches and logs its own write errors, so they are logged there,
                // not here; this catch covers the table operations, such as a null key.
                saveCfgToFile();
            }
            catch
            {
                LibIO.saveLog("[FrmMain_setCfgValue_err]=[key=" + strKey + "],value=[" + strValue + "]");
            }
        }

        /// <summary>
        /// Writes one key=value line per entry, ended by CRLF, in the hashtable's enumeration
        /// order, and overwrites the file. For example, a table holding only strComPort with COM3
        /// yields the single line strComPort=COM3.
        /// </summary>
        public static void saveCfgToFile()
        {
            System.IO.StreamWriter tw = null;
            try
            {
                String strData = "";

                
                IEnumerator enumKey = FrmMain.htCfg.Keys.GetEnumerator();
                String strKey = null;
                while (enumKey.MoveNext())
                {
                    strKey = "" + enumKey.Current;
                    strData = strData + ""
                        + strKey + "="
                        + FrmMain.htCfg[strKey]
                        + "\r\n";
                }
                // With an empty table no file is opened, so the previous file contents stay as
                // they were.
                if (!strData.Equals(""))
                {
                    tw = System.IO.File.CreateText(FrmMain.strAppDir + "\\"
                        + FrmMain.strCfgFN);
                    tw.Write(strData);
                    tw.Flush();
                }

            }
            catch
            {
                LibIO.saveLog("[FrmMain_saveCfgToFile_err]");
            }
            finally
            {
                if (tw != null)
                {
                    tw.Close();
                }
            }
        }

        #endregion


        #region [Default Value Init]

        public String strLangType = LangLib.LANG_TYPE_EN;

        private FrmLogin frmLogin = null;

        /// <summary>
        /// Order matters: the log file name is set before anything can log, the settings are read
        /// before the language is picked from them, and InitializeComponent runs before the steps
        /// that touch controls.
        /// </summary>
        public FrmMain()
        {
            LibIO.setLogFileName(strAppDir + "\\" + strLogFN);
            initCfgData();
            isLangOK = LangLib.setLANG(this.strLangType);
            if (!isLangOK)
            {
                System.Windows.Forms.MessageBox.Show("Error:#01, please contact with " + STR_COMPANY);
                System.Windows.Forms.Application.Exit();
            }
            InitializeComponent();
            initUILang();
            initUILayout();
            initComPort();
            loadDefaultData();
            loadLogoImg();

        }

        /// <summary>
        /// Shows logo.jpg from the executable's directory when it is present; any error is
        /// swallowed and the picture stays empty.
        /// </summary>
        public void loadLogoImg()
        {
            try
            {
                if (System.IO.File.Exists(strAppDir + "\\logo.jpg"))
                {
                    picLogo.ImageLocation = strAppDir + "\\logo.jpg";
                }
            }
            catch { }
        }

        /// <summary>
        /// The stored password is pushed into txtExistPwd when the default device settings load;
        /// panPassword sets it again when a new password is accepted.
        /// </summary>
        public void loadDefaultData()
        {
            bool bln = UtilFWCfg.loadFromFileDefault();
            if (bln)
            {
                // getPassword may itself store the built-in default and rewrite the settings file
                // when no password is saved yet.
                UtilFWCfg.setOneValue("txtExistPwd", FrmMain.getPassword());
            }

        }

        private bool isLangOK = false;

        /// <summary>
        /// On success htCfg becomes a copy of the parsed table. When the file yields null, the
        /// current table, empty at startup, is kept and false is returned.
        /// </summary>
        public bool readCfgData()
        {
            Hashtable hashRtn = LibIO.getPropertyFromFile(strAppDir + "\\" + strCfgFN);
            if (hashRtn != null)
            {
                FrmMain.htCfg = (Hashtable)hashRtn.Clone();
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// The result of readCfgData is ignored, so this returns true in every case.
        /// </summary>
        public bool initCfgData()
        {

            this.readCfgData();

            // A missing key keeps the initial LANG_TYPE_EN.
            strLangType = FrmMain.getCfgValue(STR_CFG_KEY_LANG) ?? strLangType;

            return true;
        }

        /// <summary>
        /// Persists through setCfgValue before updating STR_PWD, and returns true even if saving
        /// failed, because setCfgValue only logs.
        /// </summary>
        public static bool setPassword(String v_pwd)
        {
            setCfgValue(STR_CFG_KEY_PWD, v_pwd);
            FrmMain.STR_PWD = v_pwd;
            return true;
        }

        /// <summary>
        /// A missing entry is filled with the built-in default and saved, so the first call on a
        /// fresh settings file creates the password entry; stored values are returned trimmed.
        /// </summary>
        public static String getPassword()
        {
            String strData = getCfgValue(STR_CFG_KEY_PWD);
            if (strData == null)
            {
                setPassword("1234");
                return "1234";
            }
            else
            {
                return strData.Trim();
            }
        }


        #endregion

        /// <summary>
        /// A caption key missing from htLANG yields an empty caption, because the null lookup
        /// result concatenated with an empty string is empty.
        /// </summary>
        public void initUILang()
        {

            btnComport.Text = "" + LangLib.htLANG["btnComport"];

            btnPwd.Text = "" + LangLib.htLANG["btnPwd"];
            btnDownload.Text = "" + LangLib.htLANG["btnDownload"];
            btnUpload.Text = "" + LangLib.htLANG["btnUpload"];
            btnSaveAs.Text = "" + LangLib.htLANG["btnSaveAs"];
            btnLang.Text = "" + LangLib.htLANG["btnLang"];
            btnExit.Text = "" + LangLib.htLANG["btnExit"];
            labCurrentFirmware.Text = "" + LangLib.htLANG["labCurrentFirmware"];
            labCompatibleFirmware.Text = "" + LangLib.htLANG["labCompatibleFirmware"];
            labCptFM.Text = "" + LangLib.htLANG["labCptFM"];
        }


        public void initUILayout()
        {

            //main
            panMain.Width = FrmMain.PAN_WIDTH;
            panMain.Height = FrmMain.PAN_HEIGHT;

        }


        /// <summary>
        /// Shows the settings panel at startup without running any device action; the download,
        /// upload and save-as buttons later reuse the same pSettingK18 instance.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Text = STR_PDT_NAME + "   (" + STR_SW_VERSION + ")";
            if (pSettingK18 == null)
            {
                pSettingK18 = new panSettingK18(this);
            }
            this.panMain.Controls.Add(pSettingK18);
            pSettingK18.Focus();
        }

        /// <summary>
        /// The login form that started the program is only hidden, so closing this window ends
        /// the program.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        public void initComPort()
        {
            for (int i = 1; i < 100; i++)
            {
                cmbComPort.Items.Add("COM" + i);
            }
            String strData = FrmMain.getCfgValue(STR_CFG_KEY_COMPORT);
            if (strData != null)
            {
                cmbComPort.Text = strData;
            }
        }


        /// <summary>
        /// Panels are created on first use and kept, so a panel's contents survive switching
        /// between menus.
        /// </summary>
        public panComport pComPort = null;
        public panPassword pPassword = null;
        public panLang pLang = null;

        public panSettingK18 pSettingK18 = null;

        /// <summary>
        /// Titles the window with the clicked button's caption and empties panMain; Controls.Clear
        /// only removes the cached panels, so they can be added back later.
        /// </summary>
        public void changeMenu(object sender)
        {
            this.Text = ((Button)sender).Text;
            this.panMain.Controls.Clear();
        }

        private void btnComport_Click(object sender, EventArgs e)
        {
            changeMenu(sender);
            if (pComPort == null)
            {
                pComPort = new panComport(this);
            }
            this.panMain.Controls.Add(pComPort);
            pComPort.Focus();
        }

        private void btnPwd_Click(object sender, EventArgs e)
        {
            changeMenu(sender);
            if (pPassword == null)
            {
                pPassword = new panPassword(this);
            }
            this.panMain.Controls.Add(pPassword);
            pPassword.Focus();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {

            changeMenu(sender);
            if (pSettingK18 == null)
            {
                pSettingK18 = new panSettingK18(this);
            }
            this.panMain.Controls.Add(pSettingK18);
            pSettingK18.Focus();
            // Download, upload and save-as all show the same settings panel and differ only in the
            // action called once it is shown and focused.
            pSettingK18.applyToDeviceDO();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            changeMenu(sender);
            if (pSettingK18 == null)
            {
                pSettingK18 = new panSettingK18(this);
            }
            this.panMain.Controls.Add(pSettingK18);
            pSettingK18.Focus();
            pSettingK18.loadK18CfgDO();
        }



        private void btnLang_Click(object sender, EventArgs e)
        {
            changeMenu(sender);
            if (pLang == null)
            {
                pLang = new panLang(this);
            }
            this.panMain.Controls.Add(pLang);
            pLang.Focus();
        }

        /// <summary>
        /// The port panel's finish and close steps run only if that panel was ever opened, with
        /// finish before close; the application then exits.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (pComPort != null)
            {
                pComPort.finishCfgDO();
                pComPort.closeComportDO();
            }
            Application.Exit();
        }

        public static void showMsg(int vType, String strMsg)
        {
            MessageBox.Show(strMsg);
        }

        private void picLogo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(FrmMain.STR_SW_VERSION);
        }

        /// <summary>
        /// Disables the two device transfer buttons; btnUnLock enables them again.
        /// </summary>
        public void btnLock()
        {
            this.btnUpload.Enabled = false;
            this.btnDownload.Enabled = false;
        }

        public void btnUnLock()
        {
            this.btnUpload.Enabled = true;
            this.btnDownload.Enabled = true;
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {

            changeMenu(sender);
            if (pSettingK18 == null)
            {
                pSettingK18 = new panSettingK18(this);
            }
            this.panMain.Controls.Add(pSettingK18);
            pSettingK18.Focus();
            pSettingK18.saveAsDO();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

    }
}
