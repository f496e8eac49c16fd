using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ValvoFen.Tests
{
    // Runs test bodies on one UI thread, as the program runs on its one UI thread, and answers its message boxes.
    static class Ui
    {
        static readonly Thread thread;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        static Ui()
        {
            // One STA thread runs every body in turn. Windows Forms needs STA and must be used
            // from the thread that made the controls. As a background thread it does not keep the
            // test process alive.
            thread = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // Pumping first handles what an earlier body left queued. done is set in finally
                // so the caller is released even when the body throws.
                work.Add(() => { try { Pump(); body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            // The failure is thrown again on the test's own thread, keeping the original as
            // InnerException.
            if (error != null) throw new Exception(error.Message, error);
        }

        public static void Pump()
        {
            // Several passes, since handling one message can post more.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        // Shows a control as its opener does: docked on a shown form, so that Load runs.
        public static Form Host(Control control)
        {
            var form = new Form { Width = 1200, Height = 800 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Pump();
            return form;
        }

        // The handle of the row whose field holds value.
        public static int Row(DevExpress.XtraGrid.Views.Grid.GridView view, string field, object value) =>
            System.Linq.Enumerable.First(System.Linq.Enumerable.Range(0, view.RowCount), i => Equals(view.GetRowCellValue(i, field), value));

        // Selects a row of a grid (CellEnter) and presses Delete on it (KeyDown, then what the key sets going).
        public static void PressDelete(DataGridView grid, int row)
        {
            // The current cell must be in a visible column, so the first visible column is used.
            grid.CurrentCell = grid[System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<DataGridViewColumn>(grid.Columns), c => c.Visible).Index, row];
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
            Pump();
        }

        // Runs body under a culture (date order, decimal separator), as on a machine set to it.
        public static void InCulture(string name, Action body)
        {
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try { body(); } finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        /// <summary>
        /// Found by reflection so any control with a public PerformClick works. One without it
        /// gives a NullReferenceException.
        /// </summary>
        public static void Click(Control button) => button.GetType().GetMethod("PerformClick").Invoke(button, null);

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    // Answers the program's message boxes while an action runs: records each text and caption, clicks the given answer.
    class Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public readonly List<string> Captions = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, inside the loop a shown message box runs,
        /// so it can answer the box while ShowDialog waits. A Boxes therefore only works when
        /// created on the UI thread.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Boxes(DialogResult answer = DialogResult.OK)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.GetType().FullName.Contains("MessageBox") || !f.Visible) continue;
                    Captions.Add(f.Text);
                    // The box's text is read from the form's private field msgbox_text.
                    Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    // Setting DialogResult closes the modal box with that answer.
                    f.DialogResult = answer;
                    // One box per tick. A box opened next is answered on a later tick.
                    break;
                }
            };
            timer.Start();
        }

        public string All => string.Join(" | ", Texts);

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
