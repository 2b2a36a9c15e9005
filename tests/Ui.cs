using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KnowledgeContest;
using MyProject;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh data file and no settings file, in the program's folder, and
/// closes every form it leaves open.
/// </summary>
public abstract class Scene : IDisposable
{
    protected static readonly string Folder = Application.StartupPath;

    protected Scene()
    {
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "info.exe"), Path.Combine(Folder, "info.exe"), true);
        File.Delete(Class_Function.IniPath);
        MyModule.M_str_sqlcon = "provider=microsoft.jet.oledb.4.0; Data Source=" + Folder + "/info.exe;";
        MyModule.boolreg = false;
        MyModule.bool_tf = false;
        MyModule.Str_huanjiename = "";
        MyModule.size = new System.Drawing.Size(1024, 768);
        Ui.Messages.Clear();
    }

    public void Dispose()
    {
        PublicClass.OverMatch();
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        PublicVar.Frm_main = null;
        MyModule.con_close();
    }

    protected static MyModule Db = new MyModule();

    /// <summary>The control panel as the program starts it, shown, with the trial notice answered.</summary>
    protected static MainForm StartPanel()
    {
        Ui.Answer(() => PublicVar.Frm_main = new MainForm(), Ui.Press("确定"));
        PublicVar.Frm_main.Show();
        Application.DoEvents();
        return PublicVar.Frm_main;
    }
}

public static class Ui
{
    /// <summary>The text of every message box shown, in order.</summary>
    public static readonly List<string> Messages = new List<string>();

    /// <summary>
    /// Runs body and answers the modal forms it opens: each time another form comes on top, the
    /// next answer acts on it; with none left, the form is closed.
    /// </summary>
    public static void Answer(Action body, params Action<Form>[] answers)
    {
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        Form acted = null;
        Exception failure = null;
        Timer timer = new Timer { Interval = 60 };
        timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top == null || top == acted) return;
            acted = top;
            if (top is Frm_msg) Messages.Add(top.Controls.OfType<Label>().First().Text);
            Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : (f => f.Close());
            top.BeginInvoke((Action)(() =>
            {
                try { answer(top); }
                catch (Exception ex) { failure = failure ?? ex; top.Close(); }
            }));
        };
        timer.Start();
        try { body(); }
        finally { timer.Dispose(); }
        if (failure != null) throw new Exception("An answer failed", failure);
        Assert.Empty(queue);
    }

    public static Action<Form> Press(string text)
    {
        return f => Find<Button>(f, b => b.Text == text).PerformClick();
    }

    /// <summary>Types a full path into a file dialog and accepts it.</summary>
    public static Action<Form> ChooseFile(string path)
    {
        return f =>
        {
            Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
            Find<Button>(f, b => b.Text == "Save" || b.Text == "Open").PerformClick();
        };
    }

    public static T Find<T>(Control root, Func<T, bool> match) where T : Control
    {
        foreach (Control c in root.Controls)
        {
            if (c is T && match((T)c)) return (T)c;
            T inner = Find(c, match);
            if (inner != null) return inner;
        }
        return null;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>A click on the named control, through the handlers its form wires to it.</summary>
    public static void Click(object owner, string name)
    {
        Click(Field<Control>(owner, name));
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static void Key(Control control, char key)
    {
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyPressEventArgs(key) });
    }

    public static void Wait(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }
}
