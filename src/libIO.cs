using System;
using System.Collections;

public class LibIO
{
    public static String STR_LOG_FILE_NAME = "";
    
    public static Hashtable getPropertyFromFile(string strFullFN)
    {

        String line;
        System.IO.StreamReader sr = null;

        try
        {
            Hashtable ht = new Hashtable();
            //Pass the file path and file name to the StreamReader constructor
            sr = new System.IO.StreamReader(strFullFN);

            string[] aryKeyValue = null;

            //Continue to read until you reach end of file
            while ((line = sr.ReadLine()) != null)
            {
                // Each line must hold key=value; the value runs to the end of the line and may
                // hold '='. A line without '=' or a repeated key throws, and the whole read then
                // returns null.
                aryKeyValue = line.Split(new char[] { '=' }, 2);
                ht.Add(aryKeyValue[0], aryKeyValue[1]);
            }

            return ht;
        }
        catch(Exception)
        {
        }
        finally
        {
            if (sr != null)
            {
                sr.Close();
            }
        }

        return null;
    }

    public static byte[] readBytesFromFile(string strFullFN, int aryLen)
    {
        byte[] aryByte = new byte[aryLen];
        System.IO.StreamReader sr = null;

        try
        {
            //Pass the file path and file name to the StreamReader constructor
            sr = new System.IO.StreamReader(strFullFN);

            string line = null;
            int i=0;

            //Continue to read until you reach end of file
            while ((line = sr.ReadLine()) != null)
            {
                // One decimal byte per line. A line that fails to parse, or more lines than
                // aryLen, stops reading; the array is still returned, with unread slots left zero.
                aryByte[i++] = byte.Parse( line );
            }
        }
        catch { }
        finally
        {
            if (sr != null)
            {
                sr.Close();
            }
        }

        return aryByte;
    }

    public static void setLogFileName(string strFN)
    {
        STR_LOG_FILE_NAME = strFN;
    }

    public static void saveLog(string str)
    {
        System.IO.StreamWriter sw = null;
        try
        {
            string strCount = System.DateTime.Today.ToShortDateString()  + "_" + System.DateTime.Now.ToShortTimeString();

            sw = System.IO.File.AppendText(STR_LOG_FILE_NAME);
            // Each entry is written as "[date_time]:text". Errors are swallowed so logging never
            // interrupts the caller.
            sw.Write("[" + strCount + "]:" + str + System.Environment.NewLine);
            sw.Flush();	
		}
		catch(Exception){
		}
		finally{
			if(sw != null){
				sw.Close();
			}
		}
    }

    public static string compareByteAry(byte[] ary_src, byte[] ary_tmp)
    {
        String str_Result = "rs=";
        try
        {
            // Lists the indices that differ, e.g. {1,2,3} vs {1,9,3} gives "rs=1,". An ary_tmp
            // shorter than ary_src gives "err".
            for (int i = 0; i < ary_src.Length; i++)
            {
                if (ary_src[i] != ary_tmp[i])
                {
                    str_Result += "" + i + ",";
                }

            }
        }
        catch
        {
            str_Result = "err";
        }

        return str_Result;
    }
}
