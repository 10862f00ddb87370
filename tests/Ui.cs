/*
 * Drives Form1 from tests: Run builds the form on an STA thread of its own and passes it to the
 * test body, while the other helpers find controls by name at any depth and click, set or read
 * them. Add and AddRolled open the new-combatant box only when it is hidden, then fill it and
 * press Add. Answer wraps an action that may open modal dialogs. A 20 ms WinForms timer on the
 * same thread keeps ticking inside those dialogs' message loops and hands each new dialog, in
 * order, to an answer built by Press, Type, Seize or File.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RollForInitiative.Tests
{
    /// <summary>
    /// Test helper: drives Form1 on a UI thread of its own, as a user would, and answers the modal
    /// dialogs that it opens.
    /// </summary>
    static class Ui
    {
        public static void Run(Action<Form1> body)
        {
            // Set on the form thread and read here only after Join, then rethrown through
            // ExceptionDispatchInfo so the test sees the original stack trace.
            Exception error = null;
            var thread = new Thread(() =>
            {
                var form = new Form1();
                try
                {
                    form.Show();
                    body(form);
                }
                catch (Exception e) { error = e; }
                finally { form.Dispose(); }
            });
            // WinForms forms and the common dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread lets the test process exit even if the form is still stuck after
            // the timeout.
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(1)))
                throw new TimeoutException("The form is still busy, most likely with a dialog that no answer closed.");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants. The first match wins, and a name that matches nothing
            // throws IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void Menu(Form form, string menu, string item)
        {
            var top = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu);
            top.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
        }

        public static string Text(Form form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static bool Enabled(Form form, string control)
        {
            Control c = Get<Control>(form, control);
            // A control counts as disabled if it or its direct parent is disabled. Only one level
            // up is checked.
            return c.Enabled && c.Parent.Enabled;
        }

        public static string[] List(Form form)
        {
            return Get<ListBox>(form, "playerListBox").Items.Cast<string>().ToArray();
        }

        /// <summary>The score that the list shows for a combatant, as in "[12]Name".</summary>
        public static int Score(Form form, string name)
        {
            // Single throws unless exactly one row ends with "]" plus the name. For "[12]Name",
            // IndexOf(']') is 3, so Substring(1, 2) yields "12".
            string row = List(form).Single(r => r.EndsWith("]" + name));
            return int.Parse(row.Substring(1, row.IndexOf(']') - 1));
        }

        public static void Select(Form form, string name)
        {
            ListBox list = Get<ListBox>(form, "playerListBox");
            // If no row matches, FindIndex gives -1, which clears the selection.
            list.SelectedIndex = Array.FindIndex(List(form), r => r.EndsWith("]" + name));
        }

        public static void Spin(Form form, string spin, int value)
        {
            // Setting a value outside the spinner's Minimum or Maximum throws
            // ArgumentOutOfRangeException.
            Get<NumericUpDown>(form, spin).Value = value;
        }

        public static void Add(Form form, string name, int total, bool seize = false)
        {
            Open(form);
            Get<TextBox>(form, "nameBox").Text = name;
            Spin(form, "totalSpin", total);
            // The seize box is always set, so a tick left by an earlier Add does not carry over.
            Get<CheckBox>(form, "seizeCheck").Checked = seize;
            Click(form, "addButton");
        }

        public static void AddRolled(Form form, string name, int baseInit, int dice)
        {
            Open(form);
            Get<TextBox>(form, "nameBox").Text = name;
            Get<CheckBox>(form, "npcCheck").Checked = true;
            Spin(form, "baseSpin", baseInit);
            Spin(form, "diceSpin", dice);
            Click(form, "addButton");
        }

        static void Open(Form form)
        {
            // Clicking only when the box is hidden lets consecutive adds reuse the box that is
            // already open.
            if (!Get<GroupBox>(form, "newCombatantBox").Visible)
                Click(form, "newPlayerButton");
        }

        public static string Next(Form form)
        {
            Click(form, "nextButton");
            return Text(form, "currentPlayerLabel");
        }

        /// <summary>
        /// Runs the action; each dialog that opens meanwhile goes to the next answer, in order. Returns
        /// what each dialog showed: its caption, and for a message box "|" and its message. A dialog
        /// with no answer left is closed and logged as unexpected.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var answering = new List<Form>();
            int next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                // Takes the most recently opened visible form that is not Form1, so a dialog
                // opened from another dialog is seen first.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is Form1) && f.Visible);
                // Skips a dialog whose answer is still pending, so no dialog is answered twice.
                if (dialog == null || answering.Contains(dialog))
                    return;
                // Mono's message box keeps its message in this field.
                var field = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // On a message box titled "Matrix Alert." this gives "Matrix Alert.|" followed by
                // its message, or just "Matrix Alert." when the field is absent.
                string shown = dialog.Text + (field != null ? "|" + field.GetValue(dialog) : "");
                bool expected = next < answers.Length;
                Action<Form> answer = expected ? answers[next++] : d => d.Close();
                seen.Add(expected ? shown : "unexpected: " + shown);
                answering.Add(dialog);
                // The answer runs after this tick returns, so that the dialogs it opens get ticks too.
                dialog.BeginInvoke((Action)(() =>
                {
                    try { answer(dialog); }
                    catch (Exception e)
                    {
                        seen.Add("failed: " + e.Message);
                        // Closing the dialog lets the modal call return, so the action can finish
                        // instead of running into Run's one-minute limit.
                        dialog.Close();
                    }
                    finally { answering.Remove(dialog); }
                }));
            };
            // The timer starts before the action, so it is already ticking when the action blocks
            // in a modal dialog.
            timer.Start();
            // Disposing stops the timer even when the action throws, so later dialogs are not
            // answered.
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Yields depth-first, each parent before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in All(c))
                    yield return inner;
            }
        }

        public static Action<Form> Press(string button)
        {
            // First throws if no button on the dialog has exactly this text.
            return dialog => All(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>Types into the InputBox and presses OK.</summary>
        public static Action<Form> Type(string value)
        {
            return dialog =>
            {
                // Single requires the dialog to hold exactly one TextBox.
                All(dialog).OfType<TextBox>().Single().Text = value;
                Press("OK")(dialog);
            };
        }

        /// <summary>Ticks the named combatants in the Seize dialog and presses Seize!.</summary>
        public static Action<Form> Seize(params string[] names)
        {
            return dialog =>
            {
                CheckedListBox list = All(dialog).OfType<CheckedListBox>().Single();
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, names.Any(n => list.Items[i].ToString().EndsWith("]" + n)));
                Press("Seize!")(dialog);
            };
        }

        /// <summary>Enters a path in a file dialog and presses its Save or Open button.</summary>
        public static Action<Form> File(string path, string button)
        {
            return dialog =>
            {
                // Takes the topmost control whose exact type is ComboBox (subclasses are excluded)
                // as the path field.
                All(dialog).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
                Press(button)(dialog);
            };
        }
    }
}
