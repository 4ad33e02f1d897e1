/*
 * Connects WinForms panels to the language tables and to the shared firmware configuration.
 * basicInit applies captions, then the fixed panel size, then the values from UtilFWCfg.
 * saveToFWCfg validates every text box through UtilCheckValid before writing any value back.
 * changeLang reloads the language and re-captions the main form and its panels. Controls are
 * matched by exact type name, and each control's name serves as both its caption key and its
 * configuration key.
 */
using System;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0
{
    internal class UtilFunc
    {
        public static void basicInit(UserControl userCTL)
        {
            initUILang(userCTL);
            initUILayout(userCTL);
            initValue(userCTL);
        }
        /// <summary>
        /// Visits only the panel's direct children. A ComboBox gets its item list from the
        /// "&lt;name&gt;_items" caption. Any other control gets its own caption when one exists,
        /// and then initUILangCTL handles its children.
        /// </summary>
        public static void initUILang(UserControl userCTL)
        {
            if (userCTL == null) return;
            Control tempCTL = null;
            int count = userCTL.Controls.Count;
            String strTemp="";
            for (int i = 0; i < count; i++)
            {
                tempCTL = userCTL.Controls[i];
                // The comparison uses the full type name, so a class derived from ComboBox is
                // handled like any other control.
                if(tempCTL.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    if (LangLib.getCaption(tempCTL.Name + "_items") != null && LangLib.getCaption(tempCTL.Name + "_items") != "")
                    {
                        initUILangCMB((ComboBox)tempCTL, LangLib.getCaption(tempCTL.Name + "_items"));
					}
				}
				else
				{
					strTemp = LangLib.getCaption(tempCTL.Name);
					if(strTemp!="")
					{
						tempCTL.Text = strTemp;						
					}
					initUILangCTL(tempCTL);
				}
            }
        }
        public static void initUILangCTL(Control vCTL)
        { 
            if(vCTL==null)return;
            String strTemp="";
            // A GroupBox is captioned here when this method is entered for it through the
            // recursion below, because the child loop lists only Label, Button and RadioButton.
            if (vCTL.GetType().FullName == "System.Windows.Forms.Label" ||
               vCTL.GetType().FullName == "System.Windows.Forms.Button" ||
               vCTL.GetType().FullName == "System.Windows.Forms.RadioButton" ||
               vCTL.GetType().FullName == "System.Windows.Forms.GroupBox")
            {
                strTemp = LangLib.getCaption(vCTL.Name);
                if (strTemp != "")
                {
                    vCTL.Text = strTemp;
                }
            }
            Control tempCTL=null;
            int count = vCTL.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                tempCTL = vCTL.Controls[i];
                if (tempCTL.GetType().FullName == "System.Windows.Forms.Label" ||
               tempCTL.GetType().FullName == "System.Windows.Forms.Button" ||
               tempCTL.GetType().FullName == "System.Windows.Forms.RadioButton")
                {
                    strTemp = LangLib.getCaption(tempCTL.Name);
                    if (strTemp != "")
                    {
                        tempCTL.Text= strTemp;
                    }
                }
               else if(tempCTL.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    if (LangLib.getCaption(tempCTL.Name + "_items") != null &&  LangLib.getCaption(tempCTL.Name + "_items") != "")
                    {
                        initUILangCMB((ComboBox)tempCTL, LangLib.getCaption(tempCTL.Name + "_items"));
					}
				}
				else
				{
					// Every other child, such as a Panel, GroupBox or TextBox, is searched
					// recursively, so nested captions are reached.
					initUILangCTL(tempCTL);
				}
            }
        }
		public static void initUILangCMB(ComboBox v_cmb,String strItems)
		{
			try
			{
                // Existing items are removed first, so calling this again after a language change
                // replaces the list instead of appending to it.
                v_cmb.Items.Clear();
				String[] ary = strItems.Split(';');
				for(int i=0;i<ary.Length;i++)
				{
					if(ary[i]!=null && ary[i].Trim()!="")
					{
						// Entries are added untrimmed and in caption order, and the SelectedIndex
						// values saved by saveToFWCfg point into this order.
						v_cmb.Items.Add(ary[i]);
					}				
				}                
			}
			catch(Exception err)
			{
				LibIO.saveLog("[UtilFunc_initUILangCMB_err]="+err.ToString());
			}
		}
        public static void initUILayout(UserControl userCTL)
        {
            userCTL.Width = FrmMain.PAN_WIDTH;
            userCTL.Height = FrmMain.PAN_HEIGHT;
        }
        public static void initValue(UserControl userCTL)
        {
            String strValue = null;
            Control tempCTL = null;
            int count = userCTL.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                tempCTL = userCTL.Controls[i];
                if (tempCTL.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    // getOneValue turns a missing key into "", so a text box with no stored value
                    // is cleared rather than left as it is.
                    strValue = UtilFWCfg.getOneValue(tempCTL.Name);
                    if (strValue != null)
                    {
                        tempCTL.Text = strValue;
                    }
                }
                else if (tempCTL.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    try
                    {
                        // The stored value is the index saved by saveToFWCfg. An empty or
                        // non-numeric value, or an index outside the item list, throws into the
                        // catch and leaves the selection unchanged.
                        strValue = UtilFWCfg.getOneValue(tempCTL.Name);
                        if (strValue != null)
                        {
                            ((ComboBox)tempCTL).SelectedIndex = int.Parse(strValue);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        public static bool saveToFWCfg(UserControl userCTL)
        {
            Control tempCTL = null;
            int count = userCTL.Controls.Count;
            int i = 0;
            String strAll = "";
            String strOne = "";
            // The first pass only validates, so nothing is written when any text box fails. Only
            // the panel's direct children are checked and saved.
            for (i = 0; i < count; i++)
            {
                tempCTL = userCTL.Controls[i];
                if (tempCTL.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    strOne = UtilCheckValid.checkValid(tempCTL.Name, tempCTL.Text.Trim());
                    strAll += (strOne.Trim().Equals("") ? "" : "[ " + strOne + " ]");
                }
            }
            if (!strAll.Trim().Equals(""))
            {
                MessageBox.Show("**" + LangLib.getCaption("msg_ApplyNO") + "** : " + strAll);
                return false;
            }
            else
            {
                for (i = 0; i < count; i++)
                {
                    tempCTL = userCTL.Controls[i];
                    if (tempCTL.GetType().FullName == "System.Windows.Forms.TextBox")
                    {
                        UtilFWCfg.setOneValue(tempCTL.Name, tempCTL.Text.Trim());
                    }
                    else if (tempCTL.GetType().FullName == "System.Windows.Forms.ComboBox")
                    {
                        try
                        {
                            // A combo box with nothing selected is stored as "-1".
                            UtilFWCfg.setOneValue(tempCTL.Name, "" + ((ComboBox)tempCTL).SelectedIndex);
                        }
                        catch
                        {
                        }
                    }
                }
                MessageBox.Show(LangLib.getCaption("msg_ApplyOK"));
            }
            return true;
        }
        public static bool changeLang(FrmMain frmMain,String v_strLang)
        {
            try
            {
                // If the language file cannot be loaded, the old captions stay active and nothing
                // is refreshed.
                bool ret = LangLib.setLANG(v_strLang);
                if (!ret)
                {
                    MessageBox.Show("Error:#01");
                    return false;
                }
                frmMain.initUILang();
                if (frmMain.pComPort != null)
                {
                   frmMain.pComPort.initUILang();
                }
                // These panels may be null, because initUILang returns early on a null control.
                initUILang(frmMain.pPassword);
                initUILang(frmMain.pLang);
                initUILang(frmMain.pSettingK18);
                return true;
            }
            catch
            {
            }
            return false;
        }
    }
}
