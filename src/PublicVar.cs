/*
 * Holds static references to the forms of a running contest so the control panel and the display
 * screens can reach one another. OverMatch closes the forms held in Frm_home, Frm_choose,
 * Frm_result and the lists, then clears those fields and lists and resets bool_start, so that a
 * new start begins empty. Frm_main is left untouched.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KnowledgeContest;

namespace MyProject
{
    /// <summary>The forms of a running draw, shared by the control panel and the display screens.</summary>
    public static class PublicVar
    {
        public static MainForm Frm_main;
        public static Frm_Home Frm_home;
        public static Frm_Choose Frm_choose;
        public static Frm_Rank Frm_result;
        public static Frm_Title frmtitle;
        public static Frm_TitleChou frmtitlechou;
        public static List<Frm_TitleChou> list_titlechou = new List<Frm_TitleChou>();
        public static List<Frm_Title> list_title = new List<Frm_Title>();
        public static List<Frm_TitleChoose> list_titlechoose = new List<Frm_TitleChoose>();
        public static List<Form> list_guize = new List<Form>();
        public static List<Frm_Choose> list_childchoose = new List<Frm_Choose>();
        public static bool bool_start;
        public static bool bool_isload;
    }

    public static class PublicClass
    {
        /// <summary>Closes every display form that a start made; the control panel stays.</summary>
        public static void OverMatch()
        {
            // Fields that were never set add nulls here, and the loop below skips them.
            List<Form> forms = new List<Form> { PublicVar.Frm_home, PublicVar.Frm_choose, PublicVar.Frm_result };
            forms.AddRange(PublicVar.list_titlechou);
            forms.AddRange(PublicVar.list_title);
            forms.AddRange(PublicVar.list_titlechoose);
            forms.AddRange(PublicVar.list_guize);
            forms.AddRange(PublicVar.list_childchoose);
            foreach (Form frm in forms)
            {
                // Forms that are already disposed are skipped.
                if (frm != null && !frm.IsDisposed) frm.Close();
            }
            PublicVar.Frm_home = null;
            PublicVar.Frm_choose = null;
            PublicVar.Frm_result = null;
            PublicVar.frmtitle = null;
            PublicVar.frmtitlechou = null;
            PublicVar.list_titlechou.Clear();
            PublicVar.list_title.Clear();
            PublicVar.list_titlechoose.Clear();
            PublicVar.list_guize.Clear();
            PublicVar.list_childchoose.Clear();
            // Marks that no contest is running.
            PublicVar.bool_start = false;
        }
    }
}
