/*
 * Validates configuration values by field name, returning an empty string when a value passes and
 * a localized error caption when it fails. checkValid trims the value and dispatches on the exact
 * control name to one ck_ method. Most of those delegate to checkStrLen for length rules or to
 * checkMaxInt for integer ranges that start at 0. checkHTData runs every key of
 * UtilParser.aryALLKeys through checkValid and joins the failures, so an empty result means the
 * whole table passed.
 */
using System;
using System.Collections;

namespace SetupToolK18_v_1_0
{
    internal class UtilCheckValid
    {
        /// <summary>
        /// Names not listed here return "", so they count as valid. A null value also returns "":
        /// its Trim throws into the empty catch. Keys must match exactly as written; for example
        /// "txtBasePhN2" dispatches to ck_txtBasePhNO2.
        /// </summary>
        public static String checkValid(String strKey, String strValue)
        {
            try
            {
                strValue = strValue.Trim();
                if (strKey == "txtOther_SecurityIDCode")//10
                {
                    return ck_txtOther_SecurityIDCode(strValue);
                }
                else if (strKey == "txtBasePhNO1")
                {
                    return ck_txtBasePhNO1(strValue);
                }
                else if (strKey == "txtBasePhN2")//17-
                {
                    return ck_txtBasePhNO2(strValue);
                }
                else if (strKey == "txtBasePhN3")//17-
                {
                    return ck_txtBasePhNO3(strValue);
                }
                else if (strKey == "txtSMSC")//17-
                {
                    return ck_txtSMSC(strValue);
                }
                else if (strKey == "txtPIN")//0,4
                {
                    return ck_txtPIN(strValue);
                }
                else if (strKey == "txtOther_SpeedLimit")
                {
                    return ck_txtOther_SpeedLimit(strValue);
                }
                else if (strKey == "txtOther_SpeedLimitActive")//0~255
                {
                    return ck_txtOther_SpeedLimitActive(strValue);
                }
                else if (strKey == "txtOther_VibrationSensitivity")//0~255
                {
                    return ck_txtOther_VibrationSensitivity(strValue);
                }
                else if (strKey == "txtStaticIP")
                {
                    return ck_txtStaticIP(strValue);
                }
                else if (strKey == "txtTrack_SMSTrackInterval")//0~16383
                {
                    return ck_txtTrack_SMSTrackInterval(strValue);
                }
                else if (strKey == "txtOther_AUX1InputDelayTime")//0~255
                {
                   return ck_txtOther_AUX1InputDelayTime(strValue);
                }
                else if (strKey == "txtOther_ADCInputTriggerLevel")//0~255
                {
                   return ck_txtOther_ADCInputTriggerLevel(strValue);
                }
                else if (strKey == "txtOther_ADCDelayTime")//0~255
                {
                    return ck_txtOther_ADCDelayTime(strValue);      
                }
                else if (strKey == "txtTrack_Mins")//0~59
                {
                    return ck_txtTrack_Mins(strValue);
                }
                else if (strKey == "txtTrack_Mins_delay")//1~255
                {
                    return ck_txtTrack_Mins_delay(strValue);
                }
                else if (strKey == "txtTrack_Hours")//0~23
                {
                    return ck_txtTrack_Hours(strValue);
                }
                else if (strKey == "txtUDPPort")//0~65535
                {
                    return ck_txtUDPPort(strValue);
                }
                else if (strKey == "txtTCPPort")//0~65535
                {
                    return ck_txtTCPPort(strValue);
                }
                else if (strKey == "txtAPN")
                {
                    return ck_txtAPN(strValue);
                }
                else if (strKey == "txtGPRSUsr")
                {
                    return ck_txtGPRSUsr(strValue);
                }
                else if (strKey == "txtGPRSPwd")
                {
                    return ck_txtGPRSPwd(strValue);
                }
                else if (strKey == "txtExistPwd")
                {
                    return ck_txtExistPwd(strValue);
                }				
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// vType selects the rule. 0 needs exactly vLen characters, 1 needs fewer than vLen and 2
        /// needs more than vLen; any other vType passes. With vLen 17 and type 1, a 16-character
        /// value returns "" and a 17-character value returns strMsg.
        /// </summary>
        public static String checkStrLen(String strValue, String strMsg,int vLen,int vType)
        {
            switch (vType)
            {
                case 0:
                    if (strValue.Length == vLen)
                    {
                        return "";
                    }
                    break;
                case 1:
                    if (strValue.Length < vLen)
                    {
                        return "";
                    }
                    break;
                case 2:
                    if (strValue.Length > vLen)
                    {
                        return "";
                    }
                    break;
                default:
                    return "";
            }
            return strMsg;
        }
        /// <summary>
        /// A value int.Parse rejects (empty, non-numeric or beyond the int range) falls into the
        /// catch and returns strMsg, as does a number outside 0..vMax inclusive. With vMax 255,
        /// "255" passes while "256" and "-1" fail.
        /// </summary>
        public static String checkMaxInt(String strValue, String strMsg, int vMax)
        {
            try
            {
                int p = int.Parse(strValue);
                if (p >= 0 && p <= vMax)
                {
                    return "";
                }
            }
            catch
            {
            }
            return strMsg;
        }
        public static String ck_txtOther_SecurityIDCode(String strValue)
        {
            // Passes only a value of exactly 10 characters.
            return checkStrLen(strValue, LangLib.getCaption("ck_txtOther_SecurityIDCode"), 10, 0);
        }

        public static String ck_txtBasePhNO1(String strValue)
        {
            // Accepts 3 to 16 characters, so "12" fails and so does a 17-character number.
            if (strValue.Length >= 3 && strValue.Length < 17)
            {
                return "";
            }
            return LangLib.getCaption("ck_txtBasePhNO1");
        }
        public static String ck_txtBasePhNO2(String strValue)
        {
            // Type 1 with 17 allows 0 to 16 characters, so an empty value passes.
            return checkStrLen(strValue, LangLib.getCaption("ck_txtBasePhNO2"), 17, 1);
        }
        public static String ck_txtBasePhNO3(String strValue)
        {
            return checkStrLen(strValue, LangLib.getCaption("ck_txtBasePhNO3"), 17, 1);
        }
        public static String ck_txtSMSC(String strValue)
        {
            return checkStrLen(strValue, LangLib.getCaption("ck_txtSMSC"), 17, 1);
        }
        public static String ck_txtPIN(String strValue)
        {
            // Passes only an empty value or a value of exactly four characters that int.Parse
            // accepts; "12a4" reaches the catch and fails.
            if (strValue.Length == 0 || strValue.Length == 4)
            {
                try
                {
                    // The empty case returns before parsing, because int.Parse throws on an empty
                    // string and would turn an allowed blank PIN into an error.
                    if (strValue.Length == 0) return "";
                    // Only whether int.Parse succeeds decides the outcome here.
                    int p = int.Parse(strValue);
                    return "";
                }
                catch
                {
                }
            }
            return LangLib.getCaption("ck_txtPIN");
        }
        public static String ck_txtOther_SpeedLimit(String strValue)
        {
            try
            {
                int p = int.Parse(strValue);
                // Same rule as checkMaxInt with a maximum of 183: non-numeric input and any value
                // outside 0..183 return the caption.
                if (p >= 0 && p <= 183)
                {
                    return "";
                }
            }
            catch
            {
            }
            return LangLib.getCaption("ck_txtOther_SpeedLimit");
        }
        public static String ck_txtOther_SpeedLimitActive(String strValue)
        {
            try
            {
                int p = int.Parse(strValue);
                // Same rule as checkMaxInt with 255.
                if (p >= 0 && p <= 255)
                {
                    return "";
                }
            }
            catch
            {
            }
            return LangLib.getCaption("ck_txtOther_SpeedLimitActive");
        }
        public static String ck_txtOther_VibrationSensitivity(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtOther_VibrationSensitivity"), 255);
        }
        public static String ck_txtStaticIP(String strValue)
        {
            // Type 2 with 5 requires at least 6 characters, so a 5-character entry such as "1.2.3"
            // is rejected.
            return checkStrLen(strValue, LangLib.getCaption("ck_txtStaticIP"), 5, 2);
        }       
        public static String ck_txtTrack_SMSTrackInterval(String strValue)
        {
            // Accepts integers 0 through 16383; "16384" fails.
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtTrack_SMSTrackInterval"), 16383);
        }
        public static String ck_txtOther_AUX1InputDelayTime(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtOther_AUX1InputDelayTime"), 255);
        }
        public static String ck_txtOther_ADCInputTriggerLevel(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtOther_ADCInputTriggerLevel"), 255);
        }
        public static String ck_txtOther_ADCDelayTime(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtOther_ADCDelayTime"), 255);   
        }
        public static String ck_txtTrack_Mins(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtTrack_Mins"), 59);
        }
        public static String ck_txtTrack_Mins_delay(String strValue)
        {
            try
            {
                int p = int.Parse(strValue);
                // Unlike the other interval checks, zero is rejected: "0" fails, and "1" through
                // "255" pass.
                if (p >=1 && p <= 255)
                {
                    return "";
                }
            }
            catch
            {
            }
            return LangLib.getCaption("ck_txtTrack_Mins_delay");
        }
        public static String ck_txtTrack_Hours(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtTrack_Hours"), 23);
        }
        public static String ck_txtUDPPort(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtUDPPort"), 65535);
        }
        public static String ck_txtTCPPort(String strValue)
        {
            return checkMaxInt(strValue, LangLib.getCaption("ck_txtTCPPort"), 65535);
        }
        public static String ck_txtAPN(String strValue)
        {
            // Type 1 with 33 allows 0 to 32 characters, so an empty APN passes.
            return checkStrLen(strValue, LangLib.getCaption("ck_txtAPN"), 33, 1);
        }
        public static String ck_txtGPRSUsr(String strValue)
        {
            // Allows 0 to 24 characters.
            return checkStrLen(strValue, LangLib.getCaption("ck_txtGPRSUsr"), 25, 1);
        }
        public static String ck_txtGPRSPwd(String strValue)
        {
            return checkStrLen(strValue, LangLib.getCaption("ck_txtGPRSPwd"), 17, 1);
        }
        public static String ck_txtExistPwd(String strValue)
        {
            // Requires exactly 4 characters of any kind. Unlike ck_txtPIN there is no numeric
            // check, and an empty value fails.
            return checkStrLen(strValue, LangLib.getCaption("ck_txtExistPwd"), 4, 0);
        }

        public static String checkHTData(Hashtable htFW)
        {
            String strAll = "";
            String strOne = "";
            for (int i = 0; i < UtilParser.aryALLKeys.Length; i++)
            {
                // Values are read with "" +, so a missing key is checked as an empty string. A
                // missing txtPIN therefore passes, while a missing txtTrack_Hours fails the
                // integer parse.
                strOne = UtilCheckValid.checkValid(UtilParser.aryALLKeys[i], "" + htFW[UtilParser.aryALLKeys[i]]);
                // Each failure is wrapped as "[ message ]" and appended, so two failures give "[ a
                // ][ b ]". Blank results add nothing.
                strAll += (strOne.Trim().Equals("") ? "" : "[ " + strOne + " ]");
            }
            return strAll;
        }
    }
}
