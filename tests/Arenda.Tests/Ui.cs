using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Arenda.Library.Licensing;

namespace Arenda.Tests
{
    /// <summary>
    /// Runs Windows Forms code on one UI thread (under Xvfb) and answers the dialogs the program opens:
    /// an answer waits, on a timer of the nested message loop, for the first open form that matches.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        done.Set();
                    }
                });
                if (!done.Wait(TimeSpan.FromSeconds(120))) throw new TimeoutException("UI action did not finish");
            }
            if (error != null) throw new Exception("UI action failed", error);
        }

        /// <summary>Runs the answer on the next shown form that matches, once.</summary>
        public static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                answer(f);
            };
            timer.Start();
        }

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(f => f is T, f => answer((T)f));
        }

        /// <summary>Answers the next message box with the result given, keeping its text.</summary>
        public static void AnswerMessage(DialogResult result, List<string> texts = null)
        {
            Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                if (texts != null) texts.Add(MessageText(f));
                f.DialogResult = result;
            });
        }

        public static string MessageText(Form box)
        {
            return string.Join("\n", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(box) as string).Where(s => s != null));
        }

        /// <summary>Processes messages until the condition holds.</summary>
        public static void Pump(Func<bool> until, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end) throw new TimeoutException("UI condition not reached");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static IEnumerable<T> All<T>(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)(object)c;
                foreach (var d in All<T>(c)) yield return d;
            }
        }

        public static T Find<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            return All<T>(root).First(c => match == null || match(c));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Clicks the button, link or tool strip item with this text.</summary>
        public static void Click(Control root, string text)
        {
            var item = All<ToolStrip>(root).SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == text);
            if (item != null) { item.PerformClick(); return; }
            var control = All<Control>(root).First(c => c.Text == text && c.Visible && (c is IButtonControl || c is LinkLabel));
            if (control is LinkLabel)
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            else ((IButtonControl)control).PerformClick();
        }

        public static string LicenceFile { get { return Path.Combine(Arenda.Library.Common.Constants.GetAppDataFolder(), "SmartAgro.dat"); } }

        /// <summary>Writes an evaluation licence created days ago (the way the register dialog's callers read it).</summary>
        public static void WriteEvalLicence(int daysAgo = 0)
        {
            Directory.CreateDirectory(Arenda.Library.Common.Constants.GetAppDataFolder());
            new LicenseInfo { RegisteredTo = "Eval", Created = DateTime.Today.AddDays(-daysAgo), LastUsed = DateTime.Today, Type = LicenseType.Standard }.SaveToFile(LicenceFile);
        }
    }
}

namespace Arenda.Tests
{
    public static class UiKeys
    {
        /// <summary>Presses a key in a grid, as its table receives it.</summary>
        public static void Press(DevExpress.XtraGrid.GridControl grid, Keys key)
        {
            var table = Ui.All<DataGridView>(grid).First();
            typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new object[] { new KeyEventArgs(key) });
        }
    }
}

namespace Arenda.Tests
{
    public static class UiFiles
    {
        /// <summary>Answers the next save dialog with this path, or cancels it when the path is null.</summary>
        public static void AnswerSave(string path)
        {
            Ui.Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                if (path == null) { Ui.Click(f, "Cancel"); return; }
                Ui.All<ComboBox>(f).Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                Ui.Click(f, "Save");
            });
        }

        /// <summary>Answers the next print preview with its page count, and closes it.</summary>
        public static void AnswerPreview(Action<int> pages)
        {
            Ui.Answer<DevExpress.XtraPrinting.PrintPreviewForm>(d =>
            {
                pages(d.PageCount);
                d.Close();
            });
        }
    }
}

namespace Arenda.Tests
{
    public static class UiFolders
    {
        /// <summary>Answers the next folder dialog with this folder, or cancels it when the path is null.</summary>
        public static void AnswerFolder(string path)
        {
            Ui.Answer(f => f.Text == "Browse For Folder", f =>
            {
                if (path == null) { Ui.Click(f, "Cancel"); return; }
                // Mono's folder tree selects only folders under its root, so the dialog's own path is set, as OK would.
                var dialog = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                dialog.SelectedPath = path;
                f.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>The texts of a Word document's body, one after the other.</summary>
        public static string DocxText(string path)
        {
            using (var zip = System.IO.Compression.ZipFile.OpenRead(path))
            using (var stream = zip.GetEntry("word/document.xml").Open())
            {
                var w = System.Xml.Linq.XNamespace.Get("http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                return string.Concat(System.Xml.Linq.XDocument.Load(stream).Descendants(w + "t").Select(t => t.Value));
            }
        }
    }
}

namespace Arenda.Tests
{
    public static class UiMouse
    {
        /// <summary>Puts the pointer on the centre of a table cell (the views hit-test where it is) and raises the handler given there.</summary>
        public static void On(DataGridView table, int column, int row, string method, MouseButtons button = MouseButtons.Left)
        {
            var r = table.GetCellDisplayRectangle(column, row, false);
            var p = new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            Cursor.Position = table.PointToScreen(p);
            object args = method == "OnDoubleClick" ? EventArgs.Empty : new MouseEventArgs(button, 1, p.X, p.Y, 0);
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table, new[] { args });
        }
    }
}
