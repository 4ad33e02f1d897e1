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
    /// msgbox_text under Mono) and closes it with the wanted result.
    /// </summary>
    internal static class Boxes
    {
        public static List<String> answer(DialogResult v_result, Action v_action)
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
                        FieldInfo fi = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        lstText.Add(fi == null ? frm.Text : "" + fi.GetValue(frm));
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

        public static Hashtable readAppFile(String v_strFN)
        {
            return LibIO.getPropertyFromFile(Path.Combine(FrmMain.strAppDir, v_strFN));
        }

        public static Control find(Control v_parent, String v_strName)
        {
            return v_parent.Controls.Find(v_strName, true).Single();
        }
    }
}
