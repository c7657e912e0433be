using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MHP3TaskEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MHP3TaskEdit.Tests
{
    /// <summary>
    /// Drives the program's own forms: reads their members, clicks their controls, and answers the
    /// message boxes and file dialogs that a handler opens, in the order they appear.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Queue<object> answers = new Queue<object>();
        /// <summary>Texts of the message boxes answered since the last Answer call.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Folders that the file dialogs answered since the last Answer call opened in.</summary>
        public static readonly List<string> Folders = new List<string>();
        static Timer timer;

        /// <summary>
        /// The program appends "template\..." to ApplicationBase, which ends with a separator when the
        /// .exe runs; the test domain's does not, so Mono's own setup of this domain gets one.
        /// </summary>
        static Ui()
        {
            var s = (AppDomainSetup)typeof(AppDomain).GetMethod("getSetup", Any).Invoke(AppDomain.CurrentDomain, null);
            if (!s.ApplicationBase.EndsWith("/")) s.ApplicationBase += "/";
        }

        public static MainForm Open()
        {
            var f = new MainForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>A new quest through 新建任务 > 下位任务 > 孤岛.</summary>
        public static MainForm NewIsle()
        {
            var f = Open();
            Click(f, "孤岛ToolStripMenuItem1");
            return f;
        }

        public static T Get<T>(object o, string name) => (T)Field(o.GetType(), name).GetValue(o);
        public static void Set(object o, string name, object v) => Field(o.GetType(), name).SetValue(o, v);
        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType) { var f = t.GetField(name, Any); if (f != null) return f; }
            throw new MissingFieldException(name);
        }
        /// <summary>Calls a method of the object, looking in its base types too (FileDialog's handlers are private to it).</summary>
        public static object Call(object o, string name, params object[] a)
        {
            var t = o.GetType();
            while (t.GetMethod(name, Any) == null) t = t.BaseType;
            return t.GetMethod(name, Any).Invoke(o, a);
        }

        /// <summary>Clicks a menu item or button field of the form.</summary>
        public static void Click(object form, string name)
        {
            var c = Get<object>(form, name);
            if (c is ToolStripItem ti) ti.PerformClick(); else { Show((Button)c); ((Button)c).PerformClick(); }
            Application.DoEvents();
        }

        /// <summary>Selects the tab pages that hold a control, as a user does before using it (a
        /// button on a hidden page does not click, a list view there has no focused item).</summary>
        public static void Show(Control c)
        {
            for (var p = c; p != null; p = p.Parent) if (p is TabPage tp) ((TabControl)tp.Parent).SelectedTab = tp;
            Application.DoEvents();
        }

        /// <summary>
        /// Queues answers: a DialogResult answers the next message box, a string path the next
        /// file dialog (null cancels it), a form type closes the next dialog of that type.
        /// </summary>
        public static void Answer(params object[] a)
        {
            answers.Clear(); Messages.Clear(); Folders.Clear();
            foreach (var x in a) answers.Enqueue(x);
            if (timer == null) { timer = new Timer { Interval = 30 }; timer.Tick += Tick; }
            timer.Start();
        }

        static void Tick(object s, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Visible) continue;
                if (answers.Count > 0 && answers.Peek() is Type t && f.GetType() == t)
                {
                    answers.Dequeue();
                    foreach (Control c in f.Controls) Messages.Add(c.Text);
                    f.Close();
                    return;
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(f, "msgbox_text"));
                    f.DialogResult = answers.Count > 0 && answers.Peek() is DialogResult r ? (DialogResult)answers.Dequeue() : DialogResult.OK;
                    return;
                }
                if (f.GetType().Name == "DialogForm" && Get<object>(f, "owner") is FileDialog d)
                {
                    Folders.Add((string)Call(Get<object>(d, "mwfFileView"), "get_CurrentRealFolder"));
                    string path = answers.Count > 0 ? answers.Dequeue() as string : null;
                    if (path == null) { Call(d, "OnClickCancelButton", null, EventArgs.Empty); return; }
                    Get<ComboBox>(d, "fileNameComboBox").Text = path;
                    Call(d, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    return;
                }
            }
        }

        public static string Temp(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mhp3tests");
            Directory.CreateDirectory(dir);
            string p = Path.Combine(dir, name);
            if (File.Exists(p)) File.Delete(p);
            return p;
        }
    }
}
