using System;

namespace SetupToolK18_v_1_0
{
    internal class UtilParser
    {
        /// <summary>
        /// Names of the TextBoxes whose values UtilFWCfg keeps: the four fields of panSettingK18
        /// and the two of panPassword. checkHTData checks these keys, saveFWToFile writes them.
        /// </summary>
        public static String[] aryALLKeys = new String[] {
            "txtSecToRecordGPS", "txtMinToWakeup", "txtMinToPowerSave", "txtSensibility",
            "txtExistPwd", "txtNewPwd" };
    }
}
