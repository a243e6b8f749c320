/*
 * Drives WinForms windows from the test thread. Start clears queued answers and errors, logs in,
 * shows MainForm and starts the watch timer. All waiting goes through Pump, which runs the message
 * loop so timer ticks keep firing even while a click is blocked by a modal window. Each tick
 * answers only the oldest armed entry, using the newest visible form it matches. Exceptions from
 * answers and reports of unanswered windows are stored and rethrown on the test thread at the next
 * Pump. All state is static, so only one test can drive the windows at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Transport.Class;
using Transport.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Transport.Tests
{
    /// <summary>
    /// Drives the program's windows in tests: opens grids from the main window, clicks bar items
    /// and answers dialogs, message boxes and previews armed beforehand (checked on a UI timer).
    /// A window that shows up unarmed is closed after a while and fails the test.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Entries form a queue and only the first is ever tried, so answers must be armed in the
        /// order their windows appear.
        /// </summary>
        private static readonly List<(Func<Form, bool> Pasuje, Action<Form> Akcja)> Czekajace = new List<(Func<Form, bool>, Action<Form>)>();
        private static Timer _timer;
        /// <summary>
        /// Holds only the first error; later ones are dropped until Sprawdz rethrows and clears it.
        /// </summary>
        private static Exception _blad;
        /// <summary>
        /// The modal window left unanswered, with ObcyOd timing how long it has stayed on top.
        /// </summary>
        private static Form _obcy;
        private static readonly Stopwatch ObcyOd = new Stopwatch();

        public static string LastMessage { get; private set; }

        public static MainForm Start()
        {
            Czekajace.Clear();
            _blad = null;
            LastMessage = null;
            Program.ZalogujUzytkownika();
            var main = new MainForm();
            main.Show();
            Uruchom();
            Pump();
            return main;
        }

        public static T OpenGrid<T>(MainForm main, string caption) where T : Control
        {
            var manager = Get<BarManager>(main, "BarManager");
            // Single throws when no bar item, or more than one, has the caption.
            manager.Items.Cast<BarItem>().Single(x => x.Caption == caption).PerformClick();
            // The grid is read from MainForm's _grid field after the click, so it is the grid that
            // click just opened.
            var grid = (T)Get<Control>(main, "_grid");
            WaitLoaded(grid);
            return grid;
        }

        public static void WaitLoaded(Control grid)
        {
            var sw = Stopwatch.StartNew();
            // Waits at most 30 seconds and then returns without throwing.
            while (sw.Elapsed < TimeSpan.FromSeconds(30))
            {
                var watek = ((IGrid)grid).LoadThread;
                // Joins the loader thread for 20 ms and then pumps, so messages the loader posts
                // to the UI get handled; the grid counts as loaded once no thread is running and
                // it is enabled again.
                watek?.Join(20);
                Pump();
                if ((watek == null || !watek.IsAlive) && grid.Enabled)
                    break;
            }
            Pump();
        }

        public static T Get<T>(object owner, string field)
        {
            // Walks the base types because GetField does not return private fields that are
            // declared on a base class.
            for (var typ = owner.GetType(); typ != null; typ = typ.BaseType)
            {
                var pole = typ.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (pole != null)
                    return (T)pole.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static void Click(object owner, string barItemField)
        {
            Get<BarItem>(owner, barItemField).PerformClick();
            Pump();
        }

        public static void DoubleClick(Control control)
        {
            // Invokes the protected OnDoubleClick, which raises the control's DoubleClick handlers
            // without any mouse input.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        public static void OnDialog<TForm>(Action<TForm> answer) where TForm : Form =>
            Uzbroj(f => f is TForm, f => answer((TForm)f));

        public static void OnMessageBox(DialogResult answer) =>
            Uzbroj(JestMessageBox, f =>
            {
                // Overwritten by each message box answered, so it keeps only the latest text.
                LastMessage = string.Join(" ", Teksty(f));
                f.DialogResult = answer;
            });

        public static void OnPreview(Action<string[], List<string[]>> check) =>
            Uzbroj(f => f.Name == "ReportPreview" || f.Name == "PrintPreview", f =>
            {
                // The preview is found by form name, and its rows are read from a DataGridView
                // named rows; the new-row placeholder is skipped and null values become empty
                // strings.
                var grid = f.Controls.Find("rows", true).OfType<DataGridView>().Single();
                var wiersze = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue?.ToString() ?? "").ToArray()).ToList();
                var tytuly = Teksty(f).ToArray();
                // Closed before the check runs, so a check that throws does not leave the preview
                // open.
                f.Close();
                check(tytuly, wiersze);
            });

        public static void Pump()
        {
            // Five rounds of DoEvents with 5 ms sleeps give timer ticks and posted messages time
            // to run; any stored error is then thrown here.
            for (var i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Sprawdz();
        }

        private static void Sprawdz()
        {
            if (_blad == null)
                return;
            var blad = _blad;
            _blad = null;
            throw new InvalidOperationException("UI callback failed: " + blad.Message, blad);
        }

        private static void Uzbroj(Func<Form, bool> pasuje, Action<Form> akcja)
        {
            Czekajace.Add((pasuje, akcja));
            Uruchom();
        }

        /// <summary>
        /// Message boxes are recognised by their type name alone.
        /// </summary>
        private static bool JestMessageBox(Form f) => f.GetType().Name.Contains("MessageBox");

        /// <summary>
        /// Collects text depth first from labels, text boxes and list items, then adds the
        /// msgbox_text field when the form's type has one.
        /// </summary>
        private static IEnumerable<string> Teksty(Control c)
        {
            foreach (Control dziecko in c.Controls)
            {
                if (dziecko is Label || dziecko is TextBox)
                    yield return dziecko.Text;
                if (dziecko is ListBox lista)
                    foreach (var item in lista.Items)
                        yield return item.ToString();
                foreach (var tekst in Teksty(dziecko))
                    yield return tekst;
            }
            var pole = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (pole != null)
                yield return (string)pole.GetValue(c);
        }

        // Mono does not fire a busy timer again, so each tick swaps in a fresh timer before acting:
        // an action that opens a modal window is still watched.
        private static void Uruchom()
        {
            // Only one timer exists at any time.
            if (_timer != null)
                return;
            _timer = new Timer { Interval = 50 };
            _timer.Tick += Tick;
            _timer.Start();
        }

        private static void Tick(object sender, EventArgs e)
        {
            var timer = (Timer)sender;
            timer.Stop();
            timer.Dispose();
            _timer = null;
            Uruchom();
            // OpenForms lists forms in the order they opened, so LastOrDefault finds the most
            // recent one.
            var okna = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            if (Czekajace.Count > 0)
            {
                var (pasuje, akcja) = Czekajace[0];
                var okno = okna.LastOrDefault(pasuje);
                if (okno != null)
                {
                    Czekajace.RemoveAt(0);
                    try { akcja(okno); }
                    catch (Exception ex) { _blad = _blad ?? ex; }
                    // Returns after answering, so a window just handled is not also timed as
                    // unexpected.
                    return;
                }
            }
            // The timer restarts whenever the topmost modal window changes; if the same one stays
            // for over 10 seconds, an error is recorded and the window is answered Yes if it is a
            // message box, or closed otherwise.
            var obcy = okna.LastOrDefault(f => f.Modal);
            if (obcy != _obcy)
            {
                _obcy = obcy;
                ObcyOd.Restart();
            }
            else if (obcy != null && ObcyOd.Elapsed > TimeSpan.FromSeconds(10))
            {
                _blad = _blad ?? new InvalidOperationException($"Unexpected window '{obcy.Text}': {string.Join(" ", Teksty(obcy))}");
                if (JestMessageBox(obcy)) obcy.DialogResult = DialogResult.Yes;
                else obcy.Close();
                ObcyOd.Restart();
            }
        }
    }
}
