/*
 * Runs a line-based command dialogue with a device on a serial port to read its settings into the
 * form, write the form's settings to it, or delete its saved alerts. Each start method sets iMode,
 * step and iActionType, then opens the port. On the UI thread, timerComPort sends the command for
 * the current step. On the serial thread, DataReceived gathers replies in strBuf and accessProcess
 * moves step forward, passing field parsing back to the UI thread. Send steps end in 0 or 5 and
 * the wait step after them ends in 1 or 6; a matched reply adds 4, reaching the next send step.
 * timerStep reads the isDLOK, isDL_FAIL and isExit flags, reports the result, applies a
 * per-command timeout, and closes the port and unlocks the form when a run ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Reflection;

namespace SetupToolK18_v_1_0
{
    public class panComport : UserControl
    {
        private Label labComPort;
        private Label labBaud;
        private ComboBox cmbComPort;
        /// <summary>
        /// Ticks every 1000 ms, an interval set in InitializeComponent, and sends at most one
        /// command per tick; openComportDO enables it, while closeComportDO and the error paths
        /// disable it.
        /// </summary>
        public Timer timerComPort;
        /// <summary>
        /// Its DataReceived event fires on a worker thread, not the UI thread, so the step state is
        /// shared between two threads.
        /// </summary>
        public SerialPort spComPort;
        private Button btnOpen;
        private TextBox txtMsg;
        private TextBox txtSend;
        private Button btnSend;
        private Button btnClose;
        private TextBox txtBaudRate;
        private Button button1;
        private Label labComportStatusValue;
        private Label labReceiveDataValue;
        private Button button3;
        private Label labConfigStepValue;
        private Button button2;
        private Label labComportStatus;
        private Label labReceiveData;
        private Label labConfigStep;
        private Button btnStop;
        private Panel panCP;
        private Timer timerStep;
        private Button btnSaveOutput;
        private Button btnCleanOutput;
        private Label labPSStatusInfo;
        private Label labPSStatusMode;
        private Panel panCfg;
        private GroupBox gpSetting;
        private GroupBox gpComport;
        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private TextBox txtSMSDestOne;
        private Label labSMSDestOne;
        private Label labSndMsg;
        private CheckBox ckSndMsg;
        private TextBox txtIMEI;
        private Label labIMEI;
        private TextBox txtTrackPwd;
        private Label labTrackPwd;
        private RadioButton rdModeGPRS;
        private RadioButton rdModeSMS;
        private Label labSendBy;
        private GroupBox gpBoxGPRS;
        private GroupBox gpBoxSMS;
        private Label labGPRSPort;
        private TextBox txtGPRSDNS;
        private Label labGPRSDNS;
        private TextBox txtGPRSDest;
        private Label labGPRSDest;
        private RadioButton rdUDP;
        private RadioButton rdTCP;
        private TextBox txtGPRSPort;
        private GroupBox gpBoxGPRSSetting;
        private TextBox txtGPRSPwd;
        private Label labGPRSPwd;
        private TextBox txtGPRSUser;
        private Label labGPRSUser;
        private TextBox txtGPRSAPN;
        private Label labGPRSAPN;
        private Label labGPRSSendBySMSIfFail;
        private CheckBox ckGPRSIfFail;
        private Label labSIMPIN;
        private TextBox txtSIMPIN;
        private GroupBox gpSensibility;
        private TextBox txtSensibilityZ;
        private Label labSensibilityZ;
        private TextBox txtSensibilityY;
        private Label labSensibilityY;
        private TextBox txtSensibilityX;
        private Label labSensibilityX;
        private TextBox txtSensibilityAll;
        private Label labSensibilityAll;
        private Button btnDelSaveAlt;
        private Label labMinAlertPeriod;
        private TextBox txtMinAlertPeriod;
        private Label labMinAlertPeriodMemo;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label labMinute;
        private Label labUnit;
        /// <summary>
        /// Login is sent and recognised with the same text: checkLoginOK succeeds as soon as
        /// anything received since the last buffer clear contains "logincli".
        /// </summary>
        public static string STR_CMD_LOGIN = "logincli";
        public static string STR_CMD_LOGIN_OK = "logincli";
        public static string STR_CMD_GET_SMS_DEST_1 = "getsmsdest1";
        public static string STR_CMD_SET_SMS_DEST_1 = "setsmsdest1";
        public static string STR_CMD_SET_SMS_DEST_1_OK = "setsmsdest1 OK.";
        public static string STR_CMD_QUIT = "quit";
        public static string STR_NEWLINE = Environment.NewLine;
        /// <summary>
        /// Limit on login sends: loginDO gives up on its eleventh call, so with the 1 s timer the
        /// device has about 10 s to answer.
        /// </summary>
        private static int MAX_TRY_COUNT = 10;
        /// <summary>
        /// Defaults used only by scanComPort and initBaudRate; openComportDO takes the port name
        /// from frmMain's combo box and the rate from txtBaudRate.
        /// </summary>
        private string portName = "COM1";
        private int iBaudRate = 9600;
        private FrmMain frmMain = null;
        /// <summary>
        /// Reply accumulator: the serial thread appends each chunk under lock(strBuf), and every
        /// step check searches all text gathered since the last clearComportBufData, so a reply
        /// split over several chunks still matches.
        /// </summary>
        private StringBuilder strBuf = new StringBuilder();
        /// <summary>
        /// Set to "&gt;&gt;&gt;" whenever data arrives during a run; timerStep_Tick copies it into
        /// labReceiveDataValue and blanks it, so the marker shows once per tick that had traffic.
        /// </summary>
        private string msg = "";
        private string frommodem = "";
        /// <summary>
        /// 0 when idle and 1 during a run; DataReceived buffers only when it is at least 1, and
        /// timerComPort_Tick and accessProcess act only when it is exactly 1.
        /// </summary>
        private int iMode = 0;
        /// <summary>
        /// Position in the dialogue: 1 logs in, 10 branches on iActionType, 12 and 13 wait for
        /// setsndmsg and delsavealt, 1101–1171 read fields, 1210–1271 write fields; closeComportDO
        /// and finishCfgDO set -1 and resetData sets 0, and neither value has a case in either step
        /// switch.
        /// </summary>
        private int step = -1;
        /// <summary>
        /// Selects the run at step 10: 1 reads settings from the device, 2 writes them, 3 deletes
        /// saved alerts; -1 means no run.
        /// </summary>
        private int iActionType = -1;
        private static string ttStatus = "";
        /// <summary>
        /// True when no run is active; while set, received data is shown but not buffered, the step
        /// handlers do nothing, and each timerStep tick calls enableControl, which closes the port.
        /// </summary>
        private bool isExit = true;
        private string strOK = "OK";
        private string strOK0 = "OK0\r";
        private string strOK1 = "OK1\r";
        private string strP = "p";
        private string strConnect = "connect";
        private string strVersionNO = "";
        private byte[] aryData = null;
        /// <summary>
        /// Result flags, raised on either thread and consumed by the next timerStep tick, which
        /// reports them and calls resetData to clear them.
        /// </summary>
        private bool isDLOK = false;
        private bool isDL_FAIL = false;
        private string strComportOpened = "Opened";
        private string strComportClosed = "Closed";
        private string strSuccessfully = "Successfully";
        private string strFail = "Fail";
        /// <summary>
        /// iTryCount counts login sends; isTryFail asks timerStep to show the retry message once.
        /// </summary>
        private int iTryCount = 0;
        private bool isTryFail = false;
        private string strSMSDestOneVal = "";
        private string strSIMPIN = "";
        private string strSndMsg = "";
        private string strTrackPwd = "";
        private string strIMEI = "";
        private string strSendByMode = "";
        private string strGPRSDest = "";
        private string strGPRSDNS = "";
        private string strGPRSPort = "";
        private string strTCPUDP = "";
        private string strGPRSAPN = "";
        private string strGPRSUser = "";
        private string strGPRSPwd = "";
        private string strGPRSIfFail = "";
        private string strSensibilityAll = "";
        private string strSensibilityX = "";
        private string strSensibilityY = "";
        private string strSensibilityZ = "";
        private string strMinAlertPeriod = "";
        /// <summary>
        /// Counts 500 ms timerStep ticks since the last command was written; writeOneCMDToDevice
        /// resets it, so each command gets its own timeout.
        /// </summary>
        private int cntStepTry = 0;
        /// <summary>
        /// Timeout: on the 31st tick without a new command, about 15.5 s, isDL_FAIL is raised.
        /// </summary>
        public static int INT_CNT_STEP_TRY = 30;

        /// <summary>
        /// Signatures for BeginInvoke from the serial thread; getCfgFieldsMethod ignores its
        /// argument, so callers pass null.
        /// </summary>
        private delegate void ShowMessageMethod(string msg);
        private delegate void getCfgFieldsMethod(string msg);

        //constructor
        public panComport(FrmMain v_frmMain)
        {
            frmMain = v_frmMain;
            InitializeComponent();
            UtilFunc.initUILang(this);
            initUILayout();
            initValue();
            // Replaces the English defaults with localized text; showComportStatus writes these
            // strings, and the label's TextChanged handler compares against strComportOpened, so
            // both sides see the same value.
            strComportOpened = LangLib.getCaption("strComportOpened");
            strComportClosed = LangLib.getCaption("strComportClosed");
            strSuccessfully = LangLib.getCaption("msg_Successfully");
            strFail = LangLib.getCaption("msg_Fail");
        }

        public void initUILang()
        {
            UtilFunc.initUILang(this);
        }

        public void initUILayout()
        {
            this.Width = FrmMain.PAN_WIDTH;
            this.Height = FrmMain.PAN_HEIGHT;
        }

        public void initValue()
        {

        }

        public void initBaudRate()
        {
            txtBaudRate.Text = "" + iBaudRate;
        }

        public void initComPort()
        {
        }

        public void scanComPort()
        {
            // SerialPort refuses a PortName change while it is open, so the port is closed before
            // the name and rate are applied.
            if (spComPort.IsOpen)
            {
                spComPort.Close();
            }
            spComPort.PortName = portName;
            spComPort.BaudRate = iBaudRate;
        }

        private void panComport_Enter(object sender, EventArgs e)
        {
            // Leave stops timerStep, so entering the panel again has to restart status polling.
            timerStep.Enabled = true;
        }

        private void panComport_Leave(object sender, EventArgs e)
        {
            // Leaving the panel abandons any run in progress: the port closes without sending
            // quit, the controls unlock and all step state is reset.
            closeComportDO();
            timerStep.Enabled = false;
            enableControl();
            resetShow();
            resetData();
        }

        /// <summary>
        /// Clears the run state; setting isExit makes the next timerStep tick call enableControl,
        /// which closes the port.
        /// </summary>
        public void resetData()
        {
            iMode = 0;
            isExit = true;
            iTryCount = 0;
            isTryFail = false;
            isDLOK = false;
            isDL_FAIL = false;
            step = 0;
            iActionType = -1;
            cntStepTry = 0;
        }

        public void resetShow()
        {
            labComportStatusValue.Text = "";
            labReceiveDataValue.Text = "";
            labConfigStepValue.Text = "";
        }

        public void showPSStatusMode(string v_strMode)
        {
            labPSStatusMode.Text = v_strMode;
        }

        public void showPSStatusInfo(string v_strMsg)
        {
            labPSStatusInfo.Text = v_strMsg;
        }

        public void showComportStatus()
        {
            if (spComPort.IsOpen)
            {
                labComportStatusValue.Text = strComportOpened;
            }
            else
            {
                labComportStatusValue.Text = strComportClosed;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only requests the stop; the next timerStep tick sees isExit and closes the port
            // through enableControl, without sending quit.
            isExit = true;
        }

        public void enableControl()
        {
            // Called on every timerStep tick while idle, so the close and the label reset repeat
            // each time; resetShow here also wipes a result that the same tick just wrote to
            // labConfigStepValue, leaving labPSStatusInfo as the lasting message.
            iTryCount = 0;
            isTryFail = false;
            closeComportDO();
            panCP.Enabled = true;
            resetShow();

            frmMain.btnUnLock();
            btnDelSaveAlt.Enabled = true;
            gpSetting.Enabled = true;
        }

        public void disableControl()
        {
            // Repeated on each tick of a run, keeping the settings group, the delete button and
            // frmMain's buttons (through btnLock) unavailable until enableControl.
            panCP.Enabled = false;
            frmMain.btnLock();
            btnDelSaveAlt.Enabled = false;
            gpSetting.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread every 500 ms and is where run results reach the user; success and
        /// failure are handled before the isExit branch because resetData sets isExit, and
        /// enableControl then closes the port in the same tick.
        /// </summary>
        private void timerStep_Tick(object sender, EventArgs e)
        {
            if (isTryFail)
            {
                // Cleared at once so the retry message is shown only once.
                isTryFail = false;
                showPSStatusInfo(LangLib.getCaption("msg_Fail_TRY_AGAIN"));
            }

            showComportStatus();

            if (isDLOK)
            {
                setFMVersion();
                labConfigStepValue.Text = "["+strSuccessfully +"]";
                showPSStatusInfo(LangLib.getCaption("msg_Successfully"));
                resetData();
            }

            if (isDL_FAIL)
            {
                labConfigStepValue.Text = "["+ strFail +"]";
                showPSStatusInfo(LangLib.getCaption("msg_Fail"));
                resetData();
            }

            if (isExit)
            {
                enableControl();
            }
            else
            {
                cntStepTry++;
                // Example: after 31 ticks with no new command, isDL_FAIL is set; the following
                // tick reports the failure, runs resetData and closes the port.
                if (cntStepTry > INT_CNT_STEP_TRY)
                {
                    isDL_FAIL = true;
                }
                disableControl();
            }

            if (spComPort.IsOpen)
            {
                labReceiveDataValue.Text = msg;
                msg = "";
                if (iMode == 1)
                {
                    // Shows the raw step number, for example Step[1116]; a step above 1 means the
                    // login reply has already arrived.
                    labConfigStepValue.Text = "Step[" + step + "]";
                    if (step > 1)
                    {
                        showPSStatusInfo(LangLib.getCaption("msg_Connected"));
                    }
                }
                else
                {
                    labConfigStepValue.Text = "";
                }
            }
        }

        /// <summary>
        /// Sending side of the step machine, run every 1 s on the UI thread. Send steps call
        /// writeOneCMDToDevice, which also moves step to the matching wait step; for example, 1115
        /// sends getimei and leaves step at 1116. Wait steps have no case here, so nothing is
        /// resent while a reply is pending.
        /// </summary>
        private void timerComPort_Tick(object sender, EventArgs e)
        {
            if (isExit) return;
            if (spComPort.IsOpen)
            {
                try
                {
                    if (iMode == 1)
                    {
                        switch (step)
                        {
                            case 1:
                                // Step 1 resends login on each tick until accessProcess sees the
                                // reply and sets step 10, or loginDO gives up.
                                loginDO();
                                break;
                            case 2:
                                //login ok
                                break;
                            case 10://login ok will go
                                // Branches once per run on iActionType; each branch clears the
                                // buffer and sets the wait step before writing, so the reply is
                                // matched against the new step, not step 10.
                                if (iActionType == 1)
                                {
                                    clearComportBufData();
                                    // A read run starts by waiting at 1101 for the getsndmsg
                                    // reply; getCfgFieldsValue then moves it on to 1110.
                                    step = 1101;
                                    writeCMD("getsndmsg");
                                    Application.DoEvents();
                                }
                                else if (iActionType == 2)
                                {
                                    clearComportBufData();
                                    // A write run starts with setsndmsg; a reply containing both
                                    // "setsndmsg" and "OK" moves step to 1210, the settrackpwd
                                    // send step.
                                    step = 12;
                                    writeCMD("setsndmsg " + strSndMsg);
                                    Application.DoEvents();
                                }
                                else if (iActionType == 3)
                                {
                                    clearComportBufData();
                                    step = 13;
                                    writeCMD("delsavealt");
                                    Application.DoEvents();
                                }
                                break;
                            case 1105:
                                writeOneCMDToDevice("getsimpin");
                                break;
                            case 1110:
                                writeOneCMDToDevice("gettrackpwd");
                                break;
                            case 1115:
                                writeOneCMDToDevice("getimei");
                                break;
                            case 1120:
                                writeOneCMDToDevice("getsendmode");
                                break;
                            case 1125:
                                writeOneCMDToDevice("getsmsdest");
                                break;
                            case 1130:
                                writeOneCMDToDevice("getgprsdest");
                                break;
                            case 1135:
                                writeOneCMDToDevice("getgprsdns");
                                break;
                            case 1140:
                                writeOneCMDToDevice("getgprsmode");
                                break;
                            case 1145:
                                writeOneCMDToDevice("getgprsport");
                                break;
                            case 1150:
                                writeOneCMDToDevice("getgprsapn");
                                break;
                            case 1155:
                                writeOneCMDToDevice("getgprsuname");
                                break;
                            case 1160:
                                writeOneCMDToDevice("getgprspasswd");
                                break;
                            case 1165:
                                writeOneCMDToDevice("getsensall");
                                break;
                            case 1170:
                                writeOneCMDToDevice("getaltlimit");
                                break;

                            case 1205:
                                // The write steps mirror the read steps at +100, for example
                                // settrackpwd at 1210 against gettrackpwd at 1110, and send the
                                // values captured by setCfgFieldsValue.
                                writeOneCMDToDevice("setsimpin " + strSIMPIN);
                                break;
                            case 1210:
                                writeOneCMDToDevice("settrackpwd " + strTrackPwd);
                                break;
                            case 1215:
                                writeOneCMDToDevice("setimei " + strIMEI);
                                break;
                            case 1220:
                                writeOneCMDToDevice("setsendmode " + strSendByMode);
                                break;
                            case 1225:
                                writeOneCMDToDevice("setsmsdest " + strSMSDestOneVal);
                                break;
                            case 1230:
                                writeOneCMDToDevice("setgprsdest " + strGPRSDest);
                                break;
                            case 1235:
                                writeOneCMDToDevice("setgprsdns " + strGPRSDNS);
                                break;
                            case 1240:
                                writeOneCMDToDevice("setgprsmode " + strTCPUDP);
                                break;
                            case 1245:
                                writeOneCMDToDevice("setgprsport " + strGPRSPort);
                                break;
                            case 1250:
                                writeOneCMDToDevice("setgprsapn " + strGPRSAPN);
                                break;
                            case 1255:
                                writeOneCMDToDevice("setgprsuname " + strGPRSUser);
                                break;
                            case 1260:
                                writeOneCMDToDevice("setgprspasswd " + strGPRSPwd);
                                break;
                            case 1265:
                                writeOneCMDToDevice("setsensall " + strSensibilityAll);
                                break;
                            case 1270:
                                writeOneCMDToDevice("setaltlimit " + strMinAlertPeriod);
                                break;
                        }
                    }
                }
                catch
                {
                    // Any exception ends the run here: the timer stops, and the next timerStep
                    // tick closes the port through enableControl.
                    isExit = true;
                    timerComPort.Enabled = false;
                    LibIO.saveLog("[panComport_timerComPort_Tick_err]=" + frmMain.cmbComPort.Text);
                }
            }
        }

        public void writeOneCMDToDevice(string v_strCMD)
        {
            // Order matters: the buffer is emptied before sending so checks see only this
            // command's reply, and step moves to the wait step before the write so a reply handled
            // on the serial thread right after it finds that step; cntStepTry restarts the
            // timeout.
            clearComportBufData();
            step++;
            writeCMD(v_strCMD);
            Application.DoEvents();
            cntStepTry = 0;
        }

        public void loginDO()
        {
            //send login command
            try
            {
                // Example: the first ten calls each send logincli; the eleventh finds iTryCount at
                // 11, above MAX_TRY_COUNT, and ends the run with the retry message without
                // sending.
                iTryCount++;
                if (iTryCount > MAX_TRY_COUNT)
                {
                    isTryFail = true;
                    isExit = true;
                    return;
                }
                writeCMD(STR_CMD_LOGIN);
                showPSStatusInfo(LangLib.getCaption("msg_Try_to_Connect"));
            }
            catch
            {
                isTryFail = true;
                isExit = true;
            }
        }

        /// <summary>
        /// Raised on a SerialPort worker thread, so every UI update here goes through BeginInvoke,
        /// which does not wait for the UI thread: that thread may be closing the port.
        /// </summary>
        private void spComPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadExisting returns whatever has arrived so far, so one reply can come in over
            // several events.
            frommodem = spComPort.ReadExisting();
            if (frommodem != null)
            {
                ShowMessageMethod ssm = new ShowMessageMethod(showComportReceiveData);
                this.BeginInvoke(ssm, new object[] { frommodem });
            }

            // Idle data is still echoed to txtMsg above but is neither buffered nor processed.
            if (isExit)
            {
                return;
            }

            try
            {
                msg = ">>>";
                if (iMode >= 1)
                {
                    lock (strBuf)
                    {
                        strBuf.Append(frommodem);
                    }

                    // Step checks run only when a chunk ends in CR or LF, and they then search all
                    // text buffered since the last clear.
                    if ((frommodem.EndsWith("\n")) || (frommodem.EndsWith("\r")))
                    {
                        // accessProcess runs here on the serial thread, not the UI thread.
                        accessProcess();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here ends the run and shows the error; the port itself is closed by
                // the next timerStep tick.
                isExit = true;
                timerComPort.Enabled = false;
                LibIO.saveLog("[spComPort_DataReceived_err]="+ex.ToString());
                FrmMain.showMsg(1, LangLib.getCaption("msg_CANNT_READ_DATA_FROM_THIS_COM_PORT") + " [" + ex.ToString() + "]");
            }
        }

        public void showComportReceiveData(string v_str)
        {
            // Runs on the UI thread through BeginInvoke, so label1 shows the step at display time,
            // which may already differ from the step when the data arrived.
            txtMsg.AppendText(v_str);
            label1.Text = "[" + step + "]";
        }

        public void accessProcess()
        {
            // Receiving side of the step machine, called on the serial thread after each
            // line-ended chunk. Wait steps 1206 to 1266 use checkOneProcess, which fails the whole
            // run on the first line-ended chunk that lacks the command name; steps 12 and 1271
            // also require "OK".
            if (isExit) return;

            if (iMode == 1)
            {
                switch (step)
                {
                    case 1:
                        if (checkLoginOK())
                        {
                            // Clearing the buffer on login success keeps the login text from
                            // satisfying later checks; timerComPort then acts on step 10.
                            clearComportBufData();
                            step = 10;
                        }
                        break;
                    case 2:
                        break;
                    case 11:
                        break;
                    case 12:
                        if (checkComportDataWithOK("setsndmsg"))
                        {
                            step = 1210;
                        }
                        break;
                    case 13:
                        // The delete run succeeds only once "# done." arrives; other lines leave
                        // step 13 as it is until the timeout.
                        if (checkComportData("# done."))
                        {
                            isDLOK = true;
                            isDL_FAIL = false;
                            finishCfgDO();
                        }
                        break;
                    case 1206:
                        checkOneProcess("setsimpin");
                        break;
                    case 1211:
                        checkOneProcess("settrackpwd");
                        break;
                    case 1216:
                        checkOneProcess("setimei");
                        break;
                    case 1221:
                        checkOneProcess("setsendmode");
                        break;
                    case 1226:
                        checkOneProcess("setsmsdest");
                        break;
                    case 1231:
                        checkOneProcess("setgprsdest");
                        break;
                    case 1236:
                        checkOneProcess("setgprsdns");
                        break;
                    case 1241:
                        checkOneProcess("setgprsmode");
                        break;
                    case 1246:
                        checkOneProcess("setgprsport");
                        break;
                    case 1251:
                        checkOneProcess("setgprsapn");
                        break;
                    case 1256:
                        checkOneProcess("setgprsuname");
                        break;
                    case 1261:
                        checkOneProcess("setgprspasswd");
                        break;
                    case 1266:
                        checkOneProcess("setsensall");
                        break;
                    case 1271:
                        if (checkComportDataWithOK("setaltlimit"))
                        {
                            isDLOK = true;
                            isDL_FAIL = false;
                            finishCfgDO();
                        }
                        break;
                }
                // Read-side parsing changes controls, so it is queued to the UI thread; every
                // line-ended chunk during steps 1100–1199 queues one call, and getCfgFieldsValue
                // ignores steps it has no case for.
                if (step >= 1100 && step < 1200)
                {
                    getCfgFieldsMethod ssm = new getCfgFieldsMethod(getCfgFieldsValue);
                    this.BeginInvoke(ssm, new object[] { null });   
                }
            }
        }

        public void checkOneProcess(string v_strCK)
        {
            // Example: at step 1216, a line-ended chunk with "setimei" anywhere in the buffer
            // moves step to 1220, the setsendmode send step; without it the run is marked failed
            // and quit is sent.
            if (checkComportData(v_strCK))
            {
                step = step + 4;
            }
            else
            {
                isDLOK = false;
                isDL_FAIL = true;
                finishCfgDO();
            }
        }

        public bool checkLoginOK()
        {
            return checkComportData(STR_CMD_LOGIN_OK);
        }

        public bool checkComportData(string v_str)
        {
            try
            {
                // Case-sensitive substring search over everything since the last clear, so a
                // command echo or any line containing the text counts as a match.
                return strBuf.ToString().Contains(v_str);
            }
            catch (Exception ex)
            {
                MessageBox.Show("checkComportData_err=" + ex.ToString());
            }
            return false;
        }

        public bool checkComportDataWithOK(string v_str)
        {
            try
            {
                // Both texts may appear anywhere and in either order: "setsndmsg 1\r\nOK\r\n"
                // passes, and so does a buffer whose "OK" comes first.
                return strBuf.ToString().Contains(v_str) && strBuf.ToString().Contains("OK");
            }
            catch (Exception ex)
            {
                MessageBox.Show("checkComportData_err=" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Empties strBuf in place, without replacing the object, under the lock that the serial
        /// worker takes to append.
        /// </summary>
        public void clearComportBufData()
        {
            lock (strBuf)
            {
                strBuf.Remove(0, strBuf.Length);
            }
        }

        public void openComportDO()
        {
            // Shared by the three start methods, which must set iMode, step and iActionType before
            // calling it, because enabling timerComPort here starts sending at step 1.
            try
            {
                txtMsg.Text = "";
                resetShow();

                clearComportBufData();
                frommodem = "";
                // The port name comes from frmMain's combo box, not from this control's hidden
                // cmbComPort.
                spComPort.PortName = frmMain.cmbComPort.Text;
                // txtBaudRate defaults to 9600; non-numeric text throws here and is handled like a
                // failed open.
                spComPort.BaudRate = int.Parse(txtBaudRate.Text);
                spComPort.Open();
                Application.DoEvents();
                // The port choice is saved only after Open succeeds.
                FrmMain.setCfgValue(FrmMain.STR_CFG_KEY_COMPORT, frmMain.cmbComPort.Text);
                timerComPort.Enabled = true;
                clearFMVersion();
            }
            catch
            {
                // On failure, the run is cancelled and the controls unlocked at once rather than
                // on the next tick.
                isExit = true;
                enableControl();
                LibIO.saveLog("[openComportDO_err]");
                FrmMain.showMsg(1, LangLib.getCaption("msg_CANNT_OPEN_THIS_COM_PORT") + "[" + frmMain.cmbComPort.Text + "]");
            }
        }

        public void closeComportDO()
        {
            try
            {
                // iMode is zeroed before the close so that data still arriving is no longer
                // buffered or processed.
                iMode = 0;
                step = -1;
                if (spComPort.IsOpen)
                {
                    spComPort.Close();
                }
                timerComPort.Enabled = false;
            }
            catch (Exception ex)
            {
                LibIO.saveLog("[closeComportDO_err]");
                MessageBox.Show("closeComportDO_err=" + ex.ToString());
            }
        }

        public void finishCfgDO()
        {
            // Ends a run from either thread: it clears the step state, sends quit (dropped by
            // writeToComport if the port is already closed), and sets isExit even if the write
            // throws; the next timerStep tick reports the flags and closes the port.
            try
            {
                iMode = 0;
                step = -1;
                iActionType = -1;
                writeCMD(STR_CMD_QUIT);
                Application.DoEvents();
            }
            catch
            {
                LibIO.saveLog("[finishCfgDO_err]");
                MessageBox.Show("finishCfgDO_err");
            }
            isExit = true;
        }

        public void startUploadCfg()
        {
            // Reads settings from the device into the form; the cached write values are cleared
            // and no validation runs, and all flags and step state are set before openComportDO
            // enables the timer.
            label2.Text = "";
            showPSStatusMode(LangLib.getCaption("msg_Uploading"));
            isExit = false;
            iTryCount = 0;
            isTryFail = false;
            isDLOK = false;
            isDL_FAIL = false;
            lock (this)
            {
                iMode = 1;
                step = 1;
                iActionType = 1;
                cntStepTry = 0;
            }
            strSMSDestOneVal = "";
            strSIMPIN = "";
            strSndMsg = "";
            strTrackPwd = "";
            strIMEI = "";
            strSendByMode = "";
            strGPRSDest = "";
            strGPRSDNS = "";
            strGPRSPort = "";
            strTCPUDP = "";
            strGPRSAPN = "";
            strGPRSUser = "";
            strGPRSPwd = "";
            strGPRSIfFail = "";
            strSensibilityAll = "";
            strSensibilityX = "";
            strSensibilityY = "";
            strSensibilityZ = "";
            strMinAlertPeriod = "";
            openComportDO();
        }

        public void startDownloadCfg()
        {
            label2.Text = "";
            // Validation and copying the form into the str fields come first; if any field is
            // invalid, the method returns without touching the port.
            if (!setCfgFieldsValue()) return;//check data and set fields
            showPSStatusMode(LangLib.getCaption("msg_Downloading"));
            isExit = false;
            iTryCount = 0;
            isTryFail = false;
            isDLOK = false;
            isDL_FAIL = false;
            lock (this)
            {
                iMode = 1;
                step = 1;
                iActionType = 2;
                cntStepTry = 0;
            }
            openComportDO();
        }

        public void startDeleteSavedAlert()
        {
            // Same start sequence with iActionType 3, which makes step 10 send delsavealt and wait
            // at 13 for "# done.".
            label2.Text = "";
            showPSStatusMode(LangLib.getCaption("msg_Deleting"));
            isExit = false;
            iTryCount = 0;
            isTryFail = false;
            isDLOK = false;
            isDL_FAIL = false;
            lock (this)
            {
                iMode = 1;
                step = 1;
                iActionType = 3;
                cntStepTry = 0;
            }
            openComportDO();
        }

        public void getCfgFieldsValue(string v_str)
        {
            // Runs on the UI thread through BeginInvoke during read steps. It returns until "# "
            // is in the buffer, then stores the parsed value for the current wait step and adds 4
            // to reach the next send step, for example 1116 to 1120. Any exception, including a
            // malformed reply, fails the run.
            try
            {
                int idx = strBuf.ToString().IndexOf("# ");
                if (idx == -1)
                {
                    return;
                }
                string v_strData = getFieldDataFromComport();
                switch (step)
                {
                    case 1101:
                        ckSndMsg.Checked = setBooValueByStr(v_strData);
                        // 1101 is set to 1106 and then adds 4, landing on 1110, the gettrackpwd
                        // send step.
                        step = 1106;
                        step = step + 4;
                        break;
                    case 1106:
                        txtSIMPIN.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1111:
                        txtTrackPwd.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1116:
                        txtIMEI.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1121:
                        // The device reports 1 for GPRS and anything else for SMS;
                        // setCfgFieldsValue writes the same encoding back through
                        // getStrValueByBool(rdModeGPRS.Checked).
                        if (v_strData == "1")
                        {
                            rdModeSMS.Checked = false;
                            rdModeGPRS.Checked = true;
                        }
                        else
                        {
                            rdModeSMS.Checked = true;
                            rdModeGPRS.Checked = false;
                        }
                        step = step + 4;
                        break;
                    case 1126:
                        txtSMSDestOne.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1131:
                        txtGPRSDest.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1136:
                        txtGPRSDNS.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1141:
                        // 1 selects UDP and anything else TCP, the same encoding
                        // getStrValueByBool(rdUDP.Checked) produces for writing.
                        if (v_strData == "1")
                        {
                            rdTCP.Checked = false;
                            rdUDP.Checked = true;
                        }
                        else
                        {
                            rdTCP.Checked = true;
                            rdUDP.Checked = false;
                        }
                        step = step + 4;
                        break;
                    case 1146:
                        txtGPRSPort.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1151:
                        txtGPRSAPN.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1156:
                        txtGPRSUser.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1161:
                        txtGPRSPwd.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1166:
                        txtSensibilityAll.Text = v_strData;
                        step = step + 4;
                        break;
                    case 1171:
                        // Step 1171 is the last read; isExit and the timer are switched off first,
                        // so a tick pumped by Application.DoEvents inside finishCfgDO cannot send
                        // another command.
                        isExit = true;
                        timerComPort.Enabled = false;
                        txtMinAlertPeriod.Text = v_strData;
                        isDLOK = true;
                        isDL_FAIL = false;
                        finishCfgDO();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error_getCfgFieldsValue=" + ex.ToString());
                isDLOK = false;
                isDL_FAIL = true;
                finishCfgDO();                
            }
        }

        public bool setBooValueByStr(string v_strBool)
        {
            return v_strBool == "1";
        }

        public string getFieldDataFromComport()
        {
            // Returns the text between the first "# " and the last CR. Example: "getimei\r\n#
            // 123456789012345\r\n" gives "123456789012345". If the last CR comes before "# ", the
            // length is negative and Substring throws, and getCfgFieldsValue turns that into a
            // failed run.
            string v_strData = "";

            v_strData = strBuf.ToString();
            int idx = v_strData.IndexOf("# ");
            int idxLast = v_strData.LastIndexOf("\r");
            return v_strData.Substring(idx + 2, idxLast - idx - 2);
        }
        
        public bool setCfgFieldsValue()
        {
            // Validates first, then copies the trimmed form values into the str fields that the
            // write steps append to their commands, so later edits do not affect a running write;
            // check boxes and radio buttons become "1" or "0".
            try
            {
                if (!checkAllFieldsValue()) return false;
                strSndMsg = getStrValueByBool(ckSndMsg.Checked);
                strSIMPIN = txtSIMPIN.Text.Trim();
                strTrackPwd = txtTrackPwd.Text.Trim();
                strIMEI = txtIMEI.Text.Trim();
                strSendByMode = getStrValueByBool(rdModeGPRS.Checked);
                strSMSDestOneVal = txtSMSDestOne.Text.Trim();
                strGPRSDest = txtGPRSDest.Text.Trim();
                strGPRSDNS = txtGPRSDNS.Text.Trim();
                strGPRSPort = txtGPRSPort.Text.Trim();
                strTCPUDP = getStrValueByBool(rdUDP.Checked);
                strGPRSAPN = txtGPRSAPN.Text.Trim();
                strGPRSUser = txtGPRSUser.Text.Trim();
                strGPRSPwd = txtGPRSPwd.Text.Trim();
                strSensibilityAll = txtSensibilityAll.Text.Trim();
                strMinAlertPeriod = txtMinAlertPeriod.Text.Trim();
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Error_setCfgFieldsValue");
            }
            return false;
        }

        public string getStrValueByBool(bool v_bool)
        {
            return (v_bool ? "1" : "0");
        }

        public bool checkAllFieldsValue()
        {
            // Checks run in a fixed order and stop at the first failure, which has already shown
            // its message: track password 4 characters, IMEI 15 digits, SMS destination non-empty
            // digits, GPRS destination non-empty with no inner space, DNS non-empty, port 1–65535,
            // sensibility 1–30, minimum alert period 3–60; APN, user name, password and SIM PIN
            // are not checked.
            if (!isStrEqualLen(txtTrackPwd, LangLib.getCaption(labTrackPwd.Name) + " error !!", 4))
            {
                return false;
            }
            else if (!isStrEqualLen(txtIMEI, LangLib.getCaption("err_msg_imei"), 15))
            {
                return false;
            }
            else if (!isAllNumValue(txtIMEI, LangLib.getCaption("err_msg_imei")))
            {
                return false;
            }
            else if (isValueEmptyNULL(txtSMSDestOne))
            {
                MessageBox.Show(LangLib.getCaption("err_msg_sms_dest_phone"));
                return false;
            }
            else if (!isAllNumValue(txtSMSDestOne, LangLib.getCaption("err_msg_sms_dest_phone")))
            {
                return false;
            }
            else if (isValueEmptyNULL(txtGPRSDest))
            {
                MessageBox.Show(LangLib.getCaption(labGPRSDest.Name) + " error !!");
                return false;
            }
            else if (!isValidValue(txtGPRSDest))
            {
                MessageBox.Show(LangLib.getCaption(labGPRSDest.Name) + " error !!");
                return false;
            }
            else if (isValueEmptyNULL(txtGPRSDNS))
            {
                MessageBox.Show(LangLib.getCaption("err_msg_gprs_dns"));
                return false;
            }
            else if (!isPortValue(txtGPRSPort, LangLib.getCaption("err_msg_gprs_port")))
            {
                return false;
            }
            else if (!isSenseValue(txtSensibilityAll, LangLib.getCaption("err_msg_sensibility")))
            {
                return false;
            }
            else if (!isMinAlertPeriodValue(txtMinAlertPeriod, LangLib.getCaption("err_msg_min_alert_period")))
            {
                return false;
            }
            return true;
        }

        public bool isValueEmptyNULL(Control vc)
        {
            // A null control counts as empty.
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

        public bool isValidValue(Control vc)
        {
            // Rejects only text that still has a space inside it after trimming: "ab cd" fails
            // with the space at index 2 of 5, while "abcd", " abcd " and empty text pass, so
            // emptiness must be checked separately.
            string s = vc.Text.Trim();
            try
            {
                int idx = s.IndexOf(" ");
                if (idx == -1)
                {
                    return true;
                }
                else if (idx > 0 && idx < s.Length - 1)  //xx xx
                {
                    return false;
                }
            }
            catch { }
            return true;
        }

        public bool isStrEqualLen(Control vc, string v_strErrMsg, int v_len)
        {
            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }
            string s = vc.Text;
            try
            {
                // Uses the trimmed length, so " 1234 " passes for a length of 4.
                if (s.Trim().Length == v_len)
                {
                    return true;
                }
            }
            catch { }
            MessageBox.Show(v_strErrMsg);
            return false;
        }

        public bool isStrMaxLen(Control vc, string v_strErrMsg, int v_len)
        {
            // Empty text passes; otherwise the trimmed length may not exceed v_len.
            if (isValueEmptyNULL(vc)) return true;
            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }
            string s = vc.Text;
            try
            {
                if (!(s.Trim().Length > v_len))
                {
                    return true;
                }
            }
            catch { }
            MessageBox.Show(v_strErrMsg);
            return false;
        }

        public bool isAllNumValue(Control vc, string v_strErrMsg)
        {
            // Empty text passes, so callers that need a value check emptiness or length first.
            // Each character is parsed on its own, and a non-digit makes Convert.ToInt32 throw
            // into the catch, so "12a4" fails at 'a'.
            if (isValueEmptyNULL(vc)) return true;
            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }
            string s = vc.Text.Trim();
            try
            {
                int v;
                for (int i = 0; i < s.Length; i++)
                {
                    v = Convert.ToInt32("" + s[i]);
                    if (v < 0 || v > 9)
                    {
                        MessageBox.Show(v_strErrMsg);
                        return false;
                    }
                }
                return true;
            }
            catch { }
            MessageBox.Show(v_strErrMsg);
            return false;
        }

        public bool isPortValue(Control vc, string v_strErrMsg)
        {
            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }
            string s = vc.Text;
            try
            {
                // Convert.ToInt32 accepts surrounding white space and a sign, so " 80 " passes and
                // "-1" fails on the range; empty or non-numeric text throws and fails.
                int p = Convert.ToInt32(s);
                if (p > 0 && p < 65536)
                {
                    return true;
                }
            }
            catch { }
            MessageBox.Show(v_strErrMsg);
            return false;
        }

        public bool isSenseValue(Control vc, string v_strErrMsg)
        {
            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }
            string s = vc.Text;
            try
            {
                int p = Convert.ToInt32(s);
                // Accepts 1 to 30 inclusive.
                if (p > 0 && p < 31)
                {
                    return true;
                }
            }
            catch { }
            MessageBox.Show(v_strErrMsg);
            return false;
        }

        public bool isMinAlertPeriodValue(Control vc, string v_strErrMsg)
        {
            if (!isValidValue(vc))
            {
                MessageBox.Show(v_strErrMsg);
                return false;
            }
            string s = vc.Text;
            try
            {
                int p = Convert.ToInt32(s);
                // Accepts 3 to 60 inclusive, so 2 and 61 both fail.
                if (p > 2 && p < 61)
                {
                    return true;
                }
            }
            catch { }
            MessageBox.Show(v_strErrMsg);
            return false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            startUploadCfg();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            startDownloadCfg();
        }

        public void writeToFileLD()
        {
            // Writes each element of aryData as a decimal number on its own line to
            // fw_config\LD_<timestamp>.txt beside the executable; exceptions are swallowed and the
            // writer is closed in finally.
            StreamWriter sw = null;
            try
            {
                string path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                path += "\\fw_config\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Month and day have no leading zero, and the time is given to the second.
                string fmt = "yyyy_M_d-HH_mm_ss";
                string curDateTime = DateTime.Now.ToString(fmt);
                sw = File.CreateText(path + "LD_" + curDateTime + ".txt");
                for (int i = 0; i < aryData.Length; i++)
                {
                    sw.WriteLine("" + aryData[i]);
                }
                sw.Flush();
            }
            catch{}
            finally
            {
                if(sw != null)
                sw.Close();
            }
        }

        public void writeCMD(string v_str)
        {
            // Every protocol command ends with Environment.NewLine, which is CR LF on Windows.
            writeToComport(v_str + STR_NEWLINE);
        }

        public void writeToComport(string v_str)
        {
            // Skips the write without notice when the port is closed, which is how a quit after
            // closeComportDO gets dropped; Application.DoEvents lets pending UI messages, timer
            // ticks included, run during the call.
            try
            {
                if (spComPort.IsOpen)
                {
                    spComPort.Write(v_str);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("writeToComport_err=" + ex.ToString());
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the typed text as is, without the newline writeCMD adds, and echoes it
                // into txtMsg with a ">" prefix.
                if (txtSend.Text.Trim() != "")
                {
                    string s = txtSend.Text.Trim();
                    spComPort.Write(s);
                    spComPort.BaseStream.Flush();
 
                    txtMsg.AppendText(">"+ s);
                    txtSend.Text = "";
                    txtSend.Focus();
                }
            }
            catch
            {
                LibIO.saveLog("[panComport_btnSend_Click_err]=" + frmMain.cmbComPort.Text);
                FrmMain.showMsg(1, LangLib.getCaption("msg_CANNT_WRITE_DATA_TO_THIS_COM_PORT") + " [" + frmMain.cmbComPort.Text + "]");
            }
        }

        private void labComportStatusValue_TextChanged(object sender, EventArgs e)
        {
            // Turns the status label blue only when its text equals the localized opened string;
            // ttStatus keeps the last text seen.
            ttStatus = ((Label)sender).Text;
            if (ttStatus == strComportOpened)
            {
                ((Label)sender).ForeColor = Color.Blue;
            }
            else
            {
                ((Label)sender).ForeColor = Color.Black;
            }
        }

        private void btnSaveOutput_Click(object sender, EventArgs e)
        {
            showPSStatusMode("");
            showPSStatusInfo("");
            // An empty log saves nothing; otherwise the text goes to
            // output\<timestamp>_output_log.txt beside the executable, and because AppendText is
            // used, two saves within the same second end up in one file.
            if (txtMsg.Text.Trim() == "") return;
            StreamWriter sw = null;
            try
            {
                string path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                path += "\\output\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                string fmt = "yyyy_M_d-HH_mm_ss";
                string curDateTime = DateTime.Now.ToString(fmt);
                string strCfgFilename = path + curDateTime + "_output_log.txt";

                sw = File.AppendText(strCfgFilename);
                sw.Write(txtMsg.Text);
                sw.Flush();
                MessageBox.Show(LangLib.getCaption("msg_Successfully"));
            }
            catch
            {
                MessageBox.Show(LangLib.getCaption("msg_Fail"));
            }
            finally
            {
                if(sw != null) sw.Close();
            }
        }

        private void btnCleanOutput_Click(object sender, EventArgs e)
        {
            txtMsg.Text = "";
            showPSStatusMode("");
            showPSStatusInfo("");
        }

        public void clearFMVersion()
        {
            strVersionNO = "";
            frmMain.labCurFM.Text = "";
        }

        public void setFMVersion()
        {
            // Only a 4-character version is shown: in blue when LangLib.htCptFM contains it, and
            // in red with a not-compatible note otherwise; any other length leaves labCurFM as
            // clearFMVersion left it.
            if (strVersionNO.Length == 4)
            {
                if (LangLib.htCptFM.Contains(strVersionNO))
                {
                    frmMain.labCurFM.ForeColor = Color.Blue;
                    frmMain.labCurFM.Text = strVersionNO;
                }
                else
                {
                    frmMain.labCurFM.ForeColor = Color.Red;
                    frmMain.labCurFM.Text = strVersionNO + "  (" + LangLib.getCaption("msg_NOT_COMPATIBLE_FIRMWARE") + ")";
                }
            }
        }

        private void btnDelSaveAlt_Click(object sender, EventArgs e)
        {
            startDeleteSavedAlert();
        }

        #region Windows_aotoCreate_code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that also sets behaviour the logic relies on: timerComPort at 1000 ms,
        /// timerStep at 500 ms and enabled from the start, the DataReceived, Enter and Leave
        /// handlers, and txtBaudRate's default of 9600; gpComport and several test controls are
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labComPort = new System.Windows.Forms.Label();
            this.labBaud = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.timerComPort = new System.Windows.Forms.Timer(this.components);
            this.spComPort = new System.IO.Ports.SerialPort(this.components);
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtBaudRate = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labComportStatusValue = new System.Windows.Forms.Label();
            this.labReceiveDataValue = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.labConfigStepValue = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.labComportStatus = new System.Windows.Forms.Label();
            this.labReceiveData = new System.Windows.Forms.Label();
            this.labConfigStep = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.panCP = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labPSStatusMode = new System.Windows.Forms.Label();
            this.labPSStatusInfo = new System.Windows.Forms.Label();
            this.timerStep = new System.Windows.Forms.Timer(this.components);
            this.btnSaveOutput = new System.Windows.Forms.Button();
            this.btnCleanOutput = new System.Windows.Forms.Button();
            this.panCfg = new System.Windows.Forms.Panel();
            this.gpSetting = new System.Windows.Forms.GroupBox();
            this.txtSensibilityZ = new System.Windows.Forms.TextBox();
            this.labMinute = new System.Windows.Forms.Label();
            this.labSensibilityZ = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSensibilityY = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labSensibilityY = new System.Windows.Forms.Label();
            this.labMinAlertPeriodMemo = new System.Windows.Forms.Label();
            this.txtSensibilityX = new System.Windows.Forms.TextBox();
            this.labSensibilityX = new System.Windows.Forms.Label();
            this.labMinAlertPeriod = new System.Windows.Forms.Label();
            this.txtMinAlertPeriod = new System.Windows.Forms.TextBox();
            this.txtSIMPIN = new System.Windows.Forms.TextBox();
            this.gpSensibility = new System.Windows.Forms.GroupBox();
            this.labUnit = new System.Windows.Forms.Label();
            this.txtSensibilityAll = new System.Windows.Forms.TextBox();
            this.labSensibilityAll = new System.Windows.Forms.Label();
            this.labSIMPIN = new System.Windows.Forms.Label();
            this.gpBoxGPRS = new System.Windows.Forms.GroupBox();
            this.ckGPRSIfFail = new System.Windows.Forms.CheckBox();
            this.labGPRSSendBySMSIfFail = new System.Windows.Forms.Label();
            this.gpBoxGPRSSetting = new System.Windows.Forms.GroupBox();
            this.txtGPRSPwd = new System.Windows.Forms.TextBox();
            this.labGPRSPwd = new System.Windows.Forms.Label();
            this.txtGPRSUser = new System.Windows.Forms.TextBox();
            this.labGPRSUser = new System.Windows.Forms.Label();
            this.txtGPRSAPN = new System.Windows.Forms.TextBox();
            this.labGPRSAPN = new System.Windows.Forms.Label();
            this.rdUDP = new System.Windows.Forms.RadioButton();
            this.rdTCP = new System.Windows.Forms.RadioButton();
            this.txtGPRSPort = new System.Windows.Forms.TextBox();
            this.labGPRSPort = new System.Windows.Forms.Label();
            this.txtGPRSDNS = new System.Windows.Forms.TextBox();
            this.labGPRSDNS = new System.Windows.Forms.Label();
            this.txtGPRSDest = new System.Windows.Forms.TextBox();
            this.labGPRSDest = new System.Windows.Forms.Label();
            this.gpBoxSMS = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labSMSDestOne = new System.Windows.Forms.Label();
            this.txtSMSDestOne = new System.Windows.Forms.TextBox();
            this.labSendBy = new System.Windows.Forms.Label();
            this.rdModeGPRS = new System.Windows.Forms.RadioButton();
            this.rdModeSMS = new System.Windows.Forms.RadioButton();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.labIMEI = new System.Windows.Forms.Label();
            this.txtTrackPwd = new System.Windows.Forms.TextBox();
            this.labTrackPwd = new System.Windows.Forms.Label();
            this.ckSndMsg = new System.Windows.Forms.CheckBox();
            this.labSndMsg = new System.Windows.Forms.Label();
            this.btnDelSaveAlt = new System.Windows.Forms.Button();
            this.gpComport = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panCP.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gpSetting.SuspendLayout();
            this.gpSensibility.SuspendLayout();
            this.gpBoxGPRS.SuspendLayout();
            this.gpBoxGPRSSetting.SuspendLayout();
            this.gpBoxSMS.SuspendLayout();
            this.gpComport.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labComPort
            // 
            this.labComPort.AutoSize = true;
            this.labComPort.Location = new System.Drawing.Point(9, 30);
            this.labComPort.Name = "labComPort";
            this.labComPort.Size = new System.Drawing.Size(50, 12);
            this.labComPort.TabIndex = 0;
            this.labComPort.Text = "Com Port";
            // 
            // labBaud
            // 
            this.labBaud.AutoSize = true;
            this.labBaud.Location = new System.Drawing.Point(364, 8);
            this.labBaud.Name = "labBaud";
            this.labBaud.Size = new System.Drawing.Size(54, 12);
            this.labBaud.TabIndex = 1;
            this.labBaud.Text = "Baud Rate";
            this.labBaud.Visible = false;
            // 
            // cmbComPort
            // 
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(26, 717);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(121, 20);
            this.cmbComPort.TabIndex = 2;
            this.cmbComPort.Visible = false;
            // 
            // timerComPort
            // 
            this.timerComPort.Interval = 1000;
            this.timerComPort.Tick += new System.EventHandler(this.timerComPort_Tick);
            // 
            // spComPort
            // 
            this.spComPort.WriteBufferSize = 3072;
            this.spComPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.spComPort_DataReceived);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(194, 717);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(99, 25);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Visible = false;
            // 
            // txtMsg
            // 
            this.txtMsg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtMsg.Location = new System.Drawing.Point(4, 56);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMsg.Size = new System.Drawing.Size(550, 121);
            this.txtMsg.TabIndex = 5;
            this.txtMsg.Visible = false;
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(13, 378);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(37, 22);
            this.txtSend.TabIndex = 6;
            this.txtSend.Visible = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(63, 338);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(513, 33);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Location = new System.Drawing.Point(447, 9);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.Size = new System.Drawing.Size(100, 22);
            this.txtBaudRate.TabIndex = 9;
            this.txtBaudRate.Text = "9600";
            this.txtBaudRate.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 406);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "SendNL";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // labComportStatusValue
            // 
            this.labComportStatusValue.AutoSize = true;
            this.labComportStatusValue.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labComportStatusValue.Location = new System.Drawing.Point(97, 7);
            this.labComportStatusValue.Name = "labComportStatusValue";
            this.labComportStatusValue.Size = new System.Drawing.Size(49, 12);
            this.labComportStatusValue.TabIndex = 11;
            this.labComportStatusValue.Text = "           ";
            this.labComportStatusValue.TextChanged += new System.EventHandler(this.labComportStatusValue_TextChanged);
            // 
            // labReceiveDataValue
            // 
            this.labReceiveDataValue.AutoSize = true;
            this.labReceiveDataValue.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labReceiveDataValue.ForeColor = System.Drawing.Color.Blue;
            this.labReceiveDataValue.Location = new System.Drawing.Point(256, 560);
            this.labReceiveDataValue.Name = "labReceiveDataValue";
            this.labReceiveDataValue.Size = new System.Drawing.Size(76, 24);
            this.labReceiveDataValue.TabIndex = 12;
            this.labReceiveDataValue.Text = "           ";
            this.labReceiveDataValue.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(11, 319);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(45, 22);
            this.button3.TabIndex = 14;
            this.button3.Text = "uploadFromDevice";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // labConfigStepValue
            // 
            this.labConfigStepValue.AutoSize = true;
            this.labConfigStepValue.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold);
            this.labConfigStepValue.Location = new System.Drawing.Point(97, 29);
            this.labConfigStepValue.Name = "labConfigStepValue";
            this.labConfigStepValue.Size = new System.Drawing.Size(49, 12);
            this.labConfigStepValue.TabIndex = 15;
            this.labConfigStepValue.Text = "           ";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(11, 350);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 22);
            this.button2.TabIndex = 16;
            this.button2.Text = "DL_ToDevice";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // labComportStatus
            // 
            this.labComportStatus.AutoSize = true;
            this.labComportStatus.Location = new System.Drawing.Point(9, 7);
            this.labComportStatus.Name = "labComportStatus";
            this.labComportStatus.Size = new System.Drawing.Size(77, 12);
            this.labComportStatus.TabIndex = 17;
            this.labComportStatus.Text = "Comport Status";
            // 
            // labReceiveData
            // 
            this.labReceiveData.AutoSize = true;
            this.labReceiveData.Location = new System.Drawing.Point(67, 323);
            this.labReceiveData.Name = "labReceiveData";
            this.labReceiveData.Size = new System.Drawing.Size(66, 12);
            this.labReceiveData.TabIndex = 18;
            this.labReceiveData.Text = "Receive Data";
            this.labReceiveData.Visible = false;
            // 
            // labConfigStep
            // 
            this.labConfigStep.AutoSize = true;
            this.labConfigStep.Location = new System.Drawing.Point(9, 29);
            this.labConfigStep.Name = "labConfigStep";
            this.labConfigStep.Size = new System.Drawing.Size(61, 12);
            this.labConfigStep.TabIndex = 19;
            this.labConfigStep.Text = "Config Step";
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(317, 717);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(99, 25);
            this.btnStop.TabIndex = 20;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Visible = false;
            // 
            // panCP
            // 
            this.panCP.Controls.Add(this.txtMsg);
            this.panCP.Controls.Add(this.panel3);
            this.panCP.Controls.Add(this.panel1);
            this.panCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCP.Location = new System.Drawing.Point(2, 17);
            this.panCP.Name = "panCP";
            this.panCP.Size = new System.Drawing.Size(564, 142);
            this.panCP.TabIndex = 21;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(3, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(556, 124);
            this.panel3.TabIndex = 29;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labPSStatusMode);
            this.panel1.Controls.Add(this.txtBaudRate);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.labComPort);
            this.panel1.Controls.Add(this.labBaud);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(564, 50);
            this.panel1.TabIndex = 28;
            // 
            // labPSStatusMode
            // 
            this.labPSStatusMode.AutoSize = true;
            this.labPSStatusMode.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPSStatusMode.Location = new System.Drawing.Point(4, 3);
            this.labPSStatusMode.Name = "labPSStatusMode";
            this.labPSStatusMode.Size = new System.Drawing.Size(47, 15);
            this.labPSStatusMode.TabIndex = 26;
            this.labPSStatusMode.Text = "Status";
            // 
            // labPSStatusInfo
            // 
            this.labPSStatusInfo.AutoSize = true;
            this.labPSStatusInfo.Font = new System.Drawing.Font("新細明體", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPSStatusInfo.ForeColor = System.Drawing.Color.Blue;
            this.labPSStatusInfo.Location = new System.Drawing.Point(17, 503);
            this.labPSStatusInfo.Name = "labPSStatusInfo";
            this.labPSStatusInfo.Size = new System.Drawing.Size(22, 15);
            this.labPSStatusInfo.TabIndex = 27;
            this.labPSStatusInfo.Text = "...";
            // 
            // timerStep
            // 
            this.timerStep.Enabled = true;
            this.timerStep.Interval = 500;
            this.timerStep.Tick += new System.EventHandler(this.timerStep_Tick);
            // 
            // btnSaveOutput
            // 
            this.btnSaveOutput.Location = new System.Drawing.Point(328, 12);
            this.btnSaveOutput.Name = "btnSaveOutput";
            this.btnSaveOutput.Size = new System.Drawing.Size(100, 31);
            this.btnSaveOutput.TabIndex = 22;
            this.btnSaveOutput.Text = "Save Output";
            this.btnSaveOutput.UseVisualStyleBackColor = true;
            this.btnSaveOutput.Visible = false;
            this.btnSaveOutput.Click += new System.EventHandler(this.btnSaveOutput_Click);
            // 
            // btnCleanOutput
            // 
            this.btnCleanOutput.Location = new System.Drawing.Point(222, 12);
            this.btnCleanOutput.Name = "btnCleanOutput";
            this.btnCleanOutput.Size = new System.Drawing.Size(100, 31);
            this.btnCleanOutput.TabIndex = 23;
            this.btnCleanOutput.Text = "Clean Output";
            this.btnCleanOutput.UseVisualStyleBackColor = true;
            this.btnCleanOutput.Visible = false;
            this.btnCleanOutput.Click += new System.EventHandler(this.btnCleanOutput_Click);
            // 
            // panCfg
            // 
            this.panCfg.Location = new System.Drawing.Point(13, 230);
            this.panCfg.Name = "panCfg";
            this.panCfg.Size = new System.Drawing.Size(45, 33);
            this.panCfg.TabIndex = 28;
            // 
            // gpSetting
            // 
            this.gpSetting.Controls.Add(this.txtSensibilityZ);
            this.gpSetting.Controls.Add(this.labMinute);
            this.gpSetting.Controls.Add(this.labSensibilityZ);
            this.gpSetting.Controls.Add(this.label2);
            this.gpSetting.Controls.Add(this.txtSensibilityY);
            this.gpSetting.Controls.Add(this.label1);
            this.gpSetting.Controls.Add(this.labSensibilityY);
            this.gpSetting.Controls.Add(this.labMinAlertPeriodMemo);
            this.gpSetting.Controls.Add(this.txtSensibilityX);
            this.gpSetting.Controls.Add(this.panCfg);
            this.gpSetting.Controls.Add(this.labSensibilityX);
            this.gpSetting.Controls.Add(this.labMinAlertPeriod);
            this.gpSetting.Controls.Add(this.txtMinAlertPeriod);
            this.gpSetting.Controls.Add(this.button1);
            this.gpSetting.Controls.Add(this.labReceiveData);
            this.gpSetting.Controls.Add(this.btnSend);
            this.gpSetting.Controls.Add(this.button2);
            this.gpSetting.Controls.Add(this.txtSIMPIN);
            this.gpSetting.Controls.Add(this.gpSensibility);
            this.gpSetting.Controls.Add(this.txtSend);
            this.gpSetting.Controls.Add(this.button3);
            this.gpSetting.Controls.Add(this.labSIMPIN);
            this.gpSetting.Controls.Add(this.gpBoxGPRS);
            this.gpSetting.Controls.Add(this.gpBoxSMS);
            this.gpSetting.Controls.Add(this.labSendBy);
            this.gpSetting.Controls.Add(this.rdModeGPRS);
            this.gpSetting.Controls.Add(this.rdModeSMS);
            this.gpSetting.Controls.Add(this.txtIMEI);
            this.gpSetting.Controls.Add(this.labIMEI);
            this.gpSetting.Controls.Add(this.txtTrackPwd);
            this.gpSetting.Controls.Add(this.labTrackPwd);
            this.gpSetting.Controls.Add(this.ckSndMsg);
            this.gpSetting.Controls.Add(this.labSndMsg);
            this.gpSetting.Location = new System.Drawing.Point(13, 3);
            this.gpSetting.Name = "gpSetting";
            this.gpSetting.Size = new System.Drawing.Size(568, 444);
            this.gpSetting.TabIndex = 29;
            this.gpSetting.TabStop = false;
            // 
            // txtSensibilityZ
            // 
            this.txtSensibilityZ.Location = new System.Drawing.Point(38, 177);
            this.txtSensibilityZ.MaxLength = 2;
            this.txtSensibilityZ.Name = "txtSensibilityZ";
            this.txtSensibilityZ.Size = new System.Drawing.Size(34, 22);
            this.txtSensibilityZ.TabIndex = 7;
            this.txtSensibilityZ.Visible = false;
            // 
            // labMinute
            // 
            this.labMinute.AutoSize = true;
            this.labMinute.Location = new System.Drawing.Point(272, 419);
            this.labMinute.Name = "labMinute";
            this.labMinute.Size = new System.Drawing.Size(33, 12);
            this.labMinute.TabIndex = 39;
            this.labMinute.Text = "label4";
            // 
            // labSensibilityZ
            // 
            this.labSensibilityZ.AutoSize = true;
            this.labSensibilityZ.Location = new System.Drawing.Point(14, 180);
            this.labSensibilityZ.Name = "labSensibilityZ";
            this.labSensibilityZ.Size = new System.Drawing.Size(12, 12);
            this.labSensibilityZ.TabIndex = 6;
            this.labSensibilityZ.Text = "Z";
            this.labSensibilityZ.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(422, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "Step=";
            this.label2.Visible = false;
            // 
            // txtSensibilityY
            // 
            this.txtSensibilityY.Location = new System.Drawing.Point(38, 146);
            this.txtSensibilityY.MaxLength = 2;
            this.txtSensibilityY.Name = "txtSensibilityY";
            this.txtSensibilityY.Size = new System.Drawing.Size(34, 22);
            this.txtSensibilityY.TabIndex = 5;
            this.txtSensibilityY.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(420, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 37;
            this.label1.Visible = false;
            // 
            // labSensibilityY
            // 
            this.labSensibilityY.AutoSize = true;
            this.labSensibilityY.Location = new System.Drawing.Point(13, 149);
            this.labSensibilityY.Name = "labSensibilityY";
            this.labSensibilityY.Size = new System.Drawing.Size(13, 12);
            this.labSensibilityY.TabIndex = 4;
            this.labSensibilityY.Text = "Y";
            this.labSensibilityY.Visible = false;
            // 
            // labMinAlertPeriodMemo
            // 
            this.labMinAlertPeriodMemo.AutoSize = true;
            this.labMinAlertPeriodMemo.Location = new System.Drawing.Point(322, 419);
            this.labMinAlertPeriodMemo.Name = "labMinAlertPeriodMemo";
            this.labMinAlertPeriodMemo.Size = new System.Drawing.Size(33, 12);
            this.labMinAlertPeriodMemo.TabIndex = 36;
            this.labMinAlertPeriodMemo.Text = "label1";
            // 
            // txtSensibilityX
            // 
            this.txtSensibilityX.Location = new System.Drawing.Point(38, 118);
            this.txtSensibilityX.MaxLength = 2;
            this.txtSensibilityX.Name = "txtSensibilityX";
            this.txtSensibilityX.Size = new System.Drawing.Size(34, 22);
            this.txtSensibilityX.TabIndex = 3;
            this.txtSensibilityX.Visible = false;
            // 
            // labSensibilityX
            // 
            this.labSensibilityX.AutoSize = true;
            this.labSensibilityX.Location = new System.Drawing.Point(13, 121);
            this.labSensibilityX.Name = "labSensibilityX";
            this.labSensibilityX.Size = new System.Drawing.Size(13, 12);
            this.labSensibilityX.TabIndex = 2;
            this.labSensibilityX.Text = "X";
            this.labSensibilityX.Visible = false;
            // 
            // labMinAlertPeriod
            // 
            this.labMinAlertPeriod.AutoSize = true;
            this.labMinAlertPeriod.Location = new System.Drawing.Point(105, 419);
            this.labMinAlertPeriod.Name = "labMinAlertPeriod";
            this.labMinAlertPeriod.Size = new System.Drawing.Size(33, 12);
            this.labMinAlertPeriod.TabIndex = 35;
            this.labMinAlertPeriod.Text = "label1";
            // 
            // txtMinAlertPeriod
            // 
            this.txtMinAlertPeriod.Location = new System.Drawing.Point(226, 416);
            this.txtMinAlertPeriod.Name = "txtMinAlertPeriod";
            this.txtMinAlertPeriod.Size = new System.Drawing.Size(41, 22);
            this.txtMinAlertPeriod.TabIndex = 34;
            // 
            // txtSIMPIN
            // 
            this.txtSIMPIN.Location = new System.Drawing.Point(8, 57);
            this.txtSIMPIN.Name = "txtSIMPIN";
            this.txtSIMPIN.Size = new System.Drawing.Size(47, 22);
            this.txtSIMPIN.TabIndex = 32;
            this.txtSIMPIN.Visible = false;
            // 
            // gpSensibility
            // 
            this.gpSensibility.Controls.Add(this.labUnit);
            this.gpSensibility.Controls.Add(this.txtSensibilityAll);
            this.gpSensibility.Controls.Add(this.labSensibilityAll);
            this.gpSensibility.Location = new System.Drawing.Point(101, 378);
            this.gpSensibility.Name = "gpSensibility";
            this.gpSensibility.Size = new System.Drawing.Size(450, 35);
            this.gpSensibility.TabIndex = 33;
            this.gpSensibility.TabStop = false;
            this.gpSensibility.Text = "Sensibility";
            // 
            // labUnit
            // 
            this.labUnit.AutoSize = true;
            this.labUnit.Location = new System.Drawing.Point(171, 15);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(33, 12);
            this.labUnit.TabIndex = 2;
            this.labUnit.Text = "label4";
            // 
            // txtSensibilityAll
            // 
            this.txtSensibilityAll.Location = new System.Drawing.Point(125, 9);
            this.txtSensibilityAll.MaxLength = 2;
            this.txtSensibilityAll.Name = "txtSensibilityAll";
            this.txtSensibilityAll.Size = new System.Drawing.Size(41, 22);
            this.txtSensibilityAll.TabIndex = 1;
            // 
            // labSensibilityAll
            // 
            this.labSensibilityAll.AutoSize = true;
            this.labSensibilityAll.Location = new System.Drawing.Point(80, 15);
            this.labSensibilityAll.Name = "labSensibilityAll";
            this.labSensibilityAll.Size = new System.Drawing.Size(39, 12);
            this.labSensibilityAll.TabIndex = 0;
            this.labSensibilityAll.Text = "Overall";
            // 
            // labSIMPIN
            // 
            this.labSIMPIN.AutoSize = true;
            this.labSIMPIN.Location = new System.Drawing.Point(3, 42);
            this.labSIMPIN.Name = "labSIMPIN";
            this.labSIMPIN.Size = new System.Drawing.Size(57, 12);
            this.labSIMPIN.TabIndex = 31;
            this.labSIMPIN.Text = "labSIMPIN";
            this.labSIMPIN.Visible = false;
            // 
            // gpBoxGPRS
            // 
            this.gpBoxGPRS.Controls.Add(this.ckGPRSIfFail);
            this.gpBoxGPRS.Controls.Add(this.labGPRSSendBySMSIfFail);
            this.gpBoxGPRS.Controls.Add(this.gpBoxGPRSSetting);
            this.gpBoxGPRS.Controls.Add(this.rdUDP);
            this.gpBoxGPRS.Controls.Add(this.rdTCP);
            this.gpBoxGPRS.Controls.Add(this.txtGPRSPort);
            this.gpBoxGPRS.Controls.Add(this.labGPRSPort);
            this.gpBoxGPRS.Controls.Add(this.txtGPRSDNS);
            this.gpBoxGPRS.Controls.Add(this.labGPRSDNS);
            this.gpBoxGPRS.Controls.Add(this.txtGPRSDest);
            this.gpBoxGPRS.Controls.Add(this.labGPRSDest);
            this.gpBoxGPRS.Location = new System.Drawing.Point(191, 134);
            this.gpBoxGPRS.Name = "gpBoxGPRS";
            this.gpBoxGPRS.Size = new System.Drawing.Size(360, 238);
            this.gpBoxGPRS.TabIndex = 14;
            this.gpBoxGPRS.TabStop = false;
            this.gpBoxGPRS.Text = "GPRS";
            // 
            // ckGPRSIfFail
            // 
            this.ckGPRSIfFail.AutoSize = true;
            this.ckGPRSIfFail.Location = new System.Drawing.Point(22, 221);
            this.ckGPRSIfFail.Name = "ckGPRSIfFail";
            this.ckGPRSIfFail.Size = new System.Drawing.Size(15, 14);
            this.ckGPRSIfFail.TabIndex = 10;
            this.ckGPRSIfFail.UseVisualStyleBackColor = true;
            this.ckGPRSIfFail.Visible = false;
            // 
            // labGPRSSendBySMSIfFail
            // 
            this.labGPRSSendBySMSIfFail.AutoSize = true;
            this.labGPRSSendBySMSIfFail.Location = new System.Drawing.Point(44, 221);
            this.labGPRSSendBySMSIfFail.Name = "labGPRSSendBySMSIfFail";
            this.labGPRSSendBySMSIfFail.Size = new System.Drawing.Size(131, 12);
            this.labGPRSSendBySMSIfFail.TabIndex = 9;
            this.labGPRSSendBySMSIfFail.Text = "labGPRSSendBySMSIfFail";
            this.labGPRSSendBySMSIfFail.Visible = false;
            // 
            // gpBoxGPRSSetting
            // 
            this.gpBoxGPRSSetting.Controls.Add(this.txtGPRSPwd);
            this.gpBoxGPRSSetting.Controls.Add(this.labGPRSPwd);
            this.gpBoxGPRSSetting.Controls.Add(this.txtGPRSUser);
            this.gpBoxGPRSSetting.Controls.Add(this.labGPRSUser);
            this.gpBoxGPRSSetting.Controls.Add(this.txtGPRSAPN);
            this.gpBoxGPRSSetting.Controls.Add(this.labGPRSAPN);
            this.gpBoxGPRSSetting.Location = new System.Drawing.Point(25, 118);
            this.gpBoxGPRSSetting.Name = "gpBoxGPRSSetting";
            this.gpBoxGPRSSetting.Size = new System.Drawing.Size(237, 97);
            this.gpBoxGPRSSetting.TabIndex = 8;
            this.gpBoxGPRSSetting.TabStop = false;
            this.gpBoxGPRSSetting.Text = "Setting";
            // 
            // txtGPRSPwd
            // 
            this.txtGPRSPwd.Location = new System.Drawing.Point(104, 67);
            this.txtGPRSPwd.MaxLength = 16;
            this.txtGPRSPwd.Name = "txtGPRSPwd";
            this.txtGPRSPwd.Size = new System.Drawing.Size(100, 22);
            this.txtGPRSPwd.TabIndex = 5;
            // 
            // labGPRSPwd
            // 
            this.labGPRSPwd.AutoSize = true;
            this.labGPRSPwd.Location = new System.Drawing.Point(22, 71);
            this.labGPRSPwd.Name = "labGPRSPwd";
            this.labGPRSPwd.Size = new System.Drawing.Size(67, 12);
            this.labGPRSPwd.TabIndex = 4;
            this.labGPRSPwd.Text = "labGPRSPwd";
            // 
            // txtGPRSUser
            // 
            this.txtGPRSUser.Location = new System.Drawing.Point(104, 39);
            this.txtGPRSUser.MaxLength = 24;
            this.txtGPRSUser.Name = "txtGPRSUser";
            this.txtGPRSUser.Size = new System.Drawing.Size(100, 22);
            this.txtGPRSUser.TabIndex = 3;
            // 
            // labGPRSUser
            // 
            this.labGPRSUser.AutoSize = true;
            this.labGPRSUser.Location = new System.Drawing.Point(22, 45);
            this.labGPRSUser.Name = "labGPRSUser";
            this.labGPRSUser.Size = new System.Drawing.Size(68, 12);
            this.labGPRSUser.TabIndex = 2;
            this.labGPRSUser.Text = "labGPRSUser";
            // 
            // txtGPRSAPN
            // 
            this.txtGPRSAPN.Location = new System.Drawing.Point(104, 12);
            this.txtGPRSAPN.MaxLength = 32;
            this.txtGPRSAPN.Name = "txtGPRSAPN";
            this.txtGPRSAPN.Size = new System.Drawing.Size(100, 22);
            this.txtGPRSAPN.TabIndex = 1;
            // 
            // labGPRSAPN
            // 
            this.labGPRSAPN.AutoSize = true;
            this.labGPRSAPN.Location = new System.Drawing.Point(22, 19);
            this.labGPRSAPN.Name = "labGPRSAPN";
            this.labGPRSAPN.Size = new System.Drawing.Size(69, 12);
            this.labGPRSAPN.TabIndex = 0;
            this.labGPRSAPN.Text = "labGPRSAPN";
            // 
            // rdUDP
            // 
            this.rdUDP.AutoSize = true;
            this.rdUDP.Checked = true;
            this.rdUDP.Location = new System.Drawing.Point(113, 96);
            this.rdUDP.Name = "rdUDP";
            this.rdUDP.Size = new System.Drawing.Size(70, 16);
            this.rdUDP.TabIndex = 7;
            this.rdUDP.TabStop = true;
            this.rdUDP.Text = "radioBut2";
            this.rdUDP.UseVisualStyleBackColor = true;
            // 
            // rdTCP
            // 
            this.rdTCP.AutoSize = true;
            this.rdTCP.Location = new System.Drawing.Point(22, 96);
            this.rdTCP.Name = "rdTCP";
            this.rdTCP.Size = new System.Drawing.Size(85, 16);
            this.rdTCP.TabIndex = 6;
            this.rdTCP.Text = "radioButton1";
            this.rdTCP.UseVisualStyleBackColor = true;
            // 
            // txtGPRSPort
            // 
            this.txtGPRSPort.Location = new System.Drawing.Point(148, 68);
            this.txtGPRSPort.Name = "txtGPRSPort";
            this.txtGPRSPort.Size = new System.Drawing.Size(89, 22);
            this.txtGPRSPort.TabIndex = 5;
            // 
            // labGPRSPort
            // 
            this.labGPRSPort.AutoSize = true;
            this.labGPRSPort.Location = new System.Drawing.Point(23, 71);
            this.labGPRSPort.Name = "labGPRSPort";
            this.labGPRSPort.Size = new System.Drawing.Size(66, 12);
            this.labGPRSPort.TabIndex = 4;
            this.labGPRSPort.Text = "labGPRSPort";
            // 
            // txtGPRSDNS
            // 
            this.txtGPRSDNS.Location = new System.Drawing.Point(148, 43);
            this.txtGPRSDNS.MaxLength = 32;
            this.txtGPRSDNS.Name = "txtGPRSDNS";
            this.txtGPRSDNS.Size = new System.Drawing.Size(200, 22);
            this.txtGPRSDNS.TabIndex = 3;
            // 
            // labGPRSDNS
            // 
            this.labGPRSDNS.AutoSize = true;
            this.labGPRSDNS.Location = new System.Drawing.Point(23, 46);
            this.labGPRSDNS.Name = "labGPRSDNS";
            this.labGPRSDNS.Size = new System.Drawing.Size(69, 12);
            this.labGPRSDNS.TabIndex = 2;
            this.labGPRSDNS.Text = "labGPRSDNS";
            // 
            // txtGPRSDest
            // 
            this.txtGPRSDest.Location = new System.Drawing.Point(148, 18);
            this.txtGPRSDest.MaxLength = 32;
            this.txtGPRSDest.Name = "txtGPRSDest";
            this.txtGPRSDest.Size = new System.Drawing.Size(200, 22);
            this.txtGPRSDest.TabIndex = 1;
            // 
            // labGPRSDest
            // 
            this.labGPRSDest.AutoSize = true;
            this.labGPRSDest.Location = new System.Drawing.Point(23, 21);
            this.labGPRSDest.Name = "labGPRSDest";
            this.labGPRSDest.Size = new System.Drawing.Size(67, 12);
            this.labGPRSDest.TabIndex = 0;
            this.labGPRSDest.Text = "labGPRSDest";
            // 
            // gpBoxSMS
            // 
            this.gpBoxSMS.Controls.Add(this.label3);
            this.gpBoxSMS.Controls.Add(this.labSMSDestOne);
            this.gpBoxSMS.Controls.Add(this.txtSMSDestOne);
            this.gpBoxSMS.Location = new System.Drawing.Point(191, 97);
            this.gpBoxSMS.Name = "gpBoxSMS";
            this.gpBoxSMS.Size = new System.Drawing.Size(360, 36);
            this.gpBoxSMS.TabIndex = 13;
            this.gpBoxSMS.TabStop = false;
            this.gpBoxSMS.Text = "SMS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(122, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "+";
            // 
            // labSMSDestOne
            // 
            this.labSMSDestOne.AutoSize = true;
            this.labSMSDestOne.Location = new System.Drawing.Point(40, 14);
            this.labSMSDestOne.Name = "labSMSDestOne";
            this.labSMSDestOne.Size = new System.Drawing.Size(80, 12);
            this.labSMSDestOne.TabIndex = 0;
            this.labSMSDestOne.Text = "labSMSDestOne";
            // 
            // txtSMSDestOne
            // 
            this.txtSMSDestOne.Location = new System.Drawing.Point(133, 11);
            this.txtSMSDestOne.MaxLength = 16;
            this.txtSMSDestOne.Name = "txtSMSDestOne";
            this.txtSMSDestOne.Size = new System.Drawing.Size(110, 22);
            this.txtSMSDestOne.TabIndex = 1;
            // 
            // labSendBy
            // 
            this.labSendBy.AutoSize = true;
            this.labSendBy.Location = new System.Drawing.Point(104, 84);
            this.labSendBy.Name = "labSendBy";
            this.labSendBy.Size = new System.Drawing.Size(56, 12);
            this.labSendBy.TabIndex = 12;
            this.labSendBy.Text = "labSendBy";
            // 
            // rdModeGPRS
            // 
            this.rdModeGPRS.AutoSize = true;
            this.rdModeGPRS.Checked = true;
            this.rdModeGPRS.Location = new System.Drawing.Point(262, 82);
            this.rdModeGPRS.Name = "rdModeGPRS";
            this.rdModeGPRS.Size = new System.Drawing.Size(51, 16);
            this.rdModeGPRS.TabIndex = 9;
            this.rdModeGPRS.TabStop = true;
            this.rdModeGPRS.Text = "GPRS";
            this.rdModeGPRS.UseVisualStyleBackColor = true;
            // 
            // rdModeSMS
            // 
            this.rdModeSMS.AutoSize = true;
            this.rdModeSMS.Location = new System.Drawing.Point(166, 83);
            this.rdModeSMS.Name = "rdModeSMS";
            this.rdModeSMS.Size = new System.Drawing.Size(45, 16);
            this.rdModeSMS.TabIndex = 8;
            this.rdModeSMS.Text = "SMS";
            this.rdModeSMS.UseVisualStyleBackColor = true;
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(182, 57);
            this.txtIMEI.MaxLength = 15;
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.Size = new System.Drawing.Size(110, 22);
            this.txtIMEI.TabIndex = 7;
            // 
            // labIMEI
            // 
            this.labIMEI.AutoSize = true;
            this.labIMEI.Location = new System.Drawing.Point(104, 62);
            this.labIMEI.Name = "labIMEI";
            this.labIMEI.Size = new System.Drawing.Size(44, 12);
            this.labIMEI.TabIndex = 6;
            this.labIMEI.Text = "labIMEI";
            // 
            // txtTrackPwd
            // 
            this.txtTrackPwd.Location = new System.Drawing.Point(182, 33);
            this.txtTrackPwd.MaxLength = 4;
            this.txtTrackPwd.Name = "txtTrackPwd";
            this.txtTrackPwd.Size = new System.Drawing.Size(44, 22);
            this.txtTrackPwd.TabIndex = 5;
            // 
            // labTrackPwd
            // 
            this.labTrackPwd.AutoSize = true;
            this.labTrackPwd.Location = new System.Drawing.Point(104, 38);
            this.labTrackPwd.Name = "labTrackPwd";
            this.labTrackPwd.Size = new System.Drawing.Size(66, 12);
            this.labTrackPwd.TabIndex = 4;
            this.labTrackPwd.Text = "labTrackPwd";
            // 
            // ckSndMsg
            // 
            this.ckSndMsg.AutoSize = true;
            this.ckSndMsg.Location = new System.Drawing.Point(11, 19);
            this.ckSndMsg.Name = "ckSndMsg";
            this.ckSndMsg.Size = new System.Drawing.Size(15, 14);
            this.ckSndMsg.TabIndex = 3;
            this.ckSndMsg.UseVisualStyleBackColor = true;
            // 
            // labSndMsg
            // 
            this.labSndMsg.AutoSize = true;
            this.labSndMsg.Location = new System.Drawing.Point(29, 19);
            this.labSndMsg.Name = "labSndMsg";
            this.labSndMsg.Size = new System.Drawing.Size(57, 12);
            this.labSndMsg.TabIndex = 2;
            this.labSndMsg.Text = "labSndMsg";
            // 
            // btnDelSaveAlt
            // 
            this.btnDelSaveAlt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDelSaveAlt.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDelSaveAlt.Location = new System.Drawing.Point(13, 453);
            this.btnDelSaveAlt.Name = "btnDelSaveAlt";
            this.btnDelSaveAlt.Size = new System.Drawing.Size(566, 34);
            this.btnDelSaveAlt.TabIndex = 34;
            this.btnDelSaveAlt.Text = "Delete Saved Alertts";
            this.btnDelSaveAlt.UseVisualStyleBackColor = false;
            this.btnDelSaveAlt.Click += new System.EventHandler(this.btnDelSaveAlt_Click);
            // 
            // gpComport
            // 
            this.gpComport.Controls.Add(this.panel2);
            this.gpComport.Controls.Add(this.panCP);
            this.gpComport.Location = new System.Drawing.Point(13, 531);
            this.gpComport.Margin = new System.Windows.Forms.Padding(0);
            this.gpComport.Name = "gpComport";
            this.gpComport.Padding = new System.Windows.Forms.Padding(2);
            this.gpComport.Size = new System.Drawing.Size(568, 161);
            this.gpComport.TabIndex = 30;
            this.gpComport.TabStop = false;
            this.gpComport.Text = "Comport";
            this.gpComport.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Controls.Add(this.labComportStatus);
            this.panel2.Controls.Add(this.labConfigStep);
            this.panel2.Controls.Add(this.labComportStatusValue);
            this.panel2.Controls.Add(this.btnCleanOutput);
            this.panel2.Controls.Add(this.labConfigStepValue);
            this.panel2.Controls.Add(this.btnSaveOutput);
            this.panel2.Location = new System.Drawing.Point(2, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(564, 0);
            this.panel2.TabIndex = 29;
            // 
            // panComport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpComport);
            this.Controls.Add(this.gpSetting);
            this.Controls.Add(this.labPSStatusInfo);
            this.Controls.Add(this.btnDelSaveAlt);
            this.Controls.Add(this.labReceiveDataValue);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.cmbComPort);
            this.Controls.Add(this.btnStop);
            this.Name = "panComport";
            this.Size = new System.Drawing.Size(600, 745);
            this.Leave += new System.EventHandler(this.panComport_Leave);
            this.Enter += new System.EventHandler(this.panComport_Enter);
            this.panCP.ResumeLayout(false);
            this.panCP.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpSetting.ResumeLayout(false);
            this.gpSetting.PerformLayout();
            this.gpSensibility.ResumeLayout(false);
            this.gpSensibility.PerformLayout();
            this.gpBoxGPRS.ResumeLayout(false);
            this.gpBoxGPRS.PerformLayout();
            this.gpBoxGPRSSetting.ResumeLayout(false);
            this.gpBoxGPRSSetting.PerformLayout();
            this.gpBoxSMS.ResumeLayout(false);
            this.gpBoxSMS.PerformLayout();
            this.gpComport.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
