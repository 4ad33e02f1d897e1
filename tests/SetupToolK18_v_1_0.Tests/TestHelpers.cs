using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SetupToolK18_v_1_0.Tests
{
    /// <summary>
    /// Answers the modal message boxes that an action shows: a WinForms timer started on the
    /// test's thread ticks inside the box's modal loop, reads the box's text (the private field
    /// msgbox_text under Mono) and closes it with the wanted result. A folder dialog is answered
    /// OK with v_strFolder as the chosen folder.
    /// </summary>
    internal static class Boxes
    {
        public static List<String> answer(DialogResult v_result, Action v_action, String v_strFolder = null)
        {
            List<String> lstText = new List<String>();
            List<Form> lstDone = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (frm.Modal && !lstDone.Contains(frm))
                    {
                        lstDone.Add(frm);
                        FolderBrowserDialog fbd = TestState.getField(frm, "owner") as FolderBrowserDialog;
                        if (fbd != null)
                        {
                            fbd.SelectedPath = v_strFolder;
                            frm.DialogResult = DialogResult.OK;
                            continue;
                        }
                        lstText.Add("" + TestState.getField(frm, "msgbox_text"));
                        frm.DialogResult = v_result;
                    }
                }
            };
            timer.Start();
            try
            {
                v_action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return lstText;
        }
    }

    /// <summary>
    /// The program keeps its settings in static tables and config.cfg beside the assembly; each
    /// test starts from a clean checkout's state.
    /// </summary>
    internal static class TestState
    {
        public static void reset()
        {
            File.Delete(Path.Combine(FrmMain.strAppDir, FrmMain.strCfgFN));
            FrmMain.htCfg = new Hashtable();
        }

        /// <summary>
        /// FrmMain as Program builds it, shown so that its Load puts the settings panel on it.
        /// </summary>
        public static FrmMain startMain()
        {
            FrmMain frm = new FrmMain();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static Hashtable readAppFile(String v_strFN)
        {
            return LibIO.getPropertyFromFile(Path.Combine(FrmMain.strAppDir, v_strFN));
        }

        public static Control find(Control v_parent, String v_strName)
        {
            return v_parent.Controls.Find(v_strName, true).Single();
        }

        /// <summary>
        /// A private field of v_obj or of a base class; null where there is none.
        /// </summary>
        public static Object getField(Object v_obj, String v_strName)
        {
            FieldInfo fi = findField(v_obj, v_strName);
            return fi == null ? null : fi.GetValue(v_obj);
        }

        public static void setField(Object v_obj, String v_strName, Object v_value)
        {
            findField(v_obj, v_strName).SetValue(v_obj, v_value);
        }

        private static FieldInfo findField(Object v_obj, String v_strName)
        {
            for (Type t = v_obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(v_strName, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null)
                {
                    return fi;
                }
            }
            return null;
        }
    }
}
