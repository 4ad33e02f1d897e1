/*
 * Keeps the firmware configuration in one shared Hashtable, htFW, and moves it between key=value
 * text files and the UI. The loaders replace htFW with a clone only when a table was read, and for
 * the default file only when it also passes UtilCheckValid.checkHTData. A failed load therefore
 * keeps the previous values. Saving writes the keys of UtilParser.aryALLKeys, in order, into a new
 * file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Reflection;
using SetupToolK18_v_1_0;

internal class UtilFWCfg
{
    public static ArrayList aryFW = new ArrayList();
    public static Hashtable htFW = new Hashtable();
    public static void clearALLData()
    {
        htFW.Clear();
    }
	public static bool setOneValue(String strKey,String strValue) 
	{
		try
		{
			// Removing the key first makes Add act as an overwrite. A null value is stored as "",
			// and a null key makes Add throw, so the method returns false.
			if(htFW.ContainsKey(strKey))
			{
				htFW.Remove(strKey);
			}
			htFW.Add(strKey,""+strValue);
			return true;
		}
		catch
		{
		}
		return false;
	}
	public static String getOneValue(String strKey) 
	{
		try
		{
			// A missing key returns "" rather than null. Null is returned only when the lookup
			// throws, for example on a null key.
			return ""+htFW[strKey];			
		}
		catch
		{
		}
		return null;
	}
	public static bool setHT(Hashtable ht)
	{
		if(ht!=null)
		{
			htFW = (Hashtable)ht.Clone();
			return true;
		}
		return false;
	}	
	public static bool loadFromFile(String strFullFN)
	{
        Hashtable ht = LibIO.getPropertyFromFile(strFullFN);
		if(ht!=null)
		{
			htFW = (Hashtable)ht.Clone();
			return true;
		}
		return false;
	}
    public static bool loadFromFileDefault()
    {
        String strPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        String strFN = strPath + "\\default_fw_config.txt";
        Hashtable ht = LibIO.getPropertyFromFile(strFN);
        if (ht != null)
        {
            String strRet = UtilCheckValid.checkHTData(ht);
            if (strRet.Trim().Equals(""))
            {
                htFW = (Hashtable)ht.Clone();
                return true;
            }
            else
            {
                MessageBox.Show(LangLib.getCaption("msg_Valid_Fail") + strRet);
                return false;
            }
        }
        return false;
    }
	public static bool saveFWToFile()
	{
		try
		{
            String strPath = Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            strPath += "\\fw_config\\";
            String strFormat = "yyyy_M_d-HH_mm_ss";
            String strNow = DateTime.Now.ToString(strFormat);
            return saveFWToFile(strPath + strNow + "_fw_config.txt");
		}
		catch
		{
		}
		return false;
	}
    public static bool saveFWToFileFN(String strFN)
    {
        try
        {
            String strPath = Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            strPath += "\\fw_config\\";
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            // A blank name is replaced by a timestamped name. A given name is taken relative to
            // the fw_config folder beside the executable.
            if (strFN == null || strFN.Trim() == "")
            {
                String strFormat = "yyyy_M_d-HH_mm_ss";
                String strNow = DateTime.Now.ToString(strFormat);
                strFN = strNow + "_fw_config.txt";
            }
            return saveFWToFile(strPath + strFN);
        }
        catch
        {
        }
        return false;
    }
    public static bool saveFWToFile(String strFullFN)
	{
		StreamWriter sw = null;
		try
		{
            String strPath = Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            strPath += "\\fw_config\\";
            if( !Directory.Exists(strPath))
            {
               Directory.CreateDirectory(strPath);
            }
            // An existing file is never overwritten: the user is told, and false is returned.
            if(File.Exists(strFullFN))
            {
                MessageBox.Show(LangLib.getCaption("msg_InsertSaveFN"));
                return false;
            }
			sw = System.IO.File.AppendText(strFullFN);
            for (int i = 0; i < UtilParser.aryALLKeys.Length; i++)
            {
                // A key absent from htFW is written as "key=" with nothing after the sign.
                sw.Write(UtilParser.aryALLKeys[i] + "=" + htFW[UtilParser.aryALLKeys[i]] + Environment.NewLine);
                sw.Flush();
            }
			return true;
		}
		catch
		{
		}
		finally
		{
			// The writer is closed on every path, including after a write error.
			if(sw!=null)sw.Close();
		}
		return false;
	}	
}
