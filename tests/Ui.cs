using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CommentViewer.Tests
{
    /// <summary>
    /// Drives the program's windows the way a user does: makes FmMain as Program does, clicks
    /// controls and menu items, and answers modal dialogs.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A fresh settings store (as on a first run), then the main window as Program makes it.</summary>
        public static FmMain Start(Action<Settings> setup = null)
        {
            CloseAll();
            var store = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (var company in System.IO.Directory.GetDirectories(store))
                foreach (var old in System.IO.Directory.GetDirectories(company, "CommentViewer.Tests*"))
                    System.IO.Directory.Delete(old, true);
            Settings.Default.Reload();
            setup?.Invoke(Settings.Default);
            Settings.Default.Save();
            var fm = new FmMain();
            fm.Show();
            Pump();
            return fm;
        }

        public static void CloseAll()
        {
            // A closed window's boxes and alert connection would go on feeding the next test's
            // window (clsNicoAccess keeps the newest FmMain), so they are stopped first.
            foreach (var fm in Application.OpenForms.OfType<FmMain>().ToList())
                foreach (var box in Field<clsNicoAccess[]>(fm, "clsMsgBox_Pack"))
                    box.streamStop(0);
            clsNicoAccess.streamStop_Alert();
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                f.Close();
                f.Dispose();
            }
            Pump();
        }

        public static T Field<T>(object owner, string name)
        {
            var type = owner as Type ?? owner.GetType();
            for (; type != null; type = type.BaseType)
            {
                var f = type.GetField(name, All);
                if (f != null) return (T)f.GetValue(owner is Type ? null : owner);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, All).Invoke(owner, args);
        }

        /// <summary>A mouse click: raises Click as the control would (NotSelectableButton can't PerformClick).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        public static void Menu(object owner, string item)
        {
            Field<ToolStripMenuItem>(owner, item).PerformClick();
            Pump();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Runs answer on the dialog of type T once the next action has opened it modally. Mono
        /// may start the modal loop after the dialog shows, which drops an early answer, so an
        /// answer that left the dialog open is given again.
        /// </summary>
        public static void OnDialog<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            T answered = null;
            int ticks = 0;
            bool answering = false;
            timer.Tick += (s, e) =>
            {
                if (answering) return;
                if (answered != null && (answered.IsDisposed || !answered.Visible))
                {
                    timer.Stop();
                    timer.Dispose();
                    return;
                }
                if (answered != null && ++ticks % 10 != 0) return;
                var dlg = answered ?? Application.OpenForms.OfType<T>().LastOrDefault(f => which == null || which(f));
                if (dlg == null || !dlg.Visible) return;
                answered = dlg;
                answering = true;
                answer(dlg);
                answering = false;
            };
            timer.Start();
        }

        /// <summary>Answers the next folder picker (Mono's FolderBrowserDialog) with a folder.</summary>
        public static void OnFolderDialog(string folder)
        {
            OnDialog<Form>(form =>
            {
                var owner = Field<CommonDialog>(form, "owner");
                owner.GetType().GetField("selectedPath", All).SetValue(owner, folder);
                form.DialogResult = DialogResult.OK;
            }, form => form.GetType().Name == "DialogForm");
        }

        /// <summary>Answers the next message box with OK and gives its text to got.</summary>
        public static void OnMessage(string caption, Action<string> got)
        {
            OnDialog<Form>(box => { got(Field<string>(box, "msgbox_text")); box.Close(); }, box => box.Text == caption);
        }

        public static void Pump(int milliseconds = 100)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        /// <summary>Whether the grid draws anything in the cell (Mono leaves out text that does not fit the row).</summary>
        public static bool Drawn(DataGridViewCell cell)
        {
            var grid = cell.DataGridView;
            var area = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            using (var image = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(image, new Rectangle(Point.Empty, grid.Size));
                var back = image.GetPixel(area.Right - 3, area.Bottom - 3);
                for (int x = area.Left + 1; x < area.Right - 1; x++)
                    for (int y = area.Top + 1; y < area.Bottom - 1; y++)
                        if (image.GetPixel(x, y) != back) return true;
            }
            return false;
        }

        /// <summary>Pumps until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Pump(50);
            }
            return true;
        }
    }
}
