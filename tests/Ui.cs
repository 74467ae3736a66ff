/*
 * Runs Windows Forms tests on one background STA thread: Run queues each test's form and steps
 * there, blocks the test thread until they end, then rethrows any failure on it. Answer arms a
 * timer that, while a step waits in a modal dialog, gives each newly opened dialog the next queued
 * action, such as those ChooseFile, ChooseColor, ChooseFontSize and Expect build. Timer, answers
 * and failure are static state shared by every test and reset after each Run, and test
 * parallelization is disabled for the assembly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DemotivationFactory.Tests
{
    /// <summary>
    /// Runs every test on one STA thread, as the program's windows would run, and answers modal
    /// dialogs while they are open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Items run one at a time, in order, on the thread started below.
        /// </summary>
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        /// <summary>
        /// _timer, _answers and _failure belong to the current Run and are used only on the UI
        /// thread; _failure keeps the first exception an answer throws.
        /// </summary>
        static System.Windows.Forms.Timer _timer;
        static Queue<Action<Form>> _answers;
        static Exception _failure;

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action work in Work.GetConsumingEnumerable()) work(); });
            // Windows Forms and its common dialogs need STA; as a background thread it does not
            // keep the test process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Shows the window that create makes, runs the steps on it, then closes it.
        /// </summary>
        public static void Run<T>(Func<T> create, Action<T> steps) where T : Form
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                Work.Add(() =>
                {
                    T form = null;
                    try
                    {
                        form = create();
                        form.Show();
                        Application.DoEvents();
                        // A step that opens a modal dialog blocks here, while the dialog's message
                        // loop keeps the answer timer ticking.
                        steps(form);
                        // Answers still queued mean the step never opened a dialog it was told to
                        // expect.
                        if (_failure != null)
                            error = _failure;
                        else if (_answers != null && _answers.Count > 0)
                            error = new Exception(_answers.Count + " expected dialog(s) never opened");
                    }
                    catch (Exception e)
                    {
                        // A failing answer closes its dialog, which can make the step fail too;
                        // the answer's exception is the cause, so it is the one reported.
                        error = _failure ?? e;
                    }
                    finally
                    {
                        // Reset even on failure so a leftover timer or queue cannot answer the
                        // next test's dialogs; done is set last so the waiting thread always
                        // wakes.
                        if (_timer != null)
                            _timer.Dispose();
                        _timer = null;
                        _answers = null;
                        _failure = null;
                        if (form != null)
                            form.Dispose();
                        done.Set();
                    }
                });
                done.WaitOne();
            }
            // Rethrown on the test thread with its original stack trace.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Answers the next modal dialogs, in turn, while each is open; call it before the click
        /// that opens the first.
        /// </summary>
        public static void Answer(params Action<Form>[] answers)
        {
            if (_timer != null)
                _timer.Dispose();
            _answers = new Queue<Action<Form>>(answers);
            List<Form> answered = new List<Form>();
            _timer = new System.Windows.Forms.Timer();
            _timer.Interval = 100;
            _timer.Tick += delegate
            {
                // The last match in OpenForms is taken as the newest dialog; answered keeps a
                // dialog that is still open from being answered again on a later tick.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null || _answers.Count == 0)
                    return;
                answered.Add(dialog);
                Action<Form> answer = _answers.Dequeue();
                // Answered after the tick returns, so that a dialog this answer opens can be too.
                dialog.BeginInvoke((Action)delegate
                {
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception e)
                    {
                        // Closing the dialog lets ShowDialog return so the step does not hang;
                        // only the first failure is kept.
                        _failure = _failure ?? e;
                        dialog.Close();
                    }
                });
            };
            _timer.Start();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants; Single throws if no control, or more than one, has the
            // name.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The ribbon item, or item of one of its drop-downs, showing this text or tooltip.
        /// </summary>
        public static ToolStripItem Item(Control root, string textOrToolTip)
        {
            // Depth first over every tool strip under root, root included; First throws if nothing
            // matches.
            return Strips(root).SelectMany(strip => Items(strip.Items))
                .First(item => item.Text == textOrToolTip || item.ToolTipText == textOrToolTip);
        }

        public static void Click(ToolStripItem item)
        {
            // A split button goes through PerformButtonClick so its button part's click runs.
            if (item is ToolStripSplitButton)
                ((ToolStripSplitButton)item).PerformButtonClick();
            else
                item.PerformClick();
        }

        public static void Press(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        public static Action<Form> ChooseFile(string path, string button)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, button);
            };
        }

        /// <summary>
        /// Types the colour into the dialog's red, green and blue boxes, then presses OK.
        /// </summary>
        public static Action<Form> ChooseColor(Color color)
        {
            return dialog =>
            {
                // Sorted left to right, then top to bottom, the first three boxes are skipped and
                // the next three taken as red, green and blue, so fewer than six boxes throw
                // below.
                TextBox[] rgb = dialog.Controls.OfType<TextBox>().OrderBy(t => t.Left).ThenBy(t => t.Top).Skip(3).ToArray();
                int[] values = { color.R, color.G, color.B };
                for (int i = 0; i < 3; i++)
                {
                    Raise(rgb[i], "OnKeyPress", new KeyPressEventArgs('0'));
                    rgb[i].Text = values[i].ToString();
                }
                Press(dialog, "OK");
            };
        }

        public static Action<Form> ChooseFontSize(string size)
        {
            return dialog =>
            {
                ListBox sizes = dialog.Controls.OfType<ListBox>().First(l => l.Items.Cast<object>().Any(i => i.ToString() == size));
                sizes.SelectedItem = sizes.Items.Cast<object>().First(i => i.ToString() == size);
                Press(dialog, "OK");
            };
        }

        public static Action<Form> Expect(string type, string button)
        {
            return dialog =>
            {
                // A mismatch throws inside Answer's handler, which records it and closes the
                // dialog.
                Assert.Equal(type, dialog.GetType().Name);
                Press(dialog, button);
            };
        }

        /// <summary>
        /// Raises a control's protected event method, as the pointer or keyboard would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Looked up on Control, so only methods declared there can be named, but Invoke still
            // runs the control's override.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        static IEnumerable<ToolStrip> Strips(Control root)
        {
            if (root is ToolStrip)
                yield return (ToolStrip)root;
            foreach (Control child in root.Controls)
                foreach (ToolStrip strip in Strips(child))
                    yield return strip;
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                // Each item comes before the items of its drop-down, recursing through nested
                // menus.
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem inner in Items(((ToolStripDropDownItem)item).DropDownItems))
                        yield return inner;
            }
        }
    }
}
