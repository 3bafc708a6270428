using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>Works a screen as a user does: its controls by name, and the modal windows that a click opens.</summary>
    public static class Screens
    {
        /// <summary>
        /// Searches child controls at every depth; Single throws when no control or more than one
        /// has this name.
        /// </summary>
        public static T Control<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Reads an instance field, public or not, by name. GetField returns null for an unknown
        /// name, so a misspelt name fails here with a NullReferenceException.
        /// </summary>
        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Members).GetValue(owner);

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Types or picks the value into the control: a combo box's SelectedValue, a check box's Checked, a date's Value, else its Text.</summary>
        public static void Set(object form, string name, object value)
        {
            // The control is taken from the form's field of that name, not found through Controls.
            Control c = Field<Control>(form, name);
            // SelectedValue must match the type of the combo's ValueMember items, or the selection
            // does not change.
            if (c is ComboBox cb) cb.SelectedValue = value;
            else if (c is CheckBox ch) ch.Checked = (bool)value;
            else if (c is DateTimePicker dtp) dtp.Value = (DateTime)value;
            else c.Text = value.ToString();
        }

        /// <summary>Calls the handler as its control's event does, with the arguments given (sender and e null when none).</summary>
        public static void Handle(object target, string handler, params object[] args) => target.GetType().GetMethod(handler, Members).Invoke(target, args.Length > 0 ? args : new object[] { null, null });

        /// <summary>Clicks the button as the user does; answers and returns as <see cref="Run(Action, Action{Form}[])"/>.</summary>
        public static List<string> Click(object form, string button, params Action<Form>[] dialogs) => Run(() => Field<Button>(form, button).PerformClick(), dialogs);

        /// <summary>Shows the screen as its FRM_Main button does (getFRM_X.Show()).</summary>
        public static T Shown<T>(T screen) where T : Form
        {
            screen.Show();
            return screen;
        }

        /// <summary>Works the main window as Program makes it (FRM_Main.getMainForm), then lets it go as closing it does,
        /// so that the next test gets a new one.</summary>
        public static void OnMainWindow(Action<Advanced_JALDELIX.View.FRM_Main> use)
        {
            Advanced_JALDELIX.View.FRM_Main main = Advanced_JALDELIX.View.FRM_Main.getMainForm;
            try
            {
                use(main);
            }
            finally
            {
                main.Dispose();
                // Clears the static field behind getMainForm, so the next call builds a new main
                // window instead of returning the disposed one.
                typeof(Advanced_JALDELIX.View.FRM_Main).GetField("frm", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            }
        }

        /// <summary>Clicks a ribbon, bar or backstage item of the main window, as a user does.</summary>
        public static void ClickItem(Form main, string item)
        {
            object bar = Field<object>(main, item);
            // Raises the item's click the way the ribbon does, with the main window as the
            // argument.
            bar.GetType().GetMethod("RaiseItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { main });
        }

        /// <summary>Runs the action (a click) and, while it runs, answers each message box it shows with Yes/OK
        /// (or <paramref name="answer"/>) and hands each other dialog it opens to the next of <paramref name="dialogs"/>.
        /// Returns the texts of the message boxes. Within a dialog's step, a Run of its own answers the boxes that its action shows.</summary>
        public static List<string> Run(Action action, DialogResult answer, params Action<Form>[] dialogs)
        {
            // Nesting depth of this Run. Message boxes are answered only by the innermost Run, so
            // an outer Run does not also collect their texts.
            int level = ++running;
            List<string> texts = new List<string>();
            Queue<Action<Form>> steps = new Queue<Action<Form>>(dialogs);
            // Forms already open before the action are never answered or handed to a step.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms Timer ticks on the UI thread. It fires while the action is blocked in
            // ShowDialog because the modal loop keeps pumping messages.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible unseen form is taken as the newest one opened.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                    // With no steps left, another dialog is left unseen, so a nested Run can still
                    // take it.
                    if (top == null || (top.GetType().Name.Contains("MessageBox") ? level != running : steps.Count == 0))
                        return;
                    seen.Add(top);
                    if (top.GetType().Name.Contains("MessageBox"))
                    {
                        // The box's text is taken as the first non-empty string field that differs
                        // from its caption. Null is added when there is none.
                        texts.Add(top.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(top)).FirstOrDefault(x => !string.IsNullOrEmpty(x) && x != top.Text));
                        Button[] buttons = top.Controls.OfType<Button>().ToArray();
                        (buttons.FirstOrDefault(b => b.DialogResult == answer) ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK) ?? buttons.First()).PerformClick();
                    }
                    else
                    {
                        // Posted, so that this tick ends and the timer answers the message boxes the step shows.
                        Action<Form> step = steps.Dequeue();
                        top.BeginInvoke((Action)(() => step(top)));
                    }
                };
                timer.Start();
                // running is lowered in finally, so an exception from the action does not leave
                // later Runs at the wrong level.
                try { action(); }
                finally { running--; }
            }
            // Boxes shown after the action returns are not answered, because the timer is already
            // disposed.
            return texts;
        }

        /// <summary>
        /// Shared by nested Runs. All of them run on the UI thread.
        /// </summary>
        static int running;

        public static List<string> Run(Action action, params Action<Form>[] dialogs) => Run(action, DialogResult.Yes, dialogs);
    }
}
