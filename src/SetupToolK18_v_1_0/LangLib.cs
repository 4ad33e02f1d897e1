/*
 * Loads localized captions from key=value files in the executable's folder and serves them by key.
 * readLangFile replaces the shared table htLANG and then rebuilds htCptFM from it, so htCptFM
 * matches only the language most recently loaded. getCaption reads htLANG and returns an empty
 * string for a missing key. getLangList reads the available languages from langList.lst.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    internal class LangLib
    {
        public static String LANG_LIST_FN = "langList.lst";
        public static Hashtable htLANGLIST = new Hashtable();

        public static String LANG_TYPE_EN = "en";
        public static Hashtable htLANG = new Hashtable();

        public static String FRM_LOGIN_ACCOUNT = "FRM_LOGIN_ACCOUNT";
        public static String FRM_LOGIN_PWD = "FRM_LOGIN_PWD";
        public static String FRM_MAIN_AUTH_WRONG_KEY = "FRM_LOGIN_WRONG_KEY";
        public static Hashtable htCptFM = new Hashtable();

        public LangLib()
        {
        }
        public static bool setLANG(String lang_type)
        {
            return readLangFile(lang_type);
        }
        /// <summary>
        /// The path is "&lt;exe folder&gt;\&lt;type&gt;_lang.lng", so "en" reads "en_lang.lng". On
        /// a null result htLANG keeps the previous language and false is returned. On success the
        /// table is cloned into htLANG, and parseCptFM has to run after that because it reads
        /// htLANG.
        /// </summary>
        public static bool readLangFile(String v_lang_type)
        {
            String strPath = Path.GetDirectoryName(
                                 Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            Hashtable ht = LibIO.getPropertyFromFile(strPath + "\\" + v_lang_type + "_lang.lng");
            if (ht == null)
            {
                return false;
            }
            htLANG = (Hashtable)ht.Clone();
            parseCptFM();

            
            return true;
        }
        /// <summary>
        /// If the list file yields no table, the list loaded before is returned, or the initial
        /// empty table if none was loaded.
        /// </summary>
        public static Hashtable getLangList()
        {
            String strPath = Path.GetDirectoryName(
                                 Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            Hashtable ht = LibIO.getPropertyFromFile(strPath + "\\" + LANG_LIST_FN);
            if (ht != null)
            {
                htLANGLIST = (Hashtable)ht.Clone();
            }
            return htLANGLIST;
        }
        public static String getCaption(String v_key)
        {
            try
            {
                // A missing key gives null, and concatenation with "" turns it into an empty
                // string, so callers never receive null.
                return (""+htLANG[v_key]).Trim();
            }
			catch
			{
			}
			return "";
        }
        /// <summary>
        /// Splits the labCptFM caption on ';' and stores each non-blank entry as both key and
        /// value, keeping its surrounding spaces. Without that caption the split yields one empty
        /// entry, so htCptFM stays empty.
        /// </summary>
        public static void parseCptFM()
        {
            try
            {
                htCptFM.Clear();
                String strLab = "" + htLANG["labCptFM"];
                String[] ary = strLab.Split(';');
                for (int i = 0; i < ary.Length; i++)
                {
                    if (ary[i] != null && !ary[i].Trim().Equals(""))
                    {
                        // A repeated entry is stored once.
                        htCptFM[ary[i]] = ary[i];
                    }
                }
            }
            catch
            {
            }
        }
    }
}
